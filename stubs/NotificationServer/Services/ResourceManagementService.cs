// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns/ResourceManagementService.asmx: resources are Store items (Computer, User... as Type, "Domain" in Props).
// Pushing the agent registers computers by name; the lookups answer from the items the Store holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = Store.NS)]
	[WebServiceBinding(Name = "ResourceManagementServiceSoap", Namespace = Store.NS)]
	public class ResourceManagementService : WebService
	{
		/// <summary>A list of names as the callers send them: separated by commas, semicolons or line breaks.</summary>
		public static string[] Names(string s)
		{
			return (s ?? "").Split(new[] { ',', ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
		}

		/// <summary>'from' goes into 'to': what 'to' lacks of its values, links and attributes, and every link to 'from'; then 'from' is removed.</summary>
		[WebMethod]
		public ItemDetails MergeResource(string fromGuid, string toGuid)
		{
			Item from = Store.Get(fromGuid), to = Store.Get(toGuid);
			if (from == to) throw new ArgumentException("A resource is not merged into itself");
			foreach (var p in from.Props) if (!to.Props.ContainsKey(p.Key)) to.Props[p.Key] = p.Value;
			foreach (var l in from.Links) Store.AddTo(to.List(l.Key), l.Value);
			foreach (string a in from.Attributes) if (!to.Attributes.Contains(a)) to.Attributes.Add(a);
			foreach (List<Guid> l in Store.Items.SelectMany(i => i.Links.Values).Where(l => l.Contains(from.Guid)).ToArray())
				if (l.Contains(to.Guid)) l.Remove(from.Guid); else l[l.IndexOf(from.Guid)] = to.Guid;
			Store.Remove(from.Guid);
			return Store.Details(to);
		}
		[WebMethod] public ItemDetails MergeResourceX(Guid fromGuid, Guid toGuid) { return MergeResource(fromGuid.ToString(), toGuid.ToString()); }

		/// <summary>The computers get the commands as their last power command ("Power").</summary>
		[WebMethod]
		public void ComputerPowerManagement(string resourceGuids, string commands)
		{
			if (Names(commands).Length == 0) throw new ArgumentException("No power command given");
			foreach (Item c in Store.ParseGuids(resourceGuids).Select(g => Store.Get(g.ToString(), "Computer")).ToArray()) c.Props["Power"] = string.Join(",", Names(commands));
		}

		/// <summary>The same for the computers among the members of each collection.</summary>
		[WebMethod]
		public void ComputerPowerManagement_Collection(string collectionGuids, string commands)
		{
			var members = Store.ParseGuids(collectionGuids).SelectMany(g => new CollectionManagementService().GetCollectionMembership(g.ToString()));
			ComputerPowerManagement(string.Join(",", members.Where(g => Store.Find(g) != null && Store.Find(g).Is("Computer")).Distinct()), commands);
		}

		/// <summary>Guid.Empty when no such resource is held.</summary>
		[WebMethod] public Guid GetComputerByNameAndDomain(string name, string domain) { return Guid(Store.FindResource("Computer", name, domain)); }
		[WebMethod] public Guid GetUserByUserIdAndDomain(string userId, string domain) { return Guid(Store.FindResource("User", userId, domain)); }
		[WebMethod]
		public Guid GetResourceByName(string name, string resourceType)
		{
			return Guid(Store.ByName(name).FirstOrDefault(i => string.IsNullOrEmpty(resourceType) || i.Is(resourceType)));
		}
		static Guid Guid(Item i) { return i == null ? System.Guid.Empty : i.Guid; }

		/// <summary>The resources matching every "key=value" of the parameters (separated by ';' or '&amp;'): key Name, Type or Guid,
		/// a value the resource holds (Domain, Status, Power, Owner...), or an association/link whose list holds the value.</summary>
		[WebMethod]
		public Guid[] GetResourceByContext(string parameters)
		{
			var conditions = (parameters ?? "").Split(new[] { ';', '&' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Split(new[] { '=' }, 2)).ToArray();
			if (conditions.Length == 0 || conditions.Any(c => c.Length != 2)) throw new ArgumentException("The context is key=value pairs separated by ';': '" + parameters + "'");
			Func<Item, string, string, bool> holds = (i, k, v) =>
			{
				string p;
				List<Guid> l;
				Func<string, bool> eq = s => string.Equals(s, v, StringComparison.OrdinalIgnoreCase);
				switch (k.ToLowerInvariant())
				{
					case "name": return eq(i.Name);
					case "type": return eq(i.Type);
					case "guid": return eq(i.Guid.ToString());
				}
				return i.Props.TryGetValue(k, out p) && eq(p) || i.Links.TryGetValue(k, out l) && l.Any(g => eq(g.ToString()));
			};
			return Store.Where(i => conditions.All(c => holds(i, c[0].Trim(), c[1].Trim()))).Select(i => i.Guid).ToArray();
		}

		/// <summary>Each computer named ("DOMAIN\name" or "name") is registered, with the agent's settings, when the NS does not hold it yet.</summary>
		[WebMethod]
		public void PushBrarezaAgentToComputers(string computerNames, bool showInStartMenu, bool showInSysTray, bool useProxy, bool showInAddRemove,
			string overrideInstallPath, bool useSuppliedCredentials, string userName, string password)
		{
			if (Names(computerNames).Length == 0) throw new ArgumentException("No computer named");
			if (useSuppliedCredentials && string.IsNullOrEmpty(userName)) throw new ArgumentException("useSuppliedCredentials needs a userName");
			foreach (string n in Names(computerNames))
			{
				Item c = Store.Resource("Computer", n);
				c.Props["Agent"] = "Installed";
				c.Props["AgentInstallPath"] = string.IsNullOrEmpty(overrideInstallPath) ? "default" : overrideInstallPath;
				c.Props["AgentPushedBy"] = useSuppliedCredentials ? userName : "NS";
				c.Props["AgentOptions"] = string.Join(",", new[] { showInStartMenu ? "StartMenu" : null, showInSysTray ? "SysTray" : null,
					useProxy ? "Proxy" : null, showInAddRemove ? "AddRemove" : null }.Where(o => o != null));
			}
		}
	}
}
