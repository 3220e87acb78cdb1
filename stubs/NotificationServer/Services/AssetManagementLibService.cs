// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdkasset/AssetManagementLibService.asmx: associations between resources and the status of assets, kept on the Store's items.
using System;
using System.Linq;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = NS)]
	[WebServiceBinding(Name = "AssetManagementLibServiceSoap", Namespace = NS)]
	public class AssetManagementLibService : WebService
	{
		const string NS = "http://Brareza.ASDK.Asset.com";
		static readonly string[] StatusNames = { "Active", "In Stock", "Missing", "Retired", "Disposed", "Stolen", "Returned to Vendor" };

		/// <summary>The parent's link list named after the association type gets the child.</summary>
		[WebMethod]
		public void CreateResourceAssociation(string resourceAssociationTypeGuid, string parentResourceGuid, string childResourceGuid)
		{
			Guid type = Store.ParseGuid(resourceAssociationTypeGuid);
			if (type == Guid.Empty) throw new ArgumentException("No resource association type given");
			Item child = Store.Get(childResourceGuid);
			Store.AddTo(Store.Get(parentResourceGuid).List(type.ToString()), new[] { child.Guid });
		}
		[WebMethod]
		public void CreateResourceAssociationX(Guid resourceAssociationTypeGuid, Guid parentResourceGuid, Guid childResourceGuid)
		{
			CreateResourceAssociation(resourceAssociationTypeGuid.ToString(), parentResourceGuid.ToString(), childResourceGuid.ToString());
		}

		/// <summary>False (nothing set) for a status name the NS does not know.</summary>
		[WebMethod]
		public bool SetAssetStatus(string resourceGuids, string statusName)
		{
			string status = StatusNames.FirstOrDefault(n => n.Equals((statusName ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
			if (status == null) return false;
			foreach (Item i in Store.ParseGuids(resourceGuids).Select(g => Store.Get(g.ToString())).ToArray()) i.Props["Status"] = status;
			return true;
		}

		[WebMethod] public string[] GetAssetStatusNames() { return StatusNames; }
	}
}
