// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns/ReportManagementService.asmx: a report is a Store item of type Report (the Item service finds it too).
using System;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = Store.NS)]
	[WebServiceBinding(Name = "ReportManagementServiceSoap", Namespace = Store.NS)]
	public class ReportManagementService : WebService
	{
		[WebMethod]
		public ItemDetails CreateReport(string reportName, string folderGuid, string SQLQuery)
		{
			if (string.IsNullOrWhiteSpace(reportName)) throw new ArgumentException("A report needs a name");
			Item r = Store.Add(reportName, "Report", Store.ParseGuid(folderGuid));
			r.Props["SQL"] = SQLQuery ?? "";
			return Store.Details(r);
		}
		[WebMethod] public ItemDetails CreateReportX(string reportName, Guid folderGuid, string SQLQuery) { return CreateReport(reportName, folderGuid.ToString(), SQLQuery); }
	}
}
