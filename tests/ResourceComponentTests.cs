/*
 * Runs the resource components as process steps through Start.Run against the "NS" collection's
 * server. The resources the steps act on are first created directly with ResourceService. Save
 * builds resources by reflection from a type name and can fill one data section. Read turns ids
 * into a step that loads them into a flow variable. Run expands short step strings into full
 * component arguments carrying the server inputs, and IdsOf reduces results to Guid arrays. Tests
 * compare the flow variables with the saved ids, or read stored state again with ResourceService
 * to see what the steps changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using ElroLia;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using Xunit;

namespace Tests
{
    /// <summary>The ElroLia resource components run through the start as process steps against the NS stand-in; the resources
    /// they act on are made first with ElroLia.ResourceService and reach the steps through flow variables.</summary>
    [Collection("NS")]
    public class ResourceComponentTests
    {
        /// <summary>
        /// Server name passed to every direct ResourceService call.
        /// </summary>
        private const string Ns = "localhost";
        /// <summary>
        /// Token for the direct calls; the components take theirs from the inputs in NsInputs
        /// instead.
        /// </summary>
        private static readonly ProxySecurityToken Token = new ProxySecurityToken("tests", "tests", "");
        /// <summary>
        /// Added to every component step; the server name is given as an @ reference, the token
        /// input without @.
        /// </summary>
        private static readonly string[] NsInputs = { "NotificationServerName=@[Global].NotificationServer", "SecurityToken=[Global].NSAuthenticationToken" };
        /// <summary>
        /// xUnit creates a new test class instance per test, so each test gets its own service
        /// object.
        /// </summary>
        private readonly ResourceService rs = new ResourceService();

        /// <summary>Saves one new resource of the type per name with ResourceService.Save&lt;type&gt;, with an empty row of the section when one is named.</summary>
        private Guid[] Save(string type, string section, params string[] names)
        {
            // The type name is looked up in the service's own assembly and namespace, so it must
            // match a class there exactly.
            Type t = typeof(ResourceService).Assembly.GetType("ElroLia." + type);
            return names.Select(n =>
            {
                // Every named type must derive from BaseResource and have a public parameterless
                // constructor.
                var r = (BaseResource)Activator.CreateInstance(t);
                r.Name = n;
                PropertyInfo p = section == null ? null : t.GetProperty(section);
                // For an array property the row type is its element type; otherwise it is the
                // property type itself.
                Type row = p == null ? null : p.PropertyType.GetElementType() ?? p.PropertyType;
                // ArrayList.ToArray(row) yields a typed array holding one empty row, e.g. an
                // Audit[] of length 1, which a plain object[] could not be assigned to.
                if (p != null) p.SetValue(r, p.PropertyType.IsArray ? new ArrayList { Activator.CreateInstance(row) }.ToArray(row) : Activator.CreateInstance(row), null);
                // Calls the matching SaveX method, such as SaveAsset, whose returned Guid is kept;
                // the ids follow the order of names.
                return (Guid)typeof(ResourceService).GetMethod("Save" + type).Invoke(rs, new object[] { r, Ns, Token });
            }).ToArray();
        }

        private static bool HasSection(BaseResource r, string section)
        {
            // Throws if the resource type has no property of that name.
            object value = r.GetType().GetProperty(section).GetValue(r, null);
            // An array section counts only when it has rows; any other section counts when it is
            // not null.
            return value is Array ? ((Array)value).Length > 0 : value != null;
        }

        /// <summary>Each step "Name Prop=value ..." runs the component NameComponent with the NS inputs; "--var ..." steps add flow variables.</summary>
        private static ProcessData Run(out string output, params string[] steps)
        {
            var args = new List<string>();
            foreach (string step in steps)
            {
                // Words split on single spaces, so no value can contain a space.
                string[] words = step.Split(' ');
                // Steps starting with "--", such as "--var ...", are passed through as written.
                if (!step.StartsWith("--"))
                {
                    // "--then" goes before every component step but the first; a leading "--var"
                    // step does not count as a component.
                    if (args.Any(a => a.EndsWith("Component"))) args.Add("--then");
                    // E.g. "GetAllUsers ResultVariableName=x" becomes GetAllUsersComponent, the
                    // two server inputs, then ResultVariableName=x.
                    words = new[] { words[0] + "Component" }.Concat(NsInputs).Concat(words.Skip(1)).ToArray();
                }
                args.AddRange(words);
            }
            return Start.Run(out output, args.ToArray());
        }

        /// <summary>
        /// Comma-joined in order, the form the ids inputs and array variables take.
        /// </summary>
        private static string Ids(IEnumerable<Guid> ids) { return string.Join(",", ids); }

        /// <summary>The step that puts the resources in the flow variable; types with no ...ByIds component come in as references their data handler makes.</summary>
        private static string Read(string type, string name, params Guid[] ids)
        {
            // E.g. Read("ComputerType", "c", x, y) gives "--var c:ComputerType[]=x,y", while
            // Read("User", "u", z) gives a GetUserByIds step storing into u.
            return type.EndsWith("Type") ? "--var " + name + ":" + type + "[]=" + Ids(ids) : "Get" + type + "ByIds ids=" + Ids(ids) + " ResultVariableName=" + name;
        }

        /// <summary>
        /// Accepts an array or a single resource, so results of either shape compare as Guid
        /// arrays.
        /// </summary>
        private static Guid[] IdsOf(object value) { return (value as Array ?? new[] { value }).Cast<BaseResource>().Select(r => r.Id).ToArray(); }

        [Theory]
        [InlineData("Asset", "Identity")]
        [InlineData("Catalog", "CatalogDetails")]
        [InlineData("CatalogItem", "CatalogItemInformation")]
        [InlineData("Computer", "RackUnits")]
        [InlineData("CostCenter", "CostCenterDetails")]
        [InlineData("Department", "DepartmentDetails")]
        [InlineData("FixedAssetCatalogItem", "Manufacturer")]
        [InlineData("Invoice", "InvoiceInformation")]
        [InlineData("Location", "LocationDetails")]
        [InlineData("PurchaseOrder", "PurchaseOrderInformation")]
        [InlineData("Service", "Comment")]
        [InlineData("System", "Audit")]
        [InlineData("User", "GlobalUserGeneralDetails")]
        public void GetAll_lists_every_saved_resource_of_the_type_and_GetByIds_the_ones_asked_in_their_order(string type, string fetch)
        {
            // Each saved resource gets the named section filled, so the fetched data can be
            // checked below.
            Guid[] ids = Save(type, fetch, type + "-1", type + "-2");
            string output;
            // The ids are asked in reverse, so the check below shows GetByIds keeps the requested
            // order rather than the saved one.
            ProcessData data = Run(out output, "GetAll" + type + "s fetchDataWith=" + fetch + " ResultVariableName=all",
                "Get" + type + "ByIds ids=" + Ids(ids.Reverse()) + " fetchDataWith=" + fetch + " ResultVariableName=some");
            // Subset rather than equality, since resources from other tests may also exist on the
            // server.
            Assert.Subset(new HashSet<Guid>(IdsOf(data["all"])), new HashSet<Guid>(ids));
            // Reverse is applied again here, so the expected order is the one the step was asked
            // for.
            Assert.Equal(ids.Reverse(), IdsOf(data["some"]));
            Assert.Equal(new[] { type + "-2", type + "-1" }, ((BaseResource[])data["some"]).Select(r => r.Name));
            // Both the saved resources found in the full list and every fetched one must carry the
            // section named in fetchDataWith.
            Assert.All(((BaseResource[])data["all"]).Where(r => ids.Contains(r.Id)).Concat((BaseResource[])data["some"]), r => Assert.True(HasSection(r, fetch)));
        }

        [Theory]
        [InlineData("AssetsForUser", "User", "user", "Asset", "assets", false)]
        [InlineData("AssociatedAssetsForAsset", "Asset", "asset", "Asset", "associatedAssets", true)]
        [InlineData("BusinessOwnerForService", "Service", "service", "User", "businessOwner", true)]
        [InlineData("ChangeOwnerForService", "Service", "service", "User", "changeOwner", true)]
        [InlineData("CostCenterForAsset", "Asset", "asset", "CostCenter", "costCenter", true)]
        [InlineData("CostCenterForDepartment", "Department", "department", "CostCenter", "costCenter", true)]
        [InlineData("CostCenterForLocation", "Location", "location", "CostCenter", "costCenter", true)]
        [InlineData("DepartmentForAsset", "Asset", "asset", "Department", "department", true)]
        [InlineData("DepartmentForUser", "User", "user", "Department", "department", true)]
        [InlineData("DependentCIsForService", "Service", "service", "Asset", "dependentCIs", true)]
        [InlineData("HierarchyForLocation", "Location", "location", "Location", "hierarchy", true)]
        [InlineData("ITOwnerForService", "Service", "service", "User", "iTOwner", true)]
        [InlineData("LocationForAsset", "Asset", "asset", "Location", "location", true)]
        [InlineData("LocationForCostCenter", "CostCenter", "costCenter", "Location", "location", true)]
        [InlineData("LocationForDepartment", "Department", "department", "Location", "location", true)]
        [InlineData("LocationForUser", "User", "user", "Location", "location", true)]
        [InlineData("ManagerForCostCenter", "CostCenter", "costCenter", "User", "manager", true)]
        [InlineData("ManagerForDepartment", "Department", "department", "User", "manager", true)]
        [InlineData("ManagerForLocation", "Location", "location", "User", "manager", true)]
        [InlineData("ManagerForUser", "User", "user", "User", "manager", true)]
        [InlineData("StatusForAsset", "Asset", "asset", "FixedAssetStatusResourceType", "status", true)]
        [InlineData("SupportingSystemsForService", "Service", "service", "System", "supportingSystems", true)]
        [InlineData("SystemsForSystem", "System", "parentSystem", "System", "systems", false)]
        [InlineData("TypeForComputer", "Computer", "computer", "ComputerType", "type", true)]
        [InlineData("UserOwnersForAsset", "Asset", "asset", "User", "userOwners", true)]
        public void Set_then_Get_shows_the_new_link_and_a_second_Set_replaces_it_where_the_code_clears_first(string relation, string parentType, string parent, string childType, string child, bool replaces)
        {
            // One parent and two children per relation, all without sections.
            Guid p = Save(parentType, null, relation + "-parent")[0];
            Guid[] c = Save(childType, null, relation + "-a", relation + "-b");
            // Department for an asset has no Get component: its link is read with ResourceService.
            bool noGet = relation == "DepartmentForAsset";
            // Loads p and c into flow variables before the Set steps refer to them by index.
            var steps = new List<string> { Read(parentType, "p", p), Read(childType, "c", c) };
            for (int i = 0; i < 2; i++)
            {
                // The first pass links child a, the second child b.
                steps.Add("Set" + relation + " " + parent + "=@p[0] " + child + "=@c[" + i + "]");
                // For the system relation the Get input is named system, while the Set takes
                // parentSystem.
                if (!noGet) steps.Add("Get" + relation + " " + (parent == "parentSystem" ? "system" : parent) + "=@p[0] ResultVariableName=r" + i);
            }
            string output;
            ProcessData data = Run(out output, steps.ToArray());
            // After the first Set only child a is linked.
            if (!noGet) Assert.Equal(new[] { c[0] }, IdsOf(data["r0"]));
            // When replaces is false both children remain linked, in c's order; when true only
            // child b is left.
            Assert.Equal(replaces ? new[] { c[1] } : c, noGet ? new[] { rs.GetDepartmentForAssetById(p, Ns, Token).Id } : IdsOf(data["r1"]));
        }

        [Fact]
        public void Barcode_and_serial_number_are_written_to_the_asset_and_read_back()
        {
            Guid[] a = Save("Asset", null, "Scanner", "Plotter");
            string output;
            // Asset 0 gets its barcode set twice, asset 1 only a serial number, and asset 0's
            // serial number is read without ever being set.
            ProcessData data = Run(out output, Read("Asset", "a", a),
                "SetBarcodeForAsset barcode=BC-7 asset=@a[0]", "SetSerialNumberForAsset serialNumber=SN-8 asset=@a[1]",
                "SetBarcodeForAsset barcode=BC-9 asset=@a[0]", "GetBarcodeForAsset asset=@a[0] ResultVariableName=bc",
                "GetSerialNumberForAsset asset=@a[1] ResultVariableName=sn", "GetSerialNumberForAsset asset=@a[0] ResultVariableName=none");
            // The second barcode replaced the first.
            Assert.Equal("BC-9", data["bc"]);
            Assert.Equal("SN-8", data["sn"]);
            // An asset with no serial number reads as an empty string, not null.
            Assert.Equal("", data["none"]);
        }

        [Fact]
        public void Setting_the_barcode_keeps_the_assets_other_list_sections()
        {
            // Two list sections are filled so the barcode step can be checked not to drop them.
            var asset = new Asset { Name = "Keeps", Audit = new[] { new Audit { UserId = "u1" } }, OwnershipDetails = new[] { new OwnershipDetails { OwnershipPercentage = "40" } } };
            rs.SaveAsset(asset, Ns, Token);
            string output;
            Run(out output, Read("Asset", "a", asset.Id), "SetBarcodeForAsset barcode=BC-1 asset=@a[0]");
            // Fetches both lists and Identity, which holds the barcode.
            Asset read = rs.GetAssetByIds(new[] { asset.Id }, new[] { AssetDataClasses.Audit, AssetDataClasses.OwnershipDetails, AssetDataClasses.Identity }, Ns, Token)[0];
            Assert.Equal(new object[] { "u1", "40", "BC-1" }, new object[] { read.Audit.Single().UserId, read.OwnershipDetails.Single().OwnershipPercentage, read.Identity.Barcode });
            // A section that was fetched and has no rows still comes back empty, not as an unfetched one.
            var bare = new Asset { Name = "Bare" };
            rs.SaveAsset(bare, Ns, Token);
            Assert.Empty(rs.GetAssetByIds(new[] { bare.Id }, new[] { AssetDataClasses.Audit }, Ns, Token)[0].Audit);
        }

        [Fact]
        public void A_purchase_request_is_saved_approved_turned_into_an_order_that_is_saved_received_and_invoiced()
        {
            string output;
            // The empty --var gives a new PurchaseRequest, and each later step reads variables set
            // by earlier ones, e.g. GetPurchaseOrderByIds uses poId from SavePurchaseOrder.
            ProcessData data = Run(out output, "--var pr:PurchaseRequest=", "SavePurchaseRequest purchaseRequest=@pr ResultVariableName=prId",
                "ApprovePurchaseRequest request=@pr", "CreatePurchaseOrderFromPurchaseRequest request=@pr ResultVariableName=po",
                "SavePurchaseOrder purchaseOrder=@po ResultVariableName=poId", "GetLinkForReceivingItemsFromPurchaseOrder order=@po ResultVariableName=link",
                "CreateInvoiceFromPurchaseOrder order=@po ResultVariableName=inv", "SaveInvoice invoice=@inv ResultVariableName=invId",
                "GetPurchaseOrderByIds ids=@poId ResultVariableName=pos", "GetInvoiceByIds ids=@invId ResultVariableName=invs");
            Guid pr = (Guid)data["prId"], po = (Guid)data["poId"];
            // Approval is checked on the stored request, read with only its status section.
            Assert.Equal("Approved", rs.GetPurchaseRequestByIds(new[] { pr }, new[] { PurchaseRequestDataClasses.RequestStatus }, Ns, Token)[0].RequestStatus.ApprovalStatus);
            Assert.Equal(new[] { po }, IdsOf(data["pos"]));
            // The link must end with the receiving-items constant followed by the saved order's
            // id.
            Assert.EndsWith("ItemGuid=" + ResourceService.GET_URL_FOR_RECEIVING_ITEMS_PO + "&ResourceGuid=" + po, (string)data["link"]);
            Assert.Equal(new[] { (Guid)data["invId"] }, IdsOf(data["invs"]));
        }

        [Fact]
        public void Serial_numbers_are_added_once_to_a_lease_schedule_and_removed_and_the_schedule_items_run()
        {
            var schedule = new LeaseSchedule { Name = "Lease-7" };
            // schedule.Id is read after this save for the --var step.
            rs.SaveLeaseSchedule(schedule, Ns, Token);
            string output;
            // SN-1 is added twice and then removed once; only SN-2 may remain, so the second add
            // must not have made a second entry.
            Run(out output, "--var ls:LeaseSchedule=" + schedule.Id, "AddSerialNumberToLeaseSchedule serialNumber=SN-1 leaseSchedule=@ls",
                "AddSerialNumberToLeaseSchedule serialNumber=SN-2 leaseSchedule=@ls", "AddSerialNumberToLeaseSchedule serialNumber=SN-1 leaseSchedule=@ls",
                "RemoveSerialNumberFromLeaseSchedule serialNumber=SN-1 leaseSchedule=@ls", "SyncHierarchyCollections", "UpdateNetworkResourceLocation");
            LeaseSchedule read = rs.GetLeaseScheduleByIds(new[] { schedule.Id }, new[] { LeaseScheduleDataClasses.CoveredHardware }, Ns, Token)[0];
            // Only CoveredHardware is fetched, and its serial numbers are compared in order.
            Assert.Equal(new[] { "SN-2" }, read.CoveredHardware.Select(h => h.SerialNumber));
        }

        [Fact]
        public void Every_result_variable_name_is_required_and_the_other_inputs_are_not_checked_before_the_run()
        {
            // Every type in the components' namespace is loaded, whether or not it has the
            // property.
            foreach (Type t in typeof(AssetDataHandler).Assembly.GetTypes().Where(t => t.Namespace == "Brareza.ResourceComponents"))
            {
                var output = new StringWriter();
                bool hasResult = t.GetProperty("ResultVariableName") != null;
                // An empty ResultVariableName is the only input given, so any invalid line must
                // come from it.
                ComponentRunner.Runner.Load(t, hasResult ? new[] { "ResultVariableName=" } : new string[0], output);
                // Only the first line starting with "invalid" is compared; types without the
                // property must print none.
                Assert.Equal(hasResult ? "invalid: MustFix: 'Result Variable Name' must be supplied" : null, output.ToString().Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith("invalid")));
            }
            Guid u = Save("User", null, "Lone")[0];
            string o;
            // SetManagerForUser is given no manager input, yet it throws NullReferenceException
            // only when the step runs.
            Assert.Throws<NullReferenceException>(() => Run(out o, Read("User", "u", u), "SetManagerForUser user=@u[0]"));
        }

        [Fact]
        public void A_null_result_fails_the_step_unless_MethodCanReturnNull_is_on()
        {
            Guid u = Save("User", null, "NoManager")[0];
            string output;
            // The user has no manager, so the Get step's result is null.
            Exception e = Record.Exception(() => Run(out output, Read("User", "u", u), "GetManagerForUser user=@u[0] ResultVariableName=m"));
            Assert.Equal("Null return is not allowed", e.Message);
            // With MethodCanReturnNull on, the same step succeeds and m holds null.
            Assert.Null(Run(out output, Read("User", "u", u), "GetManagerForUser user=@u[0] MethodCanReturnNull=True ResultVariableName=m")["m"]);
        }

        [Fact]
        public void Without_a_token_a_call_fails_also_after_another_caller_built_its_client()
        {
            // A separate ComponentRunner.exe process under mono gets the server name but no
            // SecurityToken, so nothing set in this test process reaches it.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ComponentRunner.exe") + "\" SyncHierarchyCollectionsComponent NotificationServerName=@[Global].NotificationServer")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                // ReadToEnd returns once the child closes its standard error.
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                // Exit code 1 and a "failed: " prefix on standard error mark the failure.
                Assert.Equal(1, process.ExitCode);
                Assert.StartsWith("failed: ", error);
            }
            string output;
            // The first step runs with the token; the second, in the same run, passes an empty
            // SecurityToken and must still throw after the first call has run.
            Assert.Throws<NullReferenceException>(() => Run(out output, "GetAllUsers ResultVariableName=first", "GetAllUsers ResultVariableName=users SecurityToken="));
        }
    }
}
