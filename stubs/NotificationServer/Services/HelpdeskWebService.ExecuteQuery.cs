// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /aexhd/webService.asmx, the helpdesk service: this part holds ExecuteQuery (the helpdesk's other operations are in HelpdeskWebService.cs).
using System.Data;
using System.Web.Services;

namespace NotificationServer
{
	public partial class HelpdeskWebService : WebService
	{
		/// <summary>
		/// A named query ("StatusList", "ContactList"...) or a select over the helpdesk's tables; at most maxRows rows (0: all).
		/// The callers name the parameters (query, maxRows) or (queryText, maxRowsToReturn): each sends one pair.
		/// </summary>
		[WebMethod]
		public DataSet ExecuteQuery(string query, int maxRows, string queryText, int maxRowsToReturn)
		{
			return query != null ? HelpdeskStore.Query(query, maxRows) : HelpdeskStore.Query(queryText, maxRowsToReturn);
		}
	}
}
