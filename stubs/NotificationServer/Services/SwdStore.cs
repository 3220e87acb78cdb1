// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// SwdStore: software delivery. Packages, programs and advertisements are Store items (types below); their options are kept
// in Props under the wire names of the details below, a package's programs in Links["programs"], an advertisement's targets in
// Links["appliedTo"]. The stand-in runs nothing: an advertisement's status for a resource follows from its targets and options.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace NotificationServer
{
	public class SWDSolnPackageDetails
	{
		public string Guid, Name, Location, PackageDirectory, PackageSourceType, ParentFolderGuid, Attributes, Description, Publisher, Version, Language;
		public int PurgeAfterDurationInMinutes;
		public string PackageType, AgentDisplayName, AgentDisplayDescription;
		public bool EnableVerboseEvents;
		public string AlternateDownloadDestinationLocation, SelectedPackageServers;
	}

	public class SWDSolnProgramDetails
	{
		public string Guid, Name, CommandLine, Description, WorkingDirectory, SuccessCodes, FailureCodes;
		public int EstimatedDiskSpace, EstimatedRunTime, TerminateAfter, AfterRunningActionType, DeferTimeforRestartInMinutes;
		public bool ForceRunningApplicationToCloseOnRestart;
		public int StartingWindowOptionType, RunWithRightsOptionType, CanRunOptionType;
		public bool RunForSpecifiedUsers;
		public string UsersToRunList;
		public bool UserInputRequired, RunOnceForEachLoggedOnUser;
		public string UserDomain, UserName, UserPassword;
		public bool RequiresNWConnection;
		public int MinimumSpeedOptions;
	}

	public class SWDSolnAdvertisementDetails
	{
		public string Guid;
		public bool Enable;
		public string Name, Description, Priority, FolderGuid, Attributes, PackageGuid, ProgramGuid, AppliesToCollections;
		public bool RunASAP;
		public string ScheduleXML;
		public bool RemoveAfterSuccessfulRun;
		public string AvailableFrom, AvaliableTo;
		public bool UsesServersTime, EnableVerboseReporting, UseDefaultAgentSettings, RunFromServer;
		public int MinimumConnectionSpeed;
		public bool DownloadAndRunLocally;
		public int MinimumBandwidth;
		public bool DownloadPackageASAP;
		public string MulticastPackage;
		public bool RecoverySnapShot, ScheduleRetry, WakeOnLan, TickleComputersInCollection, NotifyUserWhenTaskAvailable, WarnUserBeforeRunning;
		public string DeferTime;
	}

	public static class SwdStore
	{
		public const string NS = "http://Brareza.ASDK.NS.SoftwareDelivery.com", Package = "SWDPackage", Program = "SWDProgram", Advertisement = "SWDAdvertisement";
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		/// <summary>Keeps each value given under its name; a null value (a parameter the caller left out) keeps the old one.</summary>
		public static bool Set(Item i, params object[] namesAndValues)
		{
			for (int n = 0; n < namesAndValues.Length; n += 2)
				if (namesAndValues[n + 1] != null) i.Props[(string)namesAndValues[n]] = Convert.ToString(namesAndValues[n + 1], Inv);
			return true;
		}

		public static Item New(string name, string type, string folderGuid, string description = null)
		{
			if (string.IsNullOrWhiteSpace(name)) throw new ArgumentException("A name is required");
			Item i = Store.Add(name, type, Store.ParseGuid(folderGuid));
			i.Description = description ?? "";
			return i;
		}

		/// <summary>A whole number sent as text; empty is 0.</summary>
		public static int? Int(string s)
		{
			int v;
			if (s == null) return null;
			if (s.Trim().Length == 0) return 0;
			if (!int.TryParse(s.Trim(), NumberStyles.Integer, Inv, out v)) throw new ArgumentException("'" + s + "' is not a whole number");
			return v;
		}

		/// <summary>A yes/no sent as text (true/false, yes/no, 1/0); empty is false.</summary>
		public static bool? Bool(string s)
		{
			if (s == null) return null;
			switch (s.Trim().ToLowerInvariant())
			{
				case "true": case "yes": case "1": return true;
				case "false": case "no": case "0": case "": return false;
			}
			throw new ArgumentException("'" + s + "' is not true or false");
		}

		public static DateTime Date(string s)
		{
			DateTime d;
			if (!DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) throw new ArgumentException("'" + s + "' is not a date");
			return d;
		}

		public static string Xml(string s) { XElement.Parse(s); return s; }

		/// <summary>Adds or removes the value; false when there was nothing to do.</summary>
		public static bool Apply(List<Guid> list, Guid value, string action)
		{
			switch ((action ?? "").Trim().ToLowerInvariant())
			{
				case "add": if (list.Contains(value)) return false; list.Add(value); return true;
				case "remove": return list.Remove(value);
			}
			throw new ArgumentException("Unknown action '" + action + "' (Add or Remove)");
		}

		public static Item PackageOf(Item program) { return Store.ByType(Package).FirstOrDefault(p => p.List("programs").Contains(program.Guid)); }

		/// <summary>The item's details: its own name, folder etc. and the options kept under the details' field names.</summary>
		public static T Details<T>(Item i) where T : new()
		{
			if (i == null) return default(T);
			var values = new Dictionary<string, string>(i.Props, StringComparer.OrdinalIgnoreCase);
			string folder = i.FolderGuid == Guid.Empty ? null : i.FolderGuid.ToString();
			values["Guid"] = i.Guid.ToString(); values["Name"] = i.Name; values["Description"] = i.Description;
			values["FolderGuid"] = values["ParentFolderGuid"] = folder; values["Enable"] = i.Enabled.ToString();
			values["Attributes"] = string.Join(", ", i.Attributes); values["ScheduleXML"] = i.Schedule;
			values["AppliesToCollections"] = string.Join(",", i.List("appliedTo"));
			T d = new T();
			foreach (FieldInfo f in typeof(T).GetFields())
			{
				string v;
				if (values.TryGetValue(f.Name, out v) && v != null) f.SetValue(d, f.FieldType == typeof(string) ? v : Convert.ChangeType(v, f.FieldType, Inv));
			}
			return d;
		}

		/// <summary>Targets: collections (their members) and resources named directly.</summary>
		public static string Status(Item ad, IEnumerable<Guid> resources)
		{
			var targets = ad.List("appliedTo").SelectMany(g => Store.Find(g) != null && Store.Find(g).Is("Collection")
				? new CollectionManagementService().GetCollectionMembership(g.ToString()) : new[] { g });
			if (!targets.Intersect(resources).Any()) return "Not Applicable";
			if (!ad.Enabled) return "Disabled";
			string from, to;
			if (ad.Props.TryGetValue("AvailableFrom", out from) && from.Trim().Length > 0 && Date(from) > DateTime.Now) return "Not Yet Available";
			if (ad.Props.TryGetValue("AvaliableTo", out to) && Date(to) < DateTime.Now) return "Expired";
			if (ad.Props.ContainsKey("RunASAP") && bool.Parse(ad.Props["RunASAP"])) return "Pending";
			return ad.Schedule != null ? "Scheduled" : "Available";
		}

		public static Guid[] Named(string resourceName)
		{
			Guid[] found = Store.ByName(resourceName).Select(i => i.Guid).ToArray();
			if (found.Length == 0) throw new ArgumentException("No resource named '" + resourceName + "'");
			return found;
		}
	}
}
