// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns/CollectionManagementService.asmx. Wire names: the Guid-typed calls arrive as <Op>X, the string-typed ones as <Op>.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = Store.NS)]
	[WebServiceBinding(Name = "CollectionManagementServiceSoap", Namespace = Store.NS)]
	public class CollectionManagementService : WebService
	{
		const string Collection = "Collection";

		static Item Get(string guid) { return Store.Get(guid, Collection); }

		/// <summary>Resources + inclusions (collections expanded) less exclusions and excluded resources; seen: the collections on the way here (a cycle adds nothing).</summary>
		static IEnumerable<Guid> Members(Item c, HashSet<Guid> seen)
		{
			Func<string, IEnumerable<Guid>> expand = list => c.List(list).SelectMany(g =>
			{
				Item i = Store.Find(g);
				if (i == null || !i.Is(Collection)) return new[] { g };
				return seen.Contains(g) ? new Guid[0] : Members(i, new HashSet<Guid>(seen) { g });
			});
			return c.List("resources").Concat(expand("inclusions")).Except(expand("exclusions")).Except(c.List("excludedResources")).Distinct().ToArray();
		}

		static ItemDetails[] Listed(string collectionItemGuid, string list, string type)
		{
			return Get(collectionItemGuid).List(list).Select(g => Store.Find(g))
				.Where(i => i != null && (string.IsNullOrEmpty(type) || i.Is(type))).Select(Store.Details).ToArray();
		}

		[WebMethod]
		public ItemDetails CreateCollection(string collectionName, string folderGuid, string SQLQuery)
		{
			Item c = Store.Add(collectionName, Collection, Store.ParseGuid(folderGuid));
			if (SQLQuery != null) c.Props["SQL"] = SQLQuery;
			return Store.Details(c);
		}
		[WebMethod] public ItemDetails CreateCollectionX(string collectionName, Guid folderGuid, string SQLQuery) { return CreateCollection(collectionName, folderGuid.ToString(), SQLQuery); }

		[WebMethod]
		public ItemDetails CreateCollection2(string name, string description, string folderGuid, bool autoUpdate)
		{
			Item c = Store.Add(name, Collection, Store.ParseGuid(folderGuid));
			c.Description = description ?? "";
			c.Props["AutoUpdate"] = autoUpdate.ToString();
			return Store.Details(c);
		}
		[WebMethod] public ItemDetails CreateCollection2X(string name, string description, Guid folderGuid, bool autoUpdate) { return CreateCollection2(name, description, folderGuid.ToString(), autoUpdate); }

		[WebMethod] public void AddResourcesToCollection(string collectionItemGuid, string resourceGuids) { Store.AddTo(Get(collectionItemGuid).List("resources"), Store.ParseGuids(resourceGuids)); }
		[WebMethod] public void AddResourcesToCollectionX(Guid collectionItemGuid, string resourceGuids) { AddResourcesToCollection(collectionItemGuid.ToString(), resourceGuids); }

		[WebMethod] public void ExcludeResourcesFromCollection(string collectionItemGuid, string resourceGuids) { Store.AddTo(Get(collectionItemGuid).List("excludedResources"), Store.ParseGuids(resourceGuids)); }
		[WebMethod] public void ExcludeResourcesFromCollectionX(Guid collectionItemGuid, string resourceGuids) { ExcludeResourcesFromCollection(collectionItemGuid.ToString(), resourceGuids); }

		[WebMethod] public Guid[] GetCollectionMembership(string collectionItemGuid) { Item c = Get(collectionItemGuid); return Members(c, new HashSet<Guid> { c.Guid }).ToArray(); }
		[WebMethod] public Guid[] GetCollectionMembershipX(Guid collectionItemGuid) { return GetCollectionMembership(collectionItemGuid.ToString()); }

		[WebMethod] public ItemDetails[] GetInclusions(string collectionItemGuid, string type) { return Listed(collectionItemGuid, "inclusions", type); }
		[WebMethod] public ItemDetails[] GetInclusionsX(Guid collectionItemGuid, string type) { return GetInclusions(collectionItemGuid.ToString(), type); }

		[WebMethod] public ItemDetails[] GetExclusions(string collectionItemGuid, string type) { return Listed(collectionItemGuid, "exclusions", type); }
		[WebMethod] public ItemDetails[] GetExclusionsX(Guid collectionItemGuid, string type) { return GetExclusions(collectionItemGuid.ToString(), type); }

		[WebMethod] public void AddInclusions(string collectionItemGuid, string itemGuids) { Store.AddTo(Get(collectionItemGuid).List("inclusions"), Store.ParseGuids(itemGuids)); }
		[WebMethod] public void AddInclusionsX(Guid collectionItemGuid, string itemGuids) { AddInclusions(collectionItemGuid.ToString(), itemGuids); }

		[WebMethod] public void AddExclusions(string collectionItemGuid, string itemGuids) { Store.AddTo(Get(collectionItemGuid).List("exclusions"), Store.ParseGuids(itemGuids)); }
		[WebMethod] public void AddExclusionsX(Guid collectionItemGuid, string itemGuids) { AddExclusions(collectionItemGuid.ToString(), itemGuids); }

		[WebMethod] public void RemoveInclusions(string collectionItemGuid, string itemGuids) { Get(collectionItemGuid).List("inclusions").RemoveAll(Store.ParseGuids(itemGuids).Contains); }
		[WebMethod] public void RemoveInclusionsX(Guid collectionItemGuid, string itemGuids) { RemoveInclusions(collectionItemGuid.ToString(), itemGuids); }

		[WebMethod] public void RemoveExclusions(string collectionItemGuid, string itemGuids) { Get(collectionItemGuid).List("exclusions").RemoveAll(Store.ParseGuids(itemGuids).Contains); }
		[WebMethod] public void RemoveExclusionsX(Guid collectionItemGuid, string itemGuids) { RemoveExclusions(collectionItemGuid.ToString(), itemGuids); }

		[WebMethod] public void ChangeSQLQuery(string collectionItemGuid, string sqlQuery) { Get(collectionItemGuid).Props["SQL"] = sqlQuery; }
		[WebMethod] public void ChangeSQLQueryX(Guid collectionItemGuid, string sqlQuery) { ChangeSQLQuery(collectionItemGuid.ToString(), sqlQuery); }

		/// <summary>Recomputes and keeps each collection's membership (count and time of the update).</summary>
		[WebMethod]
		public void UpdateCollections(string collectionItemGuids)
		{
			foreach (Item c in Store.ParseGuids(collectionItemGuids).Select(g => Get(g.ToString())).ToArray())
			{
				c.Props["MemberCount"] = Members(c, new HashSet<Guid> { c.Guid }).Count().ToString();
				c.Props["Updated"] = DateTime.UtcNow.ToString("o");
			}
		}
	}
}
