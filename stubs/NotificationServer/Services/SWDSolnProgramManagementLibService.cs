// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns.softwaredelivery/swdsolnprogrammanagementlibservice.asmx. Numbers and yes/no values arrive as text;
// a parameter left out (null) keeps the value it would change.
using System;
using System.Linq;
using System.Web.Services;

namespace NotificationServer
{
	[WebService(Namespace = SwdStore.NS)]
	[WebServiceBinding(Name = "SWDSolnProgramManagementLibServiceSoap", Namespace = SwdStore.NS)]
	public class SWDSolnProgramManagementLibService : WebService
	{
		static Item Get(string guid) { return Store.Get(guid, SwdStore.Program); }
		static SWDSolnProgramDetails Details(Item p) { return SwdStore.Details<SWDSolnProgramDetails>(p); }

		[WebMethod] public SWDSolnProgramDetails CreateProgramExBasic(string sProgramName, string sCommandLine) { return CreateProgramExDetail(sProgramName, sCommandLine, null, null, null, null, null, null, null); }

		[WebMethod]
		public SWDSolnProgramDetails CreateProgramExDetail(string sProgramName, string sCommandLine, string sProgramDescription, string sProgramWorkingDirectory, string sEstimatedDiskSpace, string sEstimatedRunTime, string sTerminateAfter, string sSuccessCodes, string sFailureCodes)
		{
			if (string.IsNullOrWhiteSpace(sCommandLine)) throw new ArgumentException("A command line is required");
			Item p = SwdStore.New(sProgramName, SwdStore.Program, null);
			ModifyProgramExDetail(p.Guid.ToString(), null, sCommandLine, sProgramDescription, sProgramWorkingDirectory, sEstimatedDiskSpace, sEstimatedRunTime, sTerminateAfter, sSuccessCodes, sFailureCodes);
			return Details(p);
		}

		[WebMethod] public bool ModifyProgramExBasic(string sProgramGuid, string sProgramName, string sCommandLine) { return ModifyProgramExDetail(sProgramGuid, sProgramName, sCommandLine, null, null, null, null, null, null, null); }

		[WebMethod]
		public bool ModifyProgramExDetail(string sProgramGuid, string sProgramName, string sCommandLine, string sProgramDescription, string sProgramWorkingDirectory, string sEstimatedDiskSpace, string sEstimatedRunTime, string sTerminateAfter, string sSuccessCodes, string sFailureCodes)
		{
			Item p = Get(sProgramGuid);
			object disk = SwdStore.Int(sEstimatedDiskSpace), time = SwdStore.Int(sEstimatedRunTime), terminate = SwdStore.Int(sTerminateAfter);
			p.Name = sProgramName ?? p.Name;
			p.Description = sProgramDescription ?? p.Description;
			return SwdStore.Set(p, "CommandLine", sCommandLine, "WorkingDirectory", sProgramWorkingDirectory, "EstimatedDiskSpace", disk, "EstimatedRunTime", time,
				"TerminateAfter", terminate, "SuccessCodes", sSuccessCodes, "FailureCodes", sFailureCodes);
		}

		[WebMethod] public SWDSolnProgramDetails GetProgramExByGuid(string sProgramGuid) { return Details(Get(sProgramGuid)); }

		[WebMethod]
		public bool SetProgramRunOptions(string sProgramGuid, string sActionAfterRunning, string sDeferTimeforRestartInMinutes, string sForceRunningApplicationToCloseOnRestart)
		{
			return SwdStore.Set(Get(sProgramGuid), "AfterRunningActionType", SwdStore.Int(sActionAfterRunning), "DeferTimeforRestartInMinutes", SwdStore.Int(sDeferTimeforRestartInMinutes),
				"ForceRunningApplicationToCloseOnRestart", SwdStore.Bool(sForceRunningApplicationToCloseOnRestart));
		}

		/// <summary>The password is checked against its confirmation and not kept.</summary>
		[WebMethod]
		public bool SetProgramExecutionOptions(string sProgramGuid, string sStartingWindow, string sRunWithRights, string sUserDomain, string sUserName, string sUserPassword, string sUserConfirmPassword, string sProgramCanRun, string sUserInputRequired, string sRunOnceForEachLoggedOnUser)
		{
			Item p = Get(sProgramGuid);
			if (sUserPassword != sUserConfirmPassword) throw new ArgumentException("The password and its confirmation differ");
			return SwdStore.Set(p, "StartingWindowOptionType", SwdStore.Int(sStartingWindow), "RunWithRightsOptionType", SwdStore.Int(sRunWithRights), "UserDomain", sUserDomain,
				"UserName", sUserName, "CanRunOptionType", SwdStore.Int(sProgramCanRun), "UserInputRequired", SwdStore.Bool(sUserInputRequired),
				"RunOnceForEachLoggedOnUser", SwdStore.Bool(sRunOnceForEachLoggedOnUser));
		}

		[WebMethod]
		public bool SetProgramNetworkOptions(string sProgramGuid, string sProgramRequiresNWConnection, string sMinimumSpeedOptions)
		{
			return SwdStore.Set(Get(sProgramGuid), "RequiresNWConnection", SwdStore.Bool(sProgramRequiresNWConnection), "MinimumSpeedOptions", SwdStore.Int(sMinimumSpeedOptions));
		}

		/// <summary>Grants (Add) or withdraws (Remove) a user's permission on the program in the software portal; the users with one are listed to run it.</summary>
		[WebMethod]
		public bool AssignSoftwarePortalSecurity(string sProgramGuid, string sPermissionGuid, string sUserName, string sAction)
		{
			Item p = Get(sProgramGuid);
			if (string.IsNullOrWhiteSpace(sUserName)) throw new ArgumentException("A user name is required");
			bool done = SwdStore.Apply(p.List("portal:" + sUserName.Trim()), new Guid(sPermissionGuid), sAction);
			string[] users = p.Links.Where(l => l.Key.StartsWith("portal:") && l.Value.Count > 0).Select(l => l.Key.Substring(7)).ToArray();
			SwdStore.Set(p, "UsersToRunList", string.Join(",", users), "RunForSpecifiedUsers", users.Length > 0);
			return done;
		}

		[WebMethod] public bool SetProgramPackageMapping(string sPackageGuid, string sProgramGuid, string sAction) { return SwdStore.Apply(Store.Get(sPackageGuid, SwdStore.Package).List("programs"), Get(sProgramGuid).Guid, sAction); }

		[WebMethod] public SWDSolnProgramDetails[] GetProgramsFromPackage(string sPackageGuid) { return Store.Get(sPackageGuid, SwdStore.Package).List("programs").Select(g => Details(Store.Find(g))).Where(d => d != null).ToArray(); }
	}
}
