// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// /brareza/asdk.ns.softwaredelivery/swdsolnadvertisementmanagementlibservice.asmx. A parameter left out (null) keeps the value it would change.
using System;
using System.Web.Services;
using System.Xml.Linq;

namespace NotificationServer
{
	[WebService(Namespace = SwdStore.NS)]
	[WebServiceBinding(Name = "SWDSolnAdvertisementManagementLibServiceSoap", Namespace = SwdStore.NS)]
	public class SWDSolnAdvertisementManagementLibService : WebService
	{
		static Item Get(string guid) { return Store.Get(guid, SwdStore.Advertisement); }

		/// <summary>The advertisement's package and program: the program must be one of the package's.</summary>
		static void Advertise(Item a, string packageGuid, string programGuid)
		{
			string p;
			Item package = Store.Get(packageGuid ?? (a.Props.TryGetValue("PackageGuid", out p) ? p : null), SwdStore.Package);
			Item program = Store.Get(programGuid ?? (a.Props.TryGetValue("ProgramGuid", out p) ? p : null), SwdStore.Program);
			if (!package.List("programs").Contains(program.Guid)) throw new ArgumentException("Program '" + program.Name + "' is not in package '" + package.Name + "'");
			SwdStore.Set(a, "PackageGuid", package.Guid, "ProgramGuid", program.Guid);
		}

		[WebMethod]
		public SWDSolnAdvertisementDetails CreateAdvertisementEx(bool bEnable, string sAdvertisementExName, string sAdvertisementExDescription, string sFolderGuid, string sPackageGuid, string sProgramGuid, string sAppliedToCollections, string sPriority)
		{
			Item a = SwdStore.New(sAdvertisementExName, SwdStore.Advertisement, sFolderGuid, sAdvertisementExDescription);
			try { ModifyAdvertisementExDetail(a.Guid.ToString(), bEnable, null, null, sPackageGuid, sProgramGuid, sAppliedToCollections); }
			catch { Store.Remove(a.Guid); throw; }
			SwdStore.Set(a, "Priority", sPriority);
			return GetAdvertisementExByGuid(a.Guid.ToString());
		}

		/// <summary>sAppliedToCollections, when given, replaces the collections the advertisement applies to.</summary>
		[WebMethod]
		public bool ModifyAdvertisementExDetail(string sAdvertisementExGuid, bool bEnable, string sAdvertisementExName, string sAdvertisementExDescription, string sPackageGuid, string sProgramGuid, string sAppliedToCollections)
		{
			Item a = Get(sAdvertisementExGuid);
			Advertise(a, sPackageGuid, sProgramGuid);
			a.Enabled = bEnable;
			a.Name = sAdvertisementExName ?? a.Name;
			a.Description = sAdvertisementExDescription ?? a.Description;
			if (sAppliedToCollections != null) { a.List("appliedTo").Clear(); Store.AddTo(a.List("appliedTo"), Store.ParseGuids(sAppliedToCollections)); }
			return true;
		}

		[WebMethod] public bool ModifyAdvertisementExBasic(string sAdvertisementExGuid, string sPackageGuid, string sProgramGuid) { Advertise(Get(sAdvertisementExGuid), sPackageGuid, sProgramGuid); return true; }

		[WebMethod] public SWDSolnAdvertisementDetails GetAdvertisementExByGuid(string sAdvertisementExGuid) { return SwdStore.Details<SWDSolnAdvertisementDetails>(Get(sAdvertisementExGuid)); }

		[WebMethod] public bool ModifyAppliesToCollection(string sAdvertisementExGuid, string sCollectionGuid, string sAction) { return SwdStore.Apply(Get(sAdvertisementExGuid).List("appliedTo"), new Guid(sCollectionGuid), sAction); }

		[WebMethod]
		public bool SetAdvertisementExRunOptions(string sAdvertisementExGuid, bool bIndependentExecution, bool bScheduleRetry, bool bRecoverySnapShot, bool bWakeOnLan, bool bTickleComputersInCollection, bool bNotifyUserWhenTaskAvailable, bool bWarnUserBeforeRunning, int DeferTime)
		{
			if (DeferTime < 0) throw new ArgumentException("DeferTime cannot be negative");
			return SwdStore.Set(Get(sAdvertisementExGuid), "IndependentExecution", bIndependentExecution, "ScheduleRetry", bScheduleRetry, "RecoverySnapShot", bRecoverySnapShot,
				"WakeOnLan", bWakeOnLan, "TickleComputersInCollection", bTickleComputersInCollection, "NotifyUserWhenTaskAvailable", bNotifyUserWhenTaskAvailable,
				"WarnUserBeforeRunning", bWarnUserBeforeRunning, "DeferTime", DeferTime);
		}

