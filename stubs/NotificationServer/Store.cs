// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// Store: the in-memory state every service shares (items by GUID, name, type and folder). Lives as long as the process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace NotificationServer
{
	/// <summary>Anything the NS keeps: folder, collection, policy, report, resource... told apart by Type.</summary>
	public class Item
	{
		public Guid Guid;
		public string Name, Type, Description = "", Schedule;
		public Guid FolderGuid;
		public bool Enabled = true;
		public readonly List<string> Attributes = new List<string>();
		/// <summary>Named GUID lists, e.g. "inclusions", "exclusions", "resources", "appliedTo".</summary>
		public readonly Dictionary<string, List<Guid>> Links = new Dictionary<string, List<Guid>>(StringComparer.OrdinalIgnoreCase);
		/// <summary>Named values, e.g. "SQL".</summary>
		public readonly Dictionary<string, string> Props = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public List<Guid> List(string name)
		{
			List<Guid> l;
			if (!Links.TryGetValue(name, out l)) Links[name] = l = new List<Guid>();
			return l;
		}
		public bool Is(string type) { return string.Equals(Type, type, StringComparison.OrdinalIgnoreCase); }
	}

	/// <summary>What the services send back for an item (document/literal, same element names as the callers' ItemDetails).</summary>
	public class ItemDetails
	{
		public string Name, Guid, TypeName, TypeGuid, ParentFolderName, ParentFolderGuid, Attributes;
		public bool Enabled;
		public string AppliedToCollections;
		public bool IsSchedulableItem, ScheduleEnabled;
		public string ScheduleXml, SharedScheduleGuid;
	}

	public static class Store
	{
		public const string NS = "http://Brareza.ASDK.NS.com";
		static readonly Dictionary<Guid, Item> items = new Dictionary<Guid, Item>();

		public static IEnumerable<Item> Items { get { return items.Values; } }

		public static Item Add(string name, string type, Guid folder, Guid guid = default(Guid))
		{
			var item = new Item { Guid = guid == Guid.Empty ? Guid.NewGuid() : guid, Name = name, Type = type, FolderGuid = folder };
			items[item.Guid] = item;
			return item;
		}

		public static Item Find(Guid guid) { Item i; return items.TryGetValue(guid, out i) ? i : null; }
		public static Item Find(string guid) { return Find(ParseGuid(guid)); }
		/// <summary>The item with this GUID; a fault for the caller when there is none.</summary>
		public static Item Get(string guid, string type = null)
		{
			Item i = Find(guid);
			if (i == null || (type != null && !i.Is(type))) throw new ArgumentException("No " + (type ?? "item") + " with guid '" + guid + "'");
			return i;
		}
		public static Item[] Where(Func<Item, bool> match) { return items.Values.Where(match).ToArray(); }
		public static Item[] ByName(string name) { return Where(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)); }
		public static Item[] ByType(string type) { return Where(i => i.Is(type)); }

		/// <summary>Removes the item, what its folder holds, and every link to it.</summary>
		public static void Remove(Guid guid)
		{
			if (!items.Remove(guid)) return;
			foreach (var i in items.Values.ToArray())
			{
				if (i.FolderGuid == guid) Remove(i.Guid);
				foreach (var l in i.Links.Values) l.RemoveAll(g => g == guid);
			}
		}

		/// <summary>The resource (computer, user...) of this type by name and, when given, domain; null when the NS holds none.</summary>
		public static Item FindResource(string type, string name, string domain)
		{
			string d;
			return Where(i => i.Is(type) && string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase) && (string.IsNullOrEmpty(domain)
				|| i.Props.TryGetValue("Domain", out d) && string.Equals(d, domain, StringComparison.OrdinalIgnoreCase))).FirstOrDefault();
		}
		/// <summary>The resource named "DOMAIN\name" or "name", registered when the NS does not hold it yet.</summary>
		public static Item Resource(string type, string qualifiedName)
		{
			int s = qualifiedName.IndexOf('\\');
			string name = qualifiedName.Substring(s + 1).Trim(), domain = s < 0 ? null : qualifiedName.Substring(0, s).Trim();
			Item i = FindResource(type, name, domain);
			if (i != null) return i;
			i = Add(name, type, Guid.Empty);
			if (domain != null) i.Props["Domain"] = domain;
			return i;
		}

		public static Guid ParseGuid(string s) { return string.IsNullOrWhiteSpace(s) ? Guid.Empty : new Guid(s.Trim()); }
		/// <summary>A list of GUIDs as the callers send them: separated by commas, semicolons or blanks.</summary>
		public static Guid[] ParseGuids(string s)
		{
			return (s ?? "").Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(ParseGuid).ToArray();
		}
		public static void AddTo(List<Guid> list, IEnumerable<Guid> guids) { list.AddRange(guids.Where(g => !list.Contains(g)).ToArray()); }

		public static ItemDetails Details(Item i)
		{
			if (i == null) return null;
			Item folder = Find(i.FolderGuid);
			List<Guid> applied;
			return new ItemDetails
			{
				Name = i.Name, Guid = i.Guid.ToString(), TypeName = i.Type,
				TypeGuid = i.Type == null ? null : new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(i.Type.ToLowerInvariant()))).ToString(),
				ParentFolderName = folder == null ? null : folder.Name,
				ParentFolderGuid = i.FolderGuid == Guid.Empty ? null : i.FolderGuid.ToString(),
				Attributes = string.Join(", ", i.Attributes), Enabled = i.Enabled,
				AppliedToCollections = i.Links.TryGetValue("appliedTo", out applied) ? string.Join(",", applied) : null,
				IsSchedulableItem = i.Schedule != null, ScheduleEnabled = i.Schedule != null && i.Enabled, ScheduleXml = i.Schedule
			};
		}
		public static ItemDetails[] Details(IEnumerable<Item> list) { return list.Select(Details).ToArray(); }

		/// <summary>The item as XML; FromXml reads it back (same GUID).</summary>
		public static string ToXml(Item i)
		{
			return new XElement("item", new XAttribute("guid", i.Guid), new XAttribute("name", i.Name ?? ""), new XAttribute("type", i.Type ?? ""),
				new XAttribute("folderGuid", i.FolderGuid), new XAttribute("enabled", i.Enabled), new XAttribute("description", i.Description ?? ""),
				i.Attributes.Select(a => new XElement("attribute", a)),
				i.Schedule == null ? null : new XElement("schedule", i.Schedule),
				i.Props.Select(p => new XElement("prop", new XAttribute("name", p.Key), p.Value)),
				i.Links.SelectMany(l => l.Value.Select(g => new XElement("link", new XAttribute("name", l.Key), g)))).ToString();
		}

		/// <summary>Adds (or replaces, by GUID) an item from XML; a root without guid/name/type attributes gets a new GUID, its element name as name and type.</summary>
		public static Item FromXml(string xml)
		{
			XElement x = XElement.Parse(xml);
			Func<string, string> at = n => (string)x.Attributes().FirstOrDefault(a => a.Name.LocalName.Equals(n, StringComparison.OrdinalIgnoreCase));
			Item i = Add(at("name") ?? x.Name.LocalName, at("type") ?? x.Name.LocalName, ParseGuid(at("folderGuid") ?? at("parentFolderGuid")), ParseGuid(at("guid")));
			i.Enabled = at("enabled") == null || bool.Parse(at("enabled"));
			i.Description = at("description") ?? "";
			foreach (XElement e in x.Elements())
			{
				string n = (string)e.Attribute("name");
				switch (e.Name.LocalName)
				{
					case "attribute": i.Attributes.Add(e.Value); break;
					case "schedule": i.Schedule = e.Value; break;
					case "prop": i.Props[n] = e.Value; break;
					case "link": i.List(n).Add(ParseGuid(e.Value)); break;
				}
			}
			return i;
		}
	}
}
