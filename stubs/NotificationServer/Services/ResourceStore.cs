// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// ResourceStore: the resources of the resource model (each with its data classes and rows) and the associations between them,
// kept in memory as long as the process. The wire types of /brareza/service/resourcemodel.asmx are below.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace NotificationServer
{
	public static class ResourceStore
	{
		public const string NS = "http://Brareza.NS.ResourceModel.com";
		/// <summary>This NS's own guid, the owner of every resource it creates.</summary>
		public static readonly Guid OwnerNS = Guid.NewGuid();
		static readonly Dictionary<Guid, ResourceData> resources = new Dictionary<Guid, ResourceData>();
		/// <summary>Association type, parent, child.</summary>
		static readonly List<Tuple<Guid, Guid, Guid>> links = new List<Tuple<Guid, Guid, Guid>>();
		/// <summary>The name of each data class a save has sent, by guid.</summary>
		static readonly Dictionary<Guid, string> dataClassNames = new Dictionary<Guid, string>();

		public static ResourceData Get(Guid guid)
		{
			ResourceData r;
			if (!resources.TryGetValue(guid, out r)) throw new ArgumentException("No resource with guid '" + guid + "'");
			return r;
		}

		public static ResourceData Add(Guid type, ResourceDataInfo info, string user)
		{
			var r = new ResourceData { ResourceGUID = Guid.NewGuid(), ResourceTypeGUID = type, ParentFolderGUID = info.ParentFolderGUID, Name = info.Name,
				Description = info.Description, OwnerNSGUID = OwnerNS, CreatedBy = user, CreateDate = DateTime.Now, ClassData = new DataClassData[0] };
			return resources[r.ResourceGUID] = r;
		}

		/// <summary>Takes the resource's name, description and folder; each data class sent replaces the stored one of the same guid, rows and all.</summary>
		public static void Save(ResourceData data)
		{
			ResourceData r = Get(data.ResourceGUID);
			r.Name = data.Name; r.Description = data.Description; r.ParentFolderGUID = data.ParentFolderGUID;
			var sent = (data.ClassData ?? new DataClassData[0]).Where(d => d != null).ToArray();
			r.ClassData = r.ClassData.Where(d => !sent.Any(s => s.DataClassGUID == d.DataClassGUID)).Concat(sent).ToArray();
			foreach (var d in sent) dataClassNames[d.DataClassGUID] = d.DataClassName;
		}

		/// <summary>A copy of the resource holding only the data classes asked for (all of them for null); one it has no rows of
		/// comes back empty, once a save has named it.</summary>
		public static ResourceData Copy(ResourceData r, Guid[] dataClasses)
		{
			return new ResourceData { ResourceGUID = r.ResourceGUID, ResourceTypeGUID = r.ResourceTypeGUID, ParentFolderGUID = r.ParentFolderGUID, Name = r.Name,
				Description = r.Description, OwnerNSGUID = r.OwnerNSGUID, CreatedBy = r.CreatedBy, CreateDate = r.CreateDate,
				ClassData = dataClasses == null ? r.ClassData : dataClasses.Distinct().Select(g => r.ClassData.FirstOrDefault(d => d.DataClassGUID == g)
					?? (dataClassNames.ContainsKey(g) ? new DataClassData { DataClassGUID = g, DataClassName = dataClassNames[g], DataRows = new DataClassRowData[0] } : null))
					.Where(d => d != null).ToArray() };
		}

		public static ResourceDataInfo[] OfType(Guid type)
		{
			return resources.Values.Where(r => r.ResourceTypeGUID == type).OrderBy(r => r.CreateDate)
				.Select(r => new ResourceDataInfo { ResourceGUID = r.ResourceGUID, ResourceTypeGUID = r.ResourceTypeGUID, ParentFolderGUID = r.ParentFolderGUID, Name = r.Name, Description = r.Description })
				.ToArray();
		}

		/// <summary>Removes the resource and every association it is part of.</summary>
		public static void Remove(Guid guid)
		{
			Get(guid);
			resources.Remove(guid);
			links.RemoveAll(l => l.Item2 == guid || l.Item3 == guid);
		}

		public static void Link(Guid association, Guid parent, Guid[] children)
		{
			Get(parent);
			foreach (Guid c in children ?? new Guid[0])
			{
				Get(c);
				var l = Tuple.Create(association, parent, c);
				if (!links.Contains(l)) links.Add(l);
			}
		}

		public static void Unlink(Guid association, Guid parent, Guid[] children)
		{
			links.RemoveAll(l => l.Item1 == association && l.Item2 == parent && children != null && children.Contains(l.Item3));
		}

		/// <summary>The children of a parent (asParent) or the parents of a child in one association, in the order linked.</summary>
		public static ResourceData[] Linked(Guid association, Guid resource, bool asParent)
		{
			return links.Where(l => l.Item1 == association && (asParent ? l.Item2 : l.Item3) == resource)
				.Select(l => Copy(Get(asParent ? l.Item3 : l.Item2), null)).ToArray();
		}
	}

	[XmlType(Namespace = ResourceStore.NS)]
	[XmlInclude(typeof(ResourceData))]
	public class ResourceDataInfo
	{
		public Guid ResourceGUID, ResourceTypeGUID, ParentFolderGUID;
		public string Name, Description;
	}

	[XmlType(Namespace = ResourceStore.NS)]
	public class ResourceData : ResourceDataInfo
	{
		public Guid OwnerNSGUID;
		public string CreatedBy;
		public DateTime CreateDate;
		public DataClassData[] ClassData;
	}

	[XmlType(Namespace = ResourceStore.NS)]
	public class DataClassData
	{
		public Guid DataClassGUID;
		public string DataClassName;
		public DataClassRowData[] DataRows;
	}

	[XmlType(Namespace = ResourceStore.NS)]
	public class DataClassRowData
	{
		public DataClassFieldData[] DataElements;
	}

	/// <summary>Value is xsd:anyType: kept as the typed object that came in, so it goes back out with its xsi:type.</summary>
	[XmlType(Namespace = ResourceStore.NS)]
	public class DataClassFieldData
	{
		public string FieldName;
		public object Value;
	}
}