		[WebMethod] public bool SetAdvertisementExScheduleRunASAP(string sAdvertisementExGuid, bool bRunASAP) { return SwdStore.Set(Get(sAdvertisementExGuid), "RunASAP", bRunASAP); }

		/// <summary>A schedule of one run at the time given.</summary>
		[WebMethod]
		public bool SetAdvertisementExScheduleRunAt(string sAdvertisementExGuid, string sRunAt)
		{
			Item a = Get(sAdvertisementExGuid);
			a.Schedule = new XElement("schedule", new XElement("runAt", SwdStore.Date(sRunAt).ToString("s"))).ToString(SaveOptions.DisableFormatting);
			return true;
		}

		[WebMethod] public bool SetAdvertisementExScheduleScheduleXML(string sAdvertisementExGuid, string sScheduleXML) { Get(sAdvertisementExGuid).Schedule = SwdStore.Xml(sScheduleXML); return true; }

		/// <summary>When it expires, the end must come after the start.</summary>
		[WebMethod]
		public bool SetAvailabilityRemovalOptions(string sAdvertisementExGuid, bool bRemoveAfterSuccessfulRun, string sAvailableFrom, bool bExpires, string sAvaliableTo, bool bUseServersTime)
		{
			Item a = Get(sAdvertisementExGuid);
			DateTime from = string.IsNullOrWhiteSpace(sAvailableFrom) ? DateTime.MinValue : SwdStore.Date(sAvailableFrom);
			if (bExpires && SwdStore.Date(sAvaliableTo) <= from) throw new ArgumentException("The advertisement would expire before it is available");
			if (!bExpires) a.Props.Remove("AvaliableTo");
			return SwdStore.Set(a, "RemoveAfterSuccessfulRun", bRemoveAfterSuccessfulRun, "AvailableFrom", sAvailableFrom, "AvaliableTo", bExpires ? sAvaliableTo : null, "UsesServersTime", bUseServersTime);
		}

		[WebMethod]
		public bool SetAdvertisementExAgentSettings(string sAdvertisementExGuid, bool bEnableVerboseReporting, bool bUseDefaultAgentSettings, bool bRunFromServer, bool bDownloadAndRunLocally, string sDownloadLocallyBandwidth, string sDownloadLocallySpeed, bool bDownloadPackageASAP, bool bMulticastPackage)
		{
			return SwdStore.Set(Get(sAdvertisementExGuid), "EnableVerboseReporting", bEnableVerboseReporting, "UseDefaultAgentSettings", bUseDefaultAgentSettings, "RunFromServer", bRunFromServer,
				"DownloadAndRunLocally", bDownloadAndRunLocally, "MinimumBandwidth", SwdStore.Int(sDownloadLocallyBandwidth), "MinimumConnectionSpeed", SwdStore.Int(sDownloadLocallySpeed),
				"DownloadPackageASAP", bDownloadPackageASAP, "MulticastPackage", bMulticastPackage);
		}

		[WebMethod]
		public bool SetAdvertisementExAgentSettings2(string sAdvertisementExGuid, string sAgentDisplayName, string sAgentDisplayDescription, bool bEnableVerboseReporting, bool bUseDefaultAgentSettings, bool bRunFromServer, bool bDownloadAndRunLocally, string sDownloadLocallyBandwidth, string sDownloadLocallySpeed, bool bDownloadPackageASAP, bool bMulticastPackage)
		{
			SetAdvertisementExAgentSettings(sAdvertisementExGuid, bEnableVerboseReporting, bUseDefaultAgentSettings, bRunFromServer, bDownloadAndRunLocally, sDownloadLocallyBandwidth, sDownloadLocallySpeed, bDownloadPackageASAP, bMulticastPackage);
			return SwdStore.Set(Get(sAdvertisementExGuid), "AgentDisplayName", sAgentDisplayName, "AgentDisplayDescription", sAgentDisplayDescription);
		}

		[WebMethod] public string GetAdvertisementExStatusByResourceGuid(string sAdvertisementExGuid, string sResourceGuid) { return SwdStore.Status(Get(sAdvertisementExGuid), new[] { new Guid(sResourceGuid) }); }
		[WebMethod] public string GetAdvertisementExStatusByResourceName(string sAdvertisementExGuid, string sResourceName) { return SwdStore.Status(Get(sAdvertisementExGuid), SwdStore.Named(sResourceName)); }
	}
}
