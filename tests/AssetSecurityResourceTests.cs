/*
 * Runs the asset, contact, report, security and resource jobs end to end through Start.Run, each
 * test passing name=value arguments and reading a named output back from the ProcessData returned.
 * Computers come from Push, which runs the agent push job for names in this run's domain D and
 * then looks each one up by name and domain, so most tests depend on that job registering
 * computers first. Results that other jobs leave on resources are checked through
 * GetResourceByContextComponent with conditions joined by ';'. The last tests load components
 * without running them, or expect a run to throw, to check validation and failure messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Alvovio.Workflow.Core.ItemMgmtWS;
using LogicBase.Core.Data;
using Xunit;

namespace Tests
{
    /// <summary>Brareza.WebServices' Asset, Contact, Reports, Security and Resource jobs through the start against the NS stand-in.</summary>
    [Collection("NS")]
    public class AssetSecurityResourceTests
    {
        // A domain of its own keeps this run's resources apart from those of other runs against the same NS.
        private static readonly string D = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The printed output is dropped; the ProcessData returned holds the variables the job
        /// wrote, so callers index it by the output name they chose.
        /// </summary>
        private static ProcessData Run(params string[] args) { string output; return Start.Run(out output, args); }
        /// <summary>
        /// Appends Result=r so the job writes its result into variable r, then reads r back; e.g.
        /// Out("GetAssetStatusNamesComponent") runs the job with the single argument Result=r and
        /// returns data["r"].
        /// </summary>
        private static object Out(params string[] args) { return Run(args.Concat(new[] { "Result=r" }).ToArray())["r"]; }
        /// <summary>
        /// The lookup is always within D. The tests expect Guid.Empty rather than an exception when
        /// no computer is found, which the merge test relies on.
        /// </summary>
        private static Guid Computer(string name) { return (Guid)Out("GetComputerByNameAndDomainComponent", "name=" + name, "domain=" + D); }
        /// <summary>
        /// parameters holds key=value conditions joined by ';', e.g. "Status=Retired;Domain=" + D.
        /// The tests expect back the GUIDs of resources matching all of them.
        /// </summary>
        private static Guid[] Context(string parameters) { return (Guid[])Out("GetResourceByContextComponent", "parameters=" + parameters); }
        private static string Csv(params Guid[] guids) { return string.Join(",", guids); }
        /// <summary>
        /// Six hex characters from a fresh GUID keep names apart between tests and between runs;
        /// e.g. Unique("role") gives "role" followed by six characters.
        /// </summary>
        private static string Unique(string name) { return name + Guid.NewGuid().ToString("N").Substring(0, 6); }
        /// <summary>
        /// Returns the new role's GUID as a string, the form later role jobs take in roleGuid.
        /// </summary>
        private static string NewRole() { return (string)Out("CreateNewRoleComponent", "roleName=" + Unique("role"), "roleDescription=Operators"); }
        /// <summary>
        /// Gives the item as XML, which the role tests search for &lt;prop&gt; elements by exact
        /// text.
        /// </summary>
        private static string Props(string itemGuid) { return (string)Out("ExportItemXmlStringComponent1", "itemGuid=" + itemGuid); }

        private static Guid[] Push(params string[] names)
        {
            // Each name is qualified as D\name before the names are joined with commas, so every
            // pushed computer lands in this run's domain. The installer settings given here are
            // what the push test later expects as AgentPushedBy, AgentInstallPath and
            // AgentOptions.
            Run("PushBrarezaAgentToComputersComponent", "computerNames=" + string.Join(",", names.Select(n => D + "\\" + n)), "showInStartMenu=true",
                "showInSysTray=false", "useProxy=false", "showInAddRemove=true", "overrideInstallPath=/opt/agent", "useSuppliedCredentials=true",
                "userName=" + D + "\\adm", "password=secret");
            // The push job's result is not used; each computer's GUID is found afterwards by name
            // in D, keeping the order of the names given.
            return names.Select(Computer).ToArray();
        }

        private static long NewContact(string name)
        {
            // The result is the contact id, cast to long. ntId and email are built from the name
            // so the view tests can look the contact up by either.
            return (long)Out("CreateContactComponent", "name=" + name, "ntId=" + D + "\\" + name, "email=" + name + "@example.org");
        }

        [Theory]
        [InlineData("CreateResourceAssociationComponent")]
        [InlineData("CreateResourceAssociationComponent1")]
        public void CreateResourceAssociation_links_the_child_to_the_parent_under_the_association_type(string type)
        {
            // Two fresh computers: pc[0] becomes the parent and pc[1] the child.
            Guid[] pc = Push(Unique("asP"), Unique("asC"));
            // A fresh GUID as association type keeps the lookup below free of links made by other
            // tests or runs.
            string association = Guid.NewGuid().ToString();
            Run(type, "resourceAssociationTypeGuid=" + association, "parentResourceGuid=" + pc[0], "childResourceGuid=" + pc[1]);
            // The context query uses the association type as key and the child's GUID as value,
            // and expects only the parent back.
            Assert.Equal(new[] { pc[0] }, Context(association + "=" + pc[1]));
        }

        [Fact]
        public void SetAssetStatus_sets_each_resource_listed_and_refuses_a_status_the_NS_does_not_know()
        {
            Guid[] pc = Push(Unique("stA"), Unique("stB"));
            // Lowercase "retired" is accepted, and the query below finds both computers under
            // "Retired", so the test expects status names to be matched without regard to case.
            Assert.True((bool)Out("SetAssetStatusComponent", "resourceGuids=" + Csv(pc), "statusName=retired"));
            // An unknown status gives false; the query below expects it to leave the earlier
            // status on both computers.
            Assert.False((bool)Out("SetAssetStatusComponent", "resourceGuids=" + Csv(pc), "statusName=Sold"));
            // Domain=D keeps the query to this run's computers, and these two are the only ones in
            // D given a status, so pc can be compared exactly, order included.
            Assert.Equal(pc, Context("Status=Retired;Domain=" + D));
        }

        [Fact]
        public void GetAssetStatusNames_lists_the_names_SetAssetStatus_takes()
        {
            Assert.Contains("Retired", (string[])Out("GetAssetStatusNamesComponent"));
        }

        [Fact]
        public void CreateContact_gives_each_new_contact_the_next_id()
        {
            // Consecutive contacts must get consecutive ids: if ann gets 41, bob must get 42.
            Assert.Equal(NewContact(Unique("ann")) + 1, NewContact(Unique("bob")));
        }

        [Fact]
        public void ViewContact_finds_the_contact_by_email()
        {
            string name = Unique("cid");
            NewContact(name);
            // The expected value has the form name <email>, and the contact is found through
            // retrieveBy=EmailAddress.
            Assert.Equal(name + " <" + name + "@example.org>", Out("ViewContactComponent", "retrieve=" + name + "@example.org", "retrieveBy=EmailAddress"));
        }

        [Fact]
        public void EditContactField_sets_the_field_of_the_contact_found_and_gives_its_id()
        {
            string name = Unique("eve");
            long id = NewContact(name);
            // The edit job returns the id of the contact it changed; the field is then read back
            // by Id rather than Name, showing that same contact was changed.
            Assert.Equal(id, Out("EditContactFieldComponent", "retrieve=" + name, "retrieveBy=Name", "fieldName=Phone", "newValue=555-0100"));
            Assert.Equal("555-0100", Out("ViewContactFieldComponent", "retrieve=" + id, "retrieveBy=Id", "fieldName=Phone"));
        }

        [Fact]
        public void ViewContactComplete_gives_every_field()
        {
            string name = Unique("fay");
            long id = NewContact(name);
            // Looked up by NT id in the form D\name; the result is a string of XML whose child
            // elements are compared in order.
            XElement contact = XElement.Parse((string)Out("ViewContactCompleteComponent", "retrieve=" + D + "\\" + name, "retrieveBy=NtId"));
            // Order matters: id, name, NT id, then email.
            Assert.Equal(new[] { id.ToString(), name, D + "\\" + name, name + "@example.org" }, contact.Elements().Select(f => f.Value));
        }

        [Fact]
        public void ViewContactField_gives_one_field_of_the_contact_found()
        {
            string name = Unique("gus");
            NewContact(name);
            Assert.Equal(name + "@example.org", Out("ViewContactFieldComponent", "retrieve=" + D + "\\" + name, "retrieveBy=NtId", "fieldName=Email"));
        }

        [Theory]
        [InlineData("CreateReportComponent")]
        [InlineData("CreateReportComponent1")]
        public void CreateReport_creates_a_report_the_Item_service_finds_in_its_folder(string type)
        {
            // A fresh folder GUID means the folder query below finds only this report.
            string folder = Guid.NewGuid().ToString(), name = Unique("report");
            var report = (ItemDetails)Out(type, "reportName=" + name, "folderGuid=" + folder, "SQLQuery=select 1");
            var found = (ItemDetails[])Out("GetItemsInFolderComponent1", "folderGuid=" + folder);
            // Name, type and GUID are joined into one string per item, so a single comparison
            // checks all three and that no other item is in the folder.
            Assert.Equal(new[] { name + " Report " + report.Guid }, found.Select(i => i.Name + " " + i.TypeName + " " + i.Guid));
        }

        [Fact]
        public void CreateNewRole_creates_a_role_the_Item_service_finds()
        {
            string role = NewRole();
            // The role's GUID is looked up through the Item service, which must report the type
            // name Role.
            Assert.Equal("Role", ((ItemDetails)Out("GetItemByGuidComponent1", "itemGuid=" + role)).TypeName);
        }

        [Theory]
        [InlineData("Members", "AddRoleMembersComponent", "RemoveRoleMembersComponent", "memberNames", "DOM\\ann", "DOM\\bob")]
        [InlineData("Privileges", "AddRolePrivilegesComponent", "RemoveRolePrivilegesComponent", "privilegeNames", "Read", "Write")]
        public void Role_members_and_privileges_are_added_and_removed_and_report_whether_the_list_changed(string list, string add, string remove, string input, string a, string b)
        {
            // names holds both entries comma-separated, e.g. memberNames=DOM\ann,DOM\bob.
            string role = NewRole(), names = input + "=" + a + "," + b;
            Assert.True((bool)Out(add, "roleGuid=" + role, names));
            // Adding the same entries again gives false, as the list does not change.
            Assert.False((bool)Out(add, "roleGuid=" + role, names));
            // The whole list is kept as a single prop whose value joins the entries with commas in
            // the order added.
            Assert.Contains("<prop name=\"" + list + "\">" + a + "," + b + "</prop>", Props(role));
            Assert.True((bool)Out(remove, "roleGuid=" + role, input + "=" + a));
            // Removing an entry that is no longer there gives false.
            Assert.False((bool)Out(remove, "roleGuid=" + role, input + "=" + a));
            Assert.Contains("<prop name=\"" + list + "\">" + b + "</prop>", Props(role));
        }

        [Fact]
        public void AssignItemOwnership_makes_the_user_the_owner_of_the_item()
        {
            string role = NewRole(), owner = D + "\\" + Unique("own");
            // The owner is given as a full DOMAIN\name; the job reports true on success.
            Assert.True((bool)Out("AssignItemOwnershipComponent", "itemGuid=" + role, "fullyQualifiedName=" + owner));
            // Because the owner name is unique, the role must be the only resource matching Owner.
            Assert.Equal(new[] { new Guid(role) }, Context("Owner=" + owner));
        }

        [Fact]
        public void DisablePermissionInheritance_and_EnablePermissionInheritance_switch_it_and_report_whether_it_changed()
        {
            string role = NewRole();
            // actionFlag=1 switches inheritance off and gives true; a second call, here with
            // actionFlag=0, gives false as inheritance is already off.
            Assert.True((bool)Out("DisablePermissionInheritanceComponent", "itemGuid=" + role, "actionFlag=1"));
            Assert.False((bool)Out("DisablePermissionInheritanceComponent", "itemGuid=" + role, "actionFlag=0"));
            // The role must match both conditions, InheritPermissions=false and
            // InheritedPermissions=copied.
            Assert.Contains(new Guid(role), Context("InheritPermissions=false;InheritedPermissions=copied"));
            Assert.True((bool)Out("EnablePermissionInheritanceComponent", "itemGuid=" + role));
            Assert.False((bool)Out("EnablePermissionInheritanceComponent", "itemGuid=" + role));
            // Once enabled again, the role no longer matches InheritPermissions=false.
            Assert.DoesNotContain(new Guid(role), Context("InheritPermissions=false"));
        }

        [Fact]
        public void PushBrarezaAgentToComputers_registers_each_computer_named_with_the_agent_settings()
        {
            Guid[] pc = Push(Unique("puA"), Unique("puB"));
            // Guid.Empty would mean a named computer was not found after the push.
            Assert.DoesNotContain(Guid.Empty, pc);
            // Only the options set true in Push appear in AgentOptions: StartMenu and AddRemove,
            // not the tray. Other computers pushed in D match the same settings, so the result is
            // narrowed to pc.
            Assert.Equal(pc, Context("Domain=" + D + ";AgentPushedBy=" + D + "\\adm;AgentInstallPath=/opt/agent;AgentOptions=StartMenu,AddRemove")
                .Where(pc.Contains));
        }

        [Fact]
        public void GetComputerByNameAndDomain_finds_the_computer_only_in_its_domain()
        {
            string name = Unique("gc");
            Guid pc = Push(name)[0];
            Assert.NotEqual(Guid.Empty, pc);
            // The same name in another domain gives Guid.Empty, not a fault.
            Assert.Equal(Guid.Empty, Out("GetComputerByNameAndDomainComponent", "name=" + name, "domain=Other"));
        }

        [Fact]
        public void GetResourceByName_finds_the_resource_of_that_name_and_type()
        {
            string name = Unique("rn");
            Guid pc = Push(name)[0];
            Assert.Equal(pc, Out("GetResourceByNameComponent", "name=" + name, "resourceType=Computer"));
            // The same name with resourceType=User gives Guid.Empty, as only a Computer carries
            // it.
            Assert.Equal(Guid.Empty, Out("GetResourceByNameComponent", "name=" + name, "resourceType=User"));
        }

        [Fact]
        public void GetUserByUserIdAndDomain_finds_a_user_once_the_NS_knows_it_as_a_role_member()
        {
            string user = Unique("usr");
            Assert.Equal(Guid.Empty, Out("GetUserByUserIdAndDomainComponent", "userId=" + user, "domain=" + D));
            Out("AddRoleMembersComponent", "roleGuid=" + NewRole(), "memberNames=" + D + "\\" + user);
            Assert.NotEqual(Guid.Empty, Out("GetUserByUserIdAndDomainComponent", "userId=" + user, "domain=" + D));
        }

        [Fact]
        public void GetResourceByContext_gives_the_resources_matching_every_condition()
        {
            Guid[] pc = Push(Unique("cxA"), Unique("cxB"));
            // Both computers match Domain=D, but Guid=pc[1] must cut the result to pc[1] alone.
            Assert.Equal(new[] { pc[1] }, Context("Domain=" + D + ";Guid=" + pc[1]));
        }

        [Fact]
        public void ComputerPowerManagement_sends_the_commands_to_each_computer_listed()
        {
            Guid[] pc = Push(Unique("pwA"), Unique("pwB"));
            Run("ComputerPowerManagementComponent", "resourceGuids=" + Csv(pc), "commands=Restart");
            // Other tests in this run also put computers in D, so the result is narrowed to pc
            // before comparing.
            Assert.Equal(pc, Context("Power=Restart;Domain=" + D).Where(pc.Contains));
        }

        [Fact]
        public void ComputerPowerManagement_Collection_sends_the_commands_to_the_computers_of_the_collection()
        {
            Guid[] pc = Push(Unique("pcA"), Unique("pcB"));
            // folderGuid is left empty; only the collection's GUID is kept.
            string collection = ((ItemDetails)Out("CreateCollectionComponent1", "collectionName=" + Unique("col"), "folderGuid=", "SQLQuery=select 1")).Guid;
            // Only pc[0] goes into the collection, so pc[1] must not get the command.
            Run("AddResourcesToCollectionComponent1", "collectionItemGuid=" + collection, "resourceGuids=" + pc[0]);
            Run("ComputerPowerManagement_CollectionComponent", "collectionGuids=" + collection, "commands=Shutdown");
            // Shutdown must reach pc[0] alone.
            Assert.Equal(new[] { pc[0] }, Context("Power=Shutdown;Domain=" + D).Where(pc.Contains));
        }

        [Theory]
        [InlineData("MergeResourceComponent")]
        [InlineData("MergeResourceComponent1")]
        public void MergeResource_moves_what_the_first_resource_holds_into_the_second_and_removes_the_first(string type)
        {
            string from = Unique("mgF");
            Guid[] pc = Push(from, Unique("mgT"));
            // The source gets a status so the merge can be seen to carry it to the target.
            Out("SetAssetStatusComponent", "resourceGuids=" + pc[0], "statusName=Missing");
            // The merge returns the target's details.
            Assert.Equal(pc[1].ToString(), ((ItemDetails)Out(type, "fromGuid=" + pc[0], "toGuid=" + pc[1])).Guid);
            // The source is removed: looking it up by name in D gives Guid.Empty.
            Assert.Equal(Guid.Empty, Computer(from));
            // The target now carries the source's Missing status.
            Assert.Contains(pc[1], Context("Status=Missing;Domain=" + D));
        }

        // Each job once with its inputs left empty: the start prints the reasons the component's validation gives.
        [Theory]
        [InlineData("CreateResourceAssociationComponent", "Error: 'parentResourceGuid' is empty")]
        [InlineData("CreateResourceAssociationComponent1", "NoRun: 'childResourceGuid' is empty")]
        [InlineData("SetAssetStatusComponent", "Two: 'statusName' is empty")]
        [InlineData("ViewContactComponent", "Normal: 'retrieve' is empty")]
        [InlineData("CreateContactComponent", "UnableToRun: 'email' is empty")]
        [InlineData("EditContactFieldComponent", "MustFixNow: 'newValue' is empty")]
        [InlineData("ViewContactCompleteComponent", "None: 'retrieveBy' is empty")]
        [InlineData("ViewContactFieldComponent", "Warning: 'fieldName' is empty")]
        [InlineData("CreateReportComponent", "NoChildren: 'reportName' is empty")]
        [InlineData("CreateReportComponent1", "Ok: 'SQLQuery' is empty")]
        [InlineData("AddRoleMembersComponent", "NoWarning: 'memberNames' is empty")]
        [InlineData("AddRolePrivilegesComponent", "None: 'privilegeNames' is empty")]
        [InlineData("DisablePermissionInheritanceComponent", "AllowingValueTypes: 'actionFlag' is empty")]
        [InlineData("CreateNewRoleComponent", "None: 'roleName' is empty")]
        [InlineData("RemoveRoleMembersComponent", "Field: 'roleGuid' is empty")]
        [InlineData("RemoveRolePrivilegesComponent", "NoRun: 'privilegeNames' is empty")]
        [InlineData("AssignItemOwnershipComponent", "None: 'fullyQualifiedName' is empty")]
        [InlineData("EnablePermissionInheritanceComponent", "None: 'itemGuid' is empty")]
        [InlineData("MergeResourceComponent", "Warning: 'toGuid' is empty")]
        [InlineData("MergeResourceComponent1", "Low: 'fromGuid' is empty")]
        [InlineData("ComputerPowerManagementComponent", "NoGo: 'commands' is empty")]
        [InlineData("ComputerPowerManagement_CollectionComponent", "NoGo: 'collectionGuids' is empty")]
        [InlineData("GetComputerByNameAndDomainComponent", "Continue: 'name' is empty")]
        [InlineData("GetResourceByContextComponent", "Acceptable: 'parameters' is empty")]
        [InlineData("GetResourceByNameComponent", "None: 'resourceType' is empty")]
        [InlineData("GetUserByUserIdAndDomainComponent", "Acceptable: 'userId' is empty")]
        [InlineData("PushBrarezaAgentToComputersComponent", "None: 'computerNames' is empty")]
        [InlineData("GetAssetStatusNamesComponent", "MustFix: 'Result' must be supplied", "Result=")]
        public void An_empty_input_gives_the_reason_the_component_states(string type, string reason, params string[] properties)
        {
            // Load is given no arguments (or only Result= for the last row) and writes each
            // validation reason to output, a level word before the input's name.
            var output = new StringWriter();
            ComponentRunner.Runner.Load(ComponentRunner.Runner.FindType(type), properties, output);
            // Matched after "invalid: ", so the level word and the message must both match.
            Assert.Contains("invalid: " + reason, output.ToString());
        }

        /// <summary>
        /// A fixed well-formed GUID for rows that need one. In the power-management row no computer
        /// has it, and the expected message has the form Store.Get throws for a missing item of a
        /// given type.
        /// </summary>
        private const string G = "00000000-0000-0000-0000-00000000000a";

        [Theory]
        [InlineData("This process requires a Create...Token component", "AddRoleMembersComponent", "roleGuid=" + G, "memberNames=x", "SecurityToken=NoToken")]
        [InlineData("This process requires a Create...Token component", "MergeResourceComponent", "fromGuid=" + G, "toGuid=" + G, "SecurityToken=NoToken")]
        [InlineData("Null return is not allowed", "ViewContactComponent", "retrieve=nobody", "retrieveBy=Name")]
        [InlineData("Null return is not allowed", "ViewContactCompleteComponent", "retrieve=nobody", "retrieveBy=Name")]
        [InlineData("Null return is not allowed", "ViewContactFieldComponent", "retrieve=nobody", "retrieveBy=Name", "fieldName=Email")]
        [InlineData("ValueType webparam cannot be ignored", "CreateResourceAssociationComponent", "resourceAssociationTypeGuid=" + G, "parentResourceGuid=" + G, "childResourceGuid=" + G, "Usage_Input_parentResourceGuid=Do_Not_Provide_Input")]
        [InlineData("ValueType webparam cannot be ignored", "CreateReportComponent", "reportName=r", "folderGuid=" + G, "SQLQuery=q", "Usage_Input_folderGuid=Ignored")]
        [InlineData("ValueType webparam cannot be ignored", "MergeResourceComponent", "fromGuid=" + G, "toGuid=" + G, "Usage_Input_fromGuid=DontPass")]
        [InlineData("No Computer with guid '" + G + "'", "ComputerPowerManagementComponent", "resourceGuids=" + G, "commands=Restart")]
        public void A_run_fails_with_the_reason_the_component_or_the_NS_gives(string message, params string[] args)
        {
            // ThrowsAny accepts any exception type; only the message is checked, as a substring.
            Assert.Contains(message, Assert.ThrowsAny<Exception>(() => Run(args)).Message);
        }

        [Fact]
        public void A_null_result_leaves_the_output_unset_when_CanReturnNull_is_on()
        {
            // With CanReturnNull=true an unfound contact does not fail the run, and reading r
            // gives null.
            Assert.Null(Out("ViewContactComponent", "retrieve=nobody", "retrieveBy=Name", "CanReturnNull=true"));
        }
    }
}
