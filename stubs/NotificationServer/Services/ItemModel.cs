// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/service/itemmodel.asmx: runs item actions on resources and schedules; each run is logged on the console.
using System;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = NS)]
	[WebServiceBinding(Name = "ItemModelSoap", Namespace = NS)]
	public class ItemModel : WebService
	{
		const string NS = "http://Brareza.NS.ItemModel.com";

		/// <summary>Runs the item's callback action on a resource the NS holds.</summary>
		[WebMethod]
		public void ExecuteCallbackActionForItem(Guid itemGuid, Guid resourceGuid, string argument)
		{
			ResourceStore.Get(resourceGuid);
			Console.WriteLine("ItemModel: callback action of item {0} run for resource {1} ({2})", itemGuid, resourceGuid, argument);
		}

		[WebMethod] public void ExecuteScheduleItem(Guid itemGuid) { Console.WriteLine("ItemModel: schedule item {0} run", itemGuid); }

		/// <summary>The console page that opens the item's window action for the resource, on this server.</summary>
		[WebMethod]
		public string GetUrlForWindowItemAction(Guid resourceGuid, Guid itemGuid)
		{
			return "http://" + Context.Request.Url.Authority + "/brareza/console/windowitemaction.aspx?ItemGuid=" + itemGuid + "&ResourceGuid=" + resourceGuid;
		}
	}
}
