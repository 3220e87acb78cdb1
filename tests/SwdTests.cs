/*
 * Runs software delivery components through Start.Run from argument lists and checks either the
 * text a run prints or the message of the exception it throws. Setup runs once, on first use of
 * Ids, and creates packages, programs, an imported computer and advertisements, recording each
 * Guid under a short key. Fill then swaps each {key} in the test arguments for that Guid, so any
 * call to Run triggers Setup first. Arguments are written as pipe-separated strings: the component
 * name, its name=value inputs and, optionally, --then followed by a read component whose printed
 * fields show what the first job changed. Theory rows all work on the same items, so a row can see
 * changes made by an earlier row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using LogicBase.Core.Data;
using Xunit;

namespace Tests
{
    /// <summary>Brareza.WebServices' software delivery jobs through the start, each on its default Url, against the NS stand-in.</summary>
    [Collection("NS")]
    public class SwdTests
    {
        /// <summary>
        /// Fixed Guid strings used in the arguments, such as collections, resources, folders and
        /// package servers; Pc is also the Guid given to the imported computer PC-7.
        /// </summary>
        private const string R1 = "5d0a1e11-0000-4000-8000-000000000001", R2 = "5d0a1e11-0000-4000-8000-000000000002", R3 = "5d0a1e11-0000-4000-8000-000000000003", Pc = "5d0a1e11-0000-4000-8000-0000000000c7";
        /// <summary>
        /// Lazy runs Setup only once for the class and only when a test first needs an id; by
        /// default it runs the factory on one thread only and shares the result.
        /// </summary>
        private static readonly Lazy<Dictionary<string, string>> Ids = new Lazy<Dictionary<string, string>>(Setup);

        /// <summary>Packages {pkg} (programs {prog}, {prog2}) and {pkg2}, program {lone} in no package, advertisements {ad} and {adS} (left as made, to R1 and PC-7).</summary>
        private static Dictionary<string, string> Setup()
        {
            var ids = new Dictionary<string, string>();
            // Setup calls New and Exec directly, never Run, because Run goes through Fill, which
            // reads Ids.Value, and reading a Lazy from inside its own factory throws
            // InvalidOperationException. Each package is named after its own key.
            foreach (string p in new[] { "pkg", "pkg2" }) ids[p] = New("CreatePackageExBasicComponent", "sPackageName=" + p, "sPackageLocation=\\\\srv\\" + p);
            // All three programs share one command line. Only prog and prog2 are then mapped into
            // pkg, so lone stays in no package, which the failure rows rely on.
            foreach (string p in new[] { "prog", "prog2", "lone" }) ids[p] = New("CreateProgramExBasicComponent", "sProgramName=" + p, "sCommandLine=setup.exe");
            foreach (string p in new[] { "prog", "prog2" }) Exec("SetProgramPackageMappingComponent", "sPackageGuid=" + ids["pkg"], "sProgramGuid=" + ids[p], "sAction=Add");
            // Gives PC-7 the fixed Pc Guid so that advertisements can target it and so that status
            // can later be looked up by the name PC-7.
            Exec("ImportItemXmlStringComponent", "xml=<item guid='" + Pc + "' name='PC-7' type='Computer'/>");
            // Both advertisements use pkg and prog and apply to R1 and Pc, joined by a comma; the
            // theory rows modify ad but only read adS.
            foreach (string a in new[] { "ad", "adS" })
                ids[a] = New("CreateAdvertisementExComponent", "bEnable=true", "sAdvertisementExName=" + a, "sPackageGuid=" + ids["pkg"], "sProgramGuid=" + ids["prog"], "sAppliedToCollections=" + R1 + "," + Pc);
            return ids;
        }

        /// <summary>
        /// Applies one Replace per recorded key in turn, so "sProgramGuid={prog}" becomes
        /// sProgramGuid followed by prog's Guid. Braces that match no key, such as {0}, are left as
        /// they are.
        /// </summary>
        private static string Fill(string text) { return Ids.Value.Aggregate(text, (s, id) => s.Replace("{" + id.Key + "}", id.Value)); }
        /// <summary>
        /// Fills each argument on its own and returns only the printed output.
        /// </summary>
        private static string Run(params string[] args) { return Exec(args.Select(Fill).ToArray()); }

        private static string Exec(params string[] args)
        {
            string output;
            // Start.Run's returned results are discarded here; only the output text is kept.
            Start.Run(out output, args);
            return output;
        }

        private static string New(string component, params string[] args)
        {
            string output;
            // Looks up the entry named after the component plus Result, for example
            // CreatePackageExBasicComponentResult, in what Start.Run returns.
            object result = Start.Run(out output, new[] { component }.Concat(args).ToArray())[component + "Result"];
            // The result's type depends on the component, so its Guid property is read by
            // reflection, and the cast requires that property to be a string.
            return (string)result.GetType().GetProperty("Guid").GetValue(result, null);
        }

        /// <summary>
        /// Suffixes that chain a read-back after a job, so that its printed fields show the job's
        /// effect. Adv, Program and Package are input templates in which {0} stands for the row's
        /// name; Package uses it for both the name and the share.
        /// </summary>
        private const string Ad = "--then|GetAdvertisementExByGuidComponent|sAdvertisementExGuid={ad}", Pkg2 = "--then|GetPackageExByGuidComponent|sPackageGuid={pkg2}",
            Prog = "--then|GetProgramExByGuidComponent|sProgramGuid={prog}", Prog2 = "--then|GetProgramExByGuidComponent|sProgramGuid={prog2}",
            Programs2 = "--then|GetProgramsFromPackageComponent|sPackageGuid={pkg2}",
            Adv = "advertisementName={0}|folderGuid=00000000-0000-0000-0000-000000000000|programGuid={prog}|appliesToCollectionGuids=" + R1 + ";" + R2 +
                "|allowIndependentExecution=true|clientScheduleXml=<weekly/>|requiresUserActivation=false|notifyWhenAvailable=true|notifyBeforeExecution=false|maximumExecutionDeferral=30|displayName=D|displayDescription=DD",
            Program = "programName={0}|packageGuid={pkg2}|commandLine=inst.exe|workingDirectory=C:\\w|sizeBytes=10|expectedDurationMinutes=5|terminateAfterMinutes=9|isInteractive=true|runasLoggedInUser=false|runOnceForEachLoggedOnUser=true",
            Package = "packageName={0}|sourceLocationUNC=\\\\srv\\{0}|priority=2|packageType=MSI|displayName=N|displayDescription=ND";

        /// <summary>
        /// Each row gives expected output fragments separated by |, then the job and its inputs
        /// separated by |, then a name for {0}. Rows with an empty name use no template. For
        /// example, the ad-G row sends appliesToCollectionGuids as R1;R2 and expects
        /// AppliedToCollections printed as R1,R2. The component names ending in 1 or 2 are separate
        /// jobs, each checked on its own default Url. Rows against {ad}, {pkg2}, {prog} or {prog2}
        /// change those shared items for every later row.
        /// </summary>
        [Theory]
        [InlineData("Name = G-pkg|TypeName = SWDPackage|ParentFolderGuid = " + R2, "CreatePackageComponent|folderGuid=" + R2 + "|" + Package, "G-pkg")]
        [InlineData("Name = S-pkg|ParentFolderGuid = (null)", "CreatePackageComponent1|folderGuid=|" + Package, "S-pkg")]
        [InlineData("Name = G-prog|WorkingDirectory = C:\\w", "CreateProgramComponent|" + Program + "|" + Programs2, "G-prog")]
        [InlineData("Name = S-prog|EstimatedRunTime = 5", "CreateProgramComponent1|" + Program + "|" + Programs2, "S-prog")]
        [InlineData("Name = ad-G|AppliedToCollections = " + R1 + "," + R2 + "|ScheduleXml = <weekly/>", "CreateAdvertisementComponent|" + Adv, "ad-G")]
        [InlineData("CreateAdvertisementComponent1Result = SWDItemDetails|Name = ad-S|AppliedToCollections = " + R1 + "," + R2, "CreateAdvertisementComponent1|" + Adv, "ad-S")]
        [InlineData("Name = adv-G|TypeName = SWDAdvertisement", "CreateAdvertismentComponent|" + Adv, "adv-G")]
        [InlineData("Name = adv-S|IsSchedulableItem = True", "CreateAdvertismentComponent1|" + Adv, "adv-S")]
        [InlineData("GetAdvertisementStatusComponentResult = Available", "GetAdvertisementStatusComponent|advertisementGuid={adS}|resourceGuid=" + R1, "")]
        [InlineData("GetAdvertisementStatusComponent1Result = Not Applicable", "GetAdvertisementStatusComponent1|advertisementGuid={adS}|resourceGuid=" + R2, "")]
        [InlineData("component: Brareza.WebServices.SWD.UpdateDistributionPointsComponent1", "UpdateDistributionPointsComponent1|packageGuid={pkg}", "")]
        [InlineData("component: Brareza.WebServices.SWD.UpdateDistributionPointsComponent2", "UpdateDistributionPointsComponent2|packageGuid={pkg2}", "")]
        [InlineData("Name = AdEx|Priority = High|PackageGuid = {pkg}|ProgramGuid = {prog2}|AppliesToCollections = " + R1 + "," + R2,
            "CreateAdvertisementExComponent|bEnable=true|sAdvertisementExName=AdEx|sPackageGuid={pkg}|sProgramGuid={prog2}|sAppliedToCollections=" + R1 + ";" + R2 + "|sPriority=High", "")]
        [InlineData("Name = adS|Enable = True|ProgramGuid = {prog}", "GetAdvertisementExByGuidComponent|sAdvertisementExGuid={adS}", "")]
        [InlineData("Result = Available", "GetAdvertisementExStatusByResourceGuidComponent|sAdvertisementExGuid={adS}|sResourceGuid=" + R1, "")]
        [InlineData("Result = Available", "GetAdvertisementExStatusByResourceNameComponent|sAdvertisementExGuid={adS}|sResourceName=PC-7", "")]
        [InlineData("ProgramGuid = {prog2}", "ModifyAdvertisementExBasicComponent|sAdvertisementExGuid={ad}|sPackageGuid={pkg}|sProgramGuid={prog2}|" + Ad, "")]
        [InlineData("Enable = False|Name = Ad2|Description = D2|ProgramGuid = {prog}|AppliesToCollections = " + R2,
            "ModifyAdvertisementExDetailComponent|sAdvertisementExGuid={ad}|bEnable=false|sAdvertisementExName=Ad2|sAdvertisementExDescription=D2|sPackageGuid={pkg}|sProgramGuid={prog}|sAppliedToCollections=" + R2 + "|" + Ad, "")]
        [InlineData("Result = True|" + R3, "ModifyAppliesToCollectionComponent|sAdvertisementExGuid={ad}|sCollectionGuid=" + R3 + "|sAction=Add|" + Ad, "")]
        [InlineData("MinimumBandwidth = 64|MinimumConnectionSpeed = 128|MulticastPackage = True|RunFromServer = False",
            "SetAdvertisementExAgentSettingsComponent|sAdvertisementExGuid={ad}|bEnableVerboseReporting=true|bUseDefaultAgentSettings=false|bRunFromServer=false|bDownloadAndRunLocally=true|sDownloadLocallyBandwidth=64|sDownloadLocallySpeed=128|bDownloadPackageASAP=true|bMulticastPackage=true|" + Ad, "")]
        [InlineData("MinimumBandwidth = 65|DownloadPackageASAP = False|EnableVerboseReporting = True",
            "SetAdvertisementExAgentSettings2Component|sAdvertisementExGuid={ad}|sAgentDisplayName=A|sAgentDisplayDescription=AD|bEnableVerboseReporting=true|bUseDefaultAgentSettings=false|bRunFromServer=true|bDownloadAndRunLocally=false|sDownloadLocallyBandwidth=65|sDownloadLocallySpeed=1|bDownloadPackageASAP=false|bMulticastPackage=false|" + Ad, "")]
        [InlineData("DeferTime = 15|WakeOnLan = True|ScheduleRetry = False|WarnUserBeforeRunning = True",
            "SetAdvertisementExRunOptionsComponent|sAdvertisementExGuid={ad}|bIndependentExecution=true|bScheduleRetry=false|bRecoverySnapShot=false|bWakeOnLan=true|bTickleComputersInCollection=false|bNotifyUserWhenTaskAvailable=true|bWarnUserBeforeRunning=true|DeferTime=15|" + Ad, "")]
        [InlineData("RunASAP = True", "SetAdvertisementExScheduleRunASAPComponent|sAdvertisementExGuid={ad}|bRunASAP=true|" + Ad, "")]
        [InlineData("ScheduleXML = <schedule><runAt>2030-01-02T03:04:05</runAt></schedule>", "SetAdvertisementExScheduleRunAtComponent|sAdvertisementExGuid={ad}|sRunAt=2030-01-02T03:04:05|" + Ad, "")]
        [InlineData("ScheduleXML = <schedule><daily/></schedule>", "SetAdvertisementExScheduleScheduleXMLComponent|sAdvertisementExGuid={ad}|sScheduleXML=<schedule><daily/></schedule>|" + Ad, "")]
        [InlineData("AvailableFrom = 2030-01-01|AvaliableTo = 2031-01-01|RemoveAfterSuccessfulRun = True|UsesServersTime = True",
            "SetAvailabilityRemovalOptionsComponent|sAdvertisementExGuid={ad}|bRemoveAfterSuccessfulRun=true|sAvailableFrom=2030-01-01|bExpires=true|sAvaliableTo=2031-01-01|bUseServersTime=true|" + Ad, "")]
        [InlineData("Name = PkgB|Location = \\\\srv\\b|PackageDirectory = b", "CreatePackageExBasicComponent|sPackageName=PkgB|sPackageLocation=\\\\srv\\b|sPackageDirectory=b", "")]
        [InlineData("Description = CD|Publisher = Pub|Version = 1.0|Language = en|PurgeAfterDurationInMinutes = 60",
            "CreatePackageExDetailComponent|sPackageName=PkgC|sPackageLocation=\\\\srv\\c|sPackageDirectory=c|sPackageDescription=CD|sPackagePublisher=Pub|sPackageVersion=1.0|sPackageLanguage=en|PurgeAfterDurationInMinutes=60", "")]
        [InlineData("Name = Pkg2b|Location = \\\\srv\\2b", "ModifyPackageExBasicComponent|sPackageGuid={pkg2}|sPackageName=Pkg2b|sPackageLocation=\\\\srv\\2b|sPackageDirectory=2b|" + Pkg2, "")]
        [InlineData("Version = 2.0|PurgeAfterDurationInMinutes = 5|Description = P2", "ModifyPackageExDetailComponent|sPackageGuid={pkg2}|sPackageName=Pkg2c|sPackageLocation=\\\\srv\\2c|sPackageDirectory=2c|sPackageDescription=P2|sPackagePublisher=P|sPackageVersion=2.0|sPackageLanguage=de|PurgeAfterDurationInMinutes=5|" + Pkg2, "")]
        [InlineData("UpdateDistributionPointsComponentResult = True", "UpdateDistributionPointsComponent|sPackageGuid={pkg}", "")]
        [InlineData("Name = pkg|Location = \\\\srv\\pkg", "GetPackageExByGuidComponent|sPackageGuid={pkg}", "")]
        [InlineData("AgentDisplayName = AN|EnableVerboseEvents = True|AlternateDownloadDestinationLocation = C:\\dl", "SetPackageExAdvancedOptionsComponent|sPackageGuid={pkg2}|sAgentDisplayName=AN|sAgentDisplayDescription=AND|bEnableVerboseEvents=true|sAlternateDownloadDestinationLocation=C:\\dl|" + Pkg2, "")]
        [InlineData("SelectedPackageServers = " + R1 + "," + R2, "SetPackageExPackageServerOptionsComponent|sPackageGuid={pkg2}|bAllOrSpecificPackageServers=false|sPackageServerGuids=" + R1 + "," + R2 + "," + R1 + "|sLocationOnPackageServer=D:\\p|" + Pkg2, "")]
        [InlineData("RunForSpecifiedUsers = True|UsersToRunList = alice", "AssignSoftwarePortalSecurityComponent|sProgramGuid={prog}|sPermissionGuid=" + R1 + "|sUserName=alice|sAction=Add|" + Prog, "")]
        [InlineData("Name = PB|CommandLine = run.exe", "CreateProgramExBasicComponent|sProgramName=PB|sCommandLine=run.exe", "")]
        [InlineData("CreateProgramExDetailComponentResult = SWDSolnProgramDetails|SuccessCodes = 0,3010|EstimatedDiskSpace = 100|TerminateAfter = 30",
            "CreateProgramExDetailComponent|sProgramName=PD|sCommandLine=inst.exe|sProgramDescription=D|sProgramWorkingDirectory=C:\\w|sEstimatedDiskSpace=100|sEstimatedRunTime=5|sTerminateAfter=30|sSuccessCodes=0,3010|sFailureCodes=1603", "")]
        [InlineData("Name = prog|Guid = {prog}", "GetProgramExByGuidComponent|sProgramGuid={prog}", "")]
        [InlineData("GetProgramsFromPackageComponentResult = 2 item(s)|Guid = {prog}|Guid = {prog2}", "GetProgramsFromPackageComponent|sPackageGuid={pkg}", "")]
        [InlineData("Name = P2b|CommandLine = x.exe", "ModifyProgramExBasicComponent|sProgramGuid={prog2}|sProgramName=P2b|sCommandLine=x.exe|" + Prog2, "")]
        [InlineData("EstimatedDiskSpace = 200|WorkingDirectory = C:\\w2|FailureCodes = 1", "ModifyProgramExDetailComponent|sProgramGuid={prog2}|sProgramName=P2c|sCommandLine=y.exe|sProgramDescription=D|sProgramWorkingDirectory=C:\\w2|sEstimatedDiskSpace=200|sEstimatedRunTime=6|sTerminateAfter=31|sSuccessCodes=0|sFailureCodes=1|" + Prog2, "")]
        [InlineData("UserName = bob|UserPassword = (null)|CanRunOptionType = 3|RunOnceForEachLoggedOnUser = True",
            "SetProgramExecutionOptionsComponent|sProgramGuid={prog}|sStartingWindow=1|sRunWithRights=2|sUserDomain=DOM|sUserName=bob|sUserPassword=pw|sUserConfirmPassword=pw|sProgramCanRun=3|sUserInputRequired=no|sRunOnceForEachLoggedOnUser=yes|" + Prog, "")]
        [InlineData("RequiresNWConnection = True|MinimumSpeedOptions = 2", "SetProgramNetworkOptionsComponent|sProgramGuid={prog}|sProgramRequiresNWConnection=true|sMinimumSpeedOptions=2|" + Prog, "")]
        [InlineData("Result = True|Guid = {lone}", "SetProgramPackageMappingComponent|sPackageGuid={pkg2}|sProgramGuid={lone}|sAction=Add|" + Programs2, "")]
        [InlineData("AfterRunningActionType = 2|DeferTimeforRestartInMinutes = 10|ForceRunningApplicationToCloseOnRestart = True", "SetProgramRunOptionsComponent|sProgramGuid={prog}|sActionAfterRunning=2|sDeferTimeforRestartInMinutes=10|sForceRunningApplicationToCloseOnRestart=1|" + Prog, "")]
        public void Job_runs_on_its_default_url_and_shows_its_effect(string expected, string args, string name)
        {
            // The name goes into {0} before the split on |, so a name cannot contain a pipe. Run
            // then fills each piece's {key} with its Guid.
            string output = Run(args.Replace("{0}", name).Split('|'));
            // Each fragment is filled the same way and only has to appear somewhere in the output,
            // so neither its order nor the surrounding fields are checked.
            foreach (string e in expected.Split('|')) Assert.Contains(Fill(e), output);
        }

        /// <summary>
        /// Each row pairs part of the expected message with a job whose inputs break one rule.
        /// Examples are an expiry date set a year before the available date, a password that
        /// differs from its confirmation, a speed given as text, and the unpackaged program lone
        /// used where a packaged program is needed.
        /// </summary>
        [Theory]
        [InlineData("ValueType webparam cannot be ignored", "CreatePackageComponent|Usage_Input_folderGuid=Ignore|packageName=X|folderGuid=" + R1 + "|sourceLocationUNC=\\\\s\\x|priority=2|packageType=MSI|displayName=N|displayDescription=D")]
        [InlineData("This process requires a Create...Token component", "GetProgramExByGuidComponent|sProgramGuid={prog}|SecurityToken=noToken")]
        [InlineData("No SWDPackage with guid '" + R2 + "'", "UpdateDistributionPointsComponent1|packageGuid=" + R2)]
        [InlineData("Program 'lone' is not in package 'pkg'", "ModifyAdvertisementExBasicComponent|sAdvertisementExGuid={ad}|sPackageGuid={pkg}|sProgramGuid={lone}")]
        [InlineData("Program 'lone' is in no package", "CreateAdvertismentComponent1|" + Adv + "|programGuid={lone}")]
        [InlineData("The password and its confirmation differ", "SetProgramExecutionOptionsComponent|sProgramGuid={prog}|sUserPassword=a|sUserConfirmPassword=b")]
        [InlineData("'fast' is not a whole number", "SetProgramNetworkOptionsComponent|sProgramGuid={prog}|sProgramRequiresNWConnection=true|sMinimumSpeedOptions=fast")]
        [InlineData("The advertisement would expire before it is available", "SetAvailabilityRemovalOptionsComponent|sAdvertisementExGuid={ad}|bRemoveAfterSuccessfulRun=false|sAvailableFrom=2030-01-01|bExpires=true|sAvaliableTo=2029-01-01|bUseServersTime=false")]
        [InlineData("Unknown action 'Toggle' (Add or Remove)", "SetProgramPackageMappingComponent|sPackageGuid={pkg}|sProgramGuid={prog}|sAction=Toggle")]
        public void Job_fails_with_the_reason(string reason, string args)
        {
            // Record.Exception catches any exception type, so a row passes as long as some
            // exception is thrown and its message holds the reason.
            Exception e = Record.Exception(() => Run(args.Split('|')));
            Assert.NotNull(e);
            // Filled like the arguments, so a reason could name an item by its key; the message
            // only has to contain the reason.
            Assert.Contains(Fill(reason), e.Message);
        }

        [Fact]
        public void A_required_input_left_empty_is_reported_before_the_run_and_an_ignored_text_input_keeps_the_value()
        {
            // Collects, as text, the problems Load finds in the inputs.
            var reasons = new StringWriter();
            // Marks sCommandLine as Mandatory through the Usage_Input_ prefix while leaving the
            // input itself out.
            string[] args = { "CreateProgramExBasicComponent", "sProgramName=NoCommand", "Usage_Input_sCommandLine=Mandatory" };
            // Finds the component type from its name and loads only the inputs after it, so the
            // finding below comes from loading, not from running.
            ComponentRunner.Runner.Load(ComponentRunner.Runner.FindType(args[0]), args.Skip(1), reasons);
            Assert.Contains("invalid: MustFix: 'sCommandLine' must be filled in", reasons.ToString());
            // Running the same arguments anyway fails inside the job with a SoapException that
            // carries a different message from Load's.
            Assert.Contains("A command line is required", Assert.IsType<SoapException>(Record.Exception(() => Run(args))).Message);
            // With Usage_Input_sProgramName=Ignore, the supplied name Renamed is not applied while
            // the command line is, and the chained read shows both.
            string kept = Run("ModifyProgramExBasicComponent", "sProgramGuid={prog}", "Usage_Input_sProgramName=Ignore", "sProgramName=Renamed", "sCommandLine=z.exe", "--then", "GetProgramExByGuidComponent", "sProgramGuid={prog}");
            Assert.Contains("CommandLine = z.exe", kept);
            // The name is still prog from Setup, which shows that the ignored input kept the
            // stored value.
            Assert.Contains("Name = prog", kept);
        }

        [Fact]
        public void Every_SWD_data_handler_creates_a_value_or_an_empty_array_of_its_type()
        {
            // Takes the handler types whose namespace starts with Brareza.WebServices.SWD, plus
            // the type named RetrieveByDataHandler, from the assembly of SWDItemDetails.
            var handlers = typeof(Brareza.WebServices.SWD.SWDItemDetails).Assembly.GetTypes()
                .Where(t => typeof(IDataHandler).IsAssignableFrom(t) && !t.IsAbstract && (t.Namespace.StartsWith("Brareza.WebServices.SWD") || t.Name == "RetrieveByDataHandler"))
                .Select(t => (IDataHandler)Activator.CreateInstance(t)).ToArray();
            // An exact count, so adding a matching handler or dropping one makes this test fail.
            Assert.Equal(5, handlers.Length);
            // The same checks as the ElroLia handler test: an instance of DataType for false, and
            // an empty array of exactly DataType[] for true.
            Assert.All(handlers, h =>
            {
                Assert.IsAssignableFrom(h.DataType, h.CreateNew(false));
                object array = h.CreateNew(true);
                Assert.IsType(h.DataType.MakeArrayType(), array);
                Assert.Empty((Array)array);
            });
        }
    }
}
