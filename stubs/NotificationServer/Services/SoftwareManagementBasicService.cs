// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.swd/softwaremanagementbasicservice.asmx. Wire names: the Guid-typed calls arrive as <Op>X, the string-typed ones as <Op>.
using System;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = NS)]
	[WebServiceBinding(Name = "SoftwareManagementBasicServiceSoap", Namespace = NS)]
	public class SoftwareManagementBasicService : WebService
	{
		const string NS = "http://Brareza.ASDK.SWD.com";

		[WebMethod]
		public ItemDetails CreatePackage(string packageName, string folderGuid, string sourceLocationUNC, int priority, string packageType, string displayName, string displayDescription)
		{
			Item p = SwdStore.New(packageName, SwdStore.Package, folderGuid);
			SwdStore.Set(p, "Location", sourceLocationUNC, "Priority", priority, "PackageType", packageType, "AgentDisplayName", displayName, "AgentDisplayDescription", displayDescription);
			return Store.Details(p);
		}
		[WebMethod] public ItemDetails CreatePackageX(string packageName, Guid folderGuid, string sourceLocationUNC, int priority, string packageType, string displayName, string displayDescription) { return CreatePackage(packageName, folderGuid.ToString(), sourceLocationUNC, priority, packageType, displayName, displayDescription); }

		[WebMethod]
		public ItemDetails CreateProgram(string programName, string packageGuid, string commandLine, string workingDirectory, int sizeBytes, int expectedDurationMinutes, int terminateAfterMinutes, bool isInteractive, bool runasLoggedInUser, bool runOnceForEachLoggedOnUser)
		{
			Item package = Store.Get(packageGuid, SwdStore.Package), p = SwdStore.New(programName, SwdStore.Program, null);
			SwdStore.Set(p, "CommandLine", commandLine, "WorkingDirectory", workingDirectory, "EstimatedDiskSpace", sizeBytes, "EstimatedRunTime", expectedDurationMinutes,
				"TerminateAfter", terminateAfterMinutes, "UserInputRequired", isInteractive, "RunAsLoggedInUser", runasLoggedInUser, "RunOnceForEachLoggedOnUser", runOnceForEachLoggedOnUser);
			package.List("programs").Add(p.Guid);
			return Store.Details(p);
		}
		[WebMethod] public ItemDetails CreateProgramX(string programName, Guid packageGuid, string commandLine, string workingDirectory, int sizeBytes, int expectedDurationMinutes, int terminateAfterMinutes, bool isInteractive, bool runasLoggedInUser, bool runOnceForEachLoggedOnUser) { return CreateProgram(programName, packageGuid.ToString(), commandLine, workingDirectory, sizeBytes, expectedDurationMinutes, terminateAfterMinutes, isInteractive, runasLoggedInUser, runOnceForEachLoggedOnUser); }

		/// <summary>An advertisement of the program (and so of its package) to the collections given.</summary>
		[WebMethod]
		public ItemDetails CreateAdvertisement(string advertisementName, string folderGuid, string programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription)
		{
			Item program = Store.Get(programGuid, SwdStore.Program), package = SwdStore.PackageOf(program);
			if (package == null) throw new ArgumentException("Program '" + program.Name + "' is in no package");
			Item a = SwdStore.New(advertisementName, SwdStore.Advertisement, folderGuid);
			Store.AddTo(a.List("appliedTo"), Store.ParseGuids(appliesToCollectionGuids));
			if (!string.IsNullOrWhiteSpace(clientScheduleXml)) a.Schedule = SwdStore.Xml(clientScheduleXml);
			SwdStore.Set(a, "PackageGuid", package.Guid, "ProgramGuid", program.Guid, "IndependentExecution", allowIndependentExecution, "RequiresUserActivation", requiresUserActivation,
				"NotifyUserWhenTaskAvailable", notifyWhenAvailable, "WarnUserBeforeRunning", notifyBeforeExecution, "DeferTime", maximumExecutionDeferral,
				"AgentDisplayName", displayName, "AgentDisplayDescription", displayDescription);
			return Store.Details(a);
		}
		[WebMethod] public ItemDetails CreateAdvertisementX(string advertisementName, Guid folderGuid, Guid programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription) { return CreateAdvertisement(advertisementName, folderGuid.ToString(), programGuid.ToString(), appliesToCollectionGuids, allowIndependentExecution, clientScheduleXml, requiresUserActivation, notifyWhenAvailable, notifyBeforeExecution, maximumExecutionDeferral, displayName, displayDescription); }

		/// <summary>The older spelling of CreateAdvertisement, kept by the NS as an operation of its own.</summary>
		[WebMethod] public ItemDetails CreateAdvertisment(string advertisementName, string folderGuid, string programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription) { return CreateAdvertisement(advertisementName, folderGuid, programGuid, appliesToCollectionGuids, allowIndependentExecution, clientScheduleXml, requiresUserActivation, notifyWhenAvailable, notifyBeforeExecution, maximumExecutionDeferral, displayName, displayDescription); }
		[WebMethod] public ItemDetails CreateAdvertismentX(string advertisementName, Guid folderGuid, Guid programGuid, string appliesToCollectionGuids, bool allowIndependentExecution, string clientScheduleXml, bool requiresUserActivation, bool notifyWhenAvailable, bool notifyBeforeExecution, int maximumExecutionDeferral, string displayName, string displayDescription) { return CreateAdvertisement(advertisementName, folderGuid.ToString(), programGuid.ToString(), appliesToCollectionGuids, allowIndependentExecution, clientScheduleXml, requiresUserActivation, notifyWhenAvailable, notifyBeforeExecution, maximumExecutionDeferral, displayName, displayDescription); }

		[WebMethod] public void UpdateDistributionPoints(string packageGuid) { SwdStore.Set(Store.Get(packageGuid, SwdStore.Package), "DistributionPointsUpdated", DateTime.UtcNow.ToString("o")); }
		[WebMethod] public void UpdateDistributionPointsX(Guid packageGuid) { UpdateDistributionPoints(packageGuid.ToString()); }

		[WebMethod] public string GetAdvertisementStatus(string advertisementGuid, string resourceGuid) { return SwdStore.Status(Store.Get(advertisementGuid, SwdStore.Advertisement), new[] { Store.ParseGuid(resourceGuid) }); }
		[WebMethod] public string GetAdvertisementStatusX(Guid advertisementGuid, Guid resourceGuid) { return GetAdvertisementStatus(advertisementGuid.ToString(), resourceGuid.ToString()); }
	}
}
