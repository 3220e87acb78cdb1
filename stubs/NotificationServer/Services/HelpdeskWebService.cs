// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /aexhd/webService.asmx, the helpdesk service (its ExecuteQuery is in HelpdeskWebService.ExecuteQuery.cs).
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = "http://www.brareza.com/helpdesk/webservices")]
	public partial class HelpdeskWebService : WebService { }
}
