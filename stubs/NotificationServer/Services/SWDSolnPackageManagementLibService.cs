// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns.softwaredelivery/swdsolnpackagemanagementlibservice.asmx. A parameter left out (null) keeps the value it would change.
using System;
using System.Linq;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = SwdStore.NS)]
	[WebServiceBinding(Name = "SWDSolnPackageManagementLibServiceSoap", Namespace = SwdStore.NS)]
	public class SWDSolnPackageManagementLibService : WebService
	{
		static Item Get(string guid) { return Store.Get(guid, SwdStore.Package); }

		[WebMethod]
		public SWDSolnPackageDetails CreatePackageExBasic(string sPackageName, string sPackageLocation, string sPackageDirectory, string sParentFolderGuid)
		{
			Item p = SwdStore.New(sPackageName, SwdStore.Package, sParentFolderGuid);
			SwdStore.Set(p, "Location", sPackageLocation, "PackageDirectory", sPackageDirectory);
			return SwdStore.Details<SWDSolnPackageDetails>(p);
		}

		[WebMethod]
		public SWDSolnPackageDetails CreatePackageExDetail(string sPackageName, string sPackageLocation, string sPackageDirectory, string sPackageDescription, string sPackagePublisher, string sPackageVersion, string sPackageLanguage, int PurgeAfterDurationInMinutes, string sParentFolderGuid)
		{
			Item p = SwdStore.New(sPackageName, SwdStore.Package, sParentFolderGuid, sPackageDescription);
			SwdStore.Set(p, "Location", sPackageLocation, "PackageDirectory", sPackageDirectory, "Publisher", sPackagePublisher, "Version", sPackageVersion,
				"Language", sPackageLanguage, "PurgeAfterDurationInMinutes", PurgeAfterDurationInMinutes);
			return SwdStore.Details<SWDSolnPackageDetails>(p);
		}

		[WebMethod] public bool ModifyPackageExBasic(string sPackageGuid, string sPackageName, string sPackageLocation, string sPackageDirectory, string sParentFolderGuid) { return Modify(sPackageGuid, sPackageName, sPackageLocation, sPackageDirectory, null, null, null, null, null, sParentFolderGuid); }
		[WebMethod] public bool ModifyPackageExDetail(string sPackageGuid, string sPackageName, string sPackageLocation, string sPackageDirectory, string sPackageDescription, string sPackagePublisher, string sPackageVersion, string sPackageLanguage, int PurgeAfterDurationInMinutes, string sParentFolderGuid) { return Modify(sPackageGuid, sPackageName, sPackageLocation, sPackageDirectory, sPackageDescription, sPackagePublisher, sPackageVersion, sPackageLanguage, PurgeAfterDurationInMinutes, sParentFolderGuid); }

		static bool Modify(string sPackageGuid, string sPackageName, string sPackageLocation, string sPackageDirectory, string sPackageDescription, string sPackagePublisher, string sPackageVersion, string sPackageLanguage, int? PurgeAfterDurationInMinutes, string sParentFolderGuid)
		{
			Item p = Get(sPackageGuid);
			p.Name = sPackageName ?? p.Name;
			p.Description = sPackageDescription ?? p.Description;
			if (sParentFolderGuid != null) p.FolderGuid = Store.ParseGuid(sParentFolderGuid);
			return SwdStore.Set(p, "Location", sPackageLocation, "PackageDirectory", sPackageDirectory, "Publisher", sPackagePublisher, "Version", sPackageVersion,
				"Language", sPackageLanguage, "PurgeAfterDurationInMinutes", PurgeAfterDurationInMinutes);
		}

		[WebMethod] public SWDSolnPackageDetails GetPackageExByGuid(string sPackageGuid) { return SwdStore.Details<SWDSolnPackageDetails>(Get(sPackageGuid)); }

		[WebMethod] public bool UpdateDistributionPoints(string sPackageGuid) { return SwdStore.Set(Get(sPackageGuid), "DistributionPointsUpdated", DateTime.UtcNow.ToString("o")); }

		/// <summary>All package servers, or the ones listed (at least one).</summary>
		[WebMethod]
		public bool SetPackageExPackageServerOptions(string sPackageGuid, bool bAllOrSpecificPackageServers, string sPackageServerGuids, string sLocationOnPackageServer)
		{
			Item p = Get(sPackageGuid);
			Guid[] servers = Store.ParseGuids(sPackageServerGuids);
			if (!bAllOrSpecificPackageServers && servers.Length == 0) throw new ArgumentException("No package servers given");
			return SwdStore.Set(p, "SelectedPackageServers", bAllOrSpecificPackageServers ? "All" : string.Join(",", servers.Distinct()), "LocationOnPackageServer", sLocationOnPackageServer);
		}

		[WebMethod]
		public bool SetPackageExAdvancedOptions(string sPackageGuid, string sAgentDisplayName, string sAgentDisplayDescription, bool bEnableVerboseEvents, string sAlternateDownloadDestinationLocation)
		{
			return SwdStore.Set(Get(sPackageGuid), "AgentDisplayName", sAgentDisplayName, "AgentDisplayDescription", sAgentDisplayDescription,
				"EnableVerboseEvents", bEnableVerboseEvents, "AlternateDownloadDestinationLocation", sAlternateDownloadDestinationLocation);
		}
	}
}
