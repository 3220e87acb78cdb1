/*
 * Runs the collection and item jobs through Start.Run, each run written as one row of arguments
 * split on '|'. Within a row '--then' separates jobs run in one call, and later jobs read
 * variables set by earlier ones, e.g. xml=@x after Result=x. Items are made by create jobs or by
 * importing XML, then checked by reading them back through GetItemByGuid or the exported XML. Two
 * lazily built fixtures, Sets and Named, are shared by the query theories, so their items are made
 * once per run. The last tests load components without running them, or expect a run to throw, to
 * check messages.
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
    /// <summary>The Collections and Item jobs of Brareza.WebServices through the start against the NS stand-in. A row holds the start's
    /// arguments separated by '|', with {0}, {1}... filled in from the items the test made.</summary>
    [Collection("NS")]
    public class CollectionItemTests
    {
        /// <summary>
        /// The printed output is dropped; the ProcessData returned holds the variables the jobs
        /// wrote.
        /// </summary>
        private static ProcessData Run(params string[] args) { string output; return Start.Run(out output, args); }
        /// <summary>
        /// {0}, {1}... are filled by string.Format before the split, so a filled value containing
        /// '|' would split the row; e.g. Row("RenameItemComponent|itemGuid={0}|newName=R", id) runs
        /// with RenameItemComponent, itemGuid=id and newName=R.
        /// </summary>
        private static ProcessData Row(string row, params string[] values) { return Run(string.Format(row, values).Split('|')); }
        private static string New() { return Guid.NewGuid().ToString(); }
        /// <summary>
        /// Appends Result=r and returns the GUID of the ItemDetails written there, so it suits only
        /// jobs that return a single item.
        /// </summary>
        private static string Made(params string[] args) { return ((ItemDetails)Run(args.Concat(new[] { "Result=r" }).ToArray())["r"]).Guid; }
        /// <summary>
        /// A fresh GUID in the name keeps each folder name unique.
        /// </summary>
        private static string Folder() { return Made("CreateFolderComponent1", "folderName=F " + New()); }
        /// <summary>
        /// No folder is given, so the collection is made without one.
        /// </summary>
        private static string Collection() { return Made("CreateCollectionComponent1", "collectionName=C " + New()); }

        /// <summary>Puts an item in through ImportItemXmlString and returns its GUID.</summary>
        private static string Item(string folder, string name = "P", string type = "Policy")
        {
            // The GUID is chosen here, so the caller knows it without reading a result.
            string id = New();
            // The attribute names are those Store.ToXml writes: guid, name, type and folderGuid.
            Run("ImportItemXmlStringComponent", string.Format("xml=<item guid='{0}' name='{1}' type='{2}' folderGuid='{3}'/>", id, name, type, folder));
            return id;
        }

        /// <summary>
        /// CanReturnNull=true makes a missing item give null instead of failing the run.
        /// </summary>
        private static ItemDetails Get(string id) { return (ItemDetails)Run("GetItemByGuidComponent1", "itemGuid=" + id, "CanReturnNull=true", "Result=r")["r"]; }
        private static XElement Xml(string id) { return XElement.Parse((string)Run("ExportItemXmlStringComponent1", "itemGuid=" + id, "Result=x")["x"]); }
        /// <summary>
        /// Single throws when the prop is missing or repeated, so either fails the test.
        /// </summary>
        private static string Prop(string id, string name) { return Xml(id).Elements("prop").Single(e => (string)e.Attribute("name") == name).Value; }

        /// <summary>The GUIDs a job returned (one item, items or GUIDs), sorted.</summary>
        private static string[] Ids(object result)
        {
            // A single ItemDetails is wrapped in an array, an ItemDetails[] passes as it is, and
            // anything else is taken as Guid[].
            var items = result is ItemDetails ? new[] { (ItemDetails)result } : result as ItemDetails[];
            // Sorting the GUID strings makes comparisons independent of the order a job returns.
            return (items != null ? items.Select(i => i.Guid) : ((Guid[])result).Select(g => g.ToString())).OrderBy(g => g).ToArray();
        }

        private static string[] Pick(string[] ids, string indexes)
        {
            // Maps an index list to sorted GUIDs; e.g. ids {c, a, b} with "1,2" gives {a, b}, and
            // "" gives an empty array, as the Folder-type exclusions row expects.
            return indexes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => ids[int.Parse(i)]).OrderBy(g => g).ToArray();
        }

        [Theory]
        [InlineData("CreateFolderComponent|folderName={1}|parentFolderGuid={0}", "Folder")]
        [InlineData("CreateFolderComponent1|folderName={1}|parentFolderGuid={0}", "Folder")]
        [InlineData("CreateCollectionComponent|collectionName={1}|folderGuid={0}|SQLQuery=select 1", "Collection")]
        [InlineData("CreateCollectionComponent1|collectionName={1}|folderGuid={0}|SQLQuery=select 1", "Collection")]
        [InlineData("CreateCollection2Component|name={1}|description=d|folderGuid={0}|autoUpdate=true", "Collection")]
        [InlineData("CreateCollection2Component1|name={1}|description=d|folderGuid={0}|autoUpdate=false", "Collection")]
        [InlineData("CloneItemComponent|itemGuid={2}|newItemName={1}", "Policy")]
        [InlineData("CloneItemComponent1|itemGuid={2}|newItemName={1}", "Policy")]
        public void A_created_item_is_returned_and_found_in_its_folder(string row, string type)
        {
            // The original item is put in the folder first; the clone rows copy it as {2}, and
            // each row is expected to leave exactly two items in the folder.
            string folder = Folder(), name = New(), original = Item(folder);
            // Every row is formatted with the same three values, so {0} is the folder, {1} the new
            // name and {2} the original item.
            var made = (ItemDetails)Row(row + "|Result=r", folder, name, original)["r"];

            // Clone rows expect type Policy, the type Item gives by default.
            Assert.Equal(new[] { name, type, folder }, new[] { made.Name, made.TypeName, made.ParentFolderGuid });
            // The folder listing must hold the made item and the original, compared by sorted
            // GUIDs.
            Assert.Equal(Ids(new[] { made, Get(original) }), Ids(Run("GetItemsInFolderComponent", "folderGuid=" + folder, "Result=l")["l"]));
        }

        [Theory]
        [InlineData("AddResourcesToCollectionComponent|collectionItemGuid={0}|resourceGuids={1},{2}", "resources", "1,2")]
        [InlineData("AddResourcesToCollectionComponent1|collectionItemGuid={0}|resourceGuids={1};{2}", "resources", "1,2")]
        [InlineData("ExcludeResourcesFromCollectionComponent|collectionItemGuid={0}|resourceGuids={1},{2}", "excludedResources", "1,2")]
        [InlineData("ExcludeResourcesFromCollectionComponent1|collectionItemGuid={0}|resourceGuids={1} {2}", "excludedResources", "1,2")]
        [InlineData("AddInclusionsComponent|collectionItemGuid={0}|itemGuids={1},{2}", "inclusions", "1,2")]
        [InlineData("AddInclusionsComponent1|collectionItemGuid={0}|itemGuids={1},{2}", "inclusions", "1,2")]
        [InlineData("AddExclusionsComponent|collectionItemGuid={0}|itemGuids={1},{2}", "exclusions", "1,2")]
        [InlineData("AddExclusionsComponent1|collectionItemGuid={0}|itemGuids={1},{2}", "exclusions", "1,2")]
        [InlineData("AddInclusionsComponent1|collectionItemGuid={0}|itemGuids={1},{2},{3}|--then|RemoveInclusionsComponent|collectionItemGuid={0}|itemGuids={1},{3}", "inclusions", "2")]
        [InlineData("AddInclusionsComponent|collectionItemGuid={0}|itemGuids={1},{2},{3}|--then|RemoveInclusionsComponent1|collectionItemGuid={0}|itemGuids={2}", "inclusions", "1,3")]
        [InlineData("AddExclusionsComponent1|collectionItemGuid={0}|itemGuids={1},{2},{3}|--then|RemoveExclusionsComponent|collectionItemGuid={0}|itemGuids={1},{2}", "exclusions", "3")]
        [InlineData("AddExclusionsComponent|collectionItemGuid={0}|itemGuids={1},{2},{3}|--then|RemoveExclusionsComponent1|collectionItemGuid={0}|itemGuids={3}", "exclusions", "1,2")]
        public void A_list_job_changes_the_collections_list(string row, string list, string expected)
        {
            // ids[0] is a collection; ids[1] to ids[3] are fresh GUIDs, never made as items.
            string[] ids = { Collection(), New(), New(), New() };
            // Rows vary the separator between GUIDs: comma, semicolon and blank all appear.
            Row(row, ids);
            // Only link elements of the row's list name count; e.g. adding 1,2,3 then removing 1,3
            // from inclusions must leave just ids[2].
            Assert.Equal(Pick(ids, expected), Xml(ids[0]).Elements("link").Where(l => (string)l.Attribute("name") == list).Select(l => l.Value).OrderBy(g => g));
        }

        /// <summary>0 holds resources 3, 4, 5 less 5; 2 holds 4, 6; 1 includes 0 and 2 and excludes 2, so its members are 3.</summary>
        private static readonly Lazy<string[]> Sets = new Lazy<string[]>(() =>
        {
            // Indexes 0 to 2 are collections, 3 to 6 fresh resource GUIDs.
            string[] s = { Collection(), Collection(), Collection(), New(), New(), New(), New() };
            // One chained run builds every list; the Lazy makes it run once, on first use by any
            // row.
            Row("AddResourcesToCollectionComponent1|collectionItemGuid={0}|resourceGuids={3},{4},{5}|--then|ExcludeResourcesFromCollectionComponent|collectionItemGuid={0}|resourceGuids={5}" +
                "|--then|AddResourcesToCollectionComponent|collectionItemGuid={2}|resourceGuids={4},{6}" +
                "|--then|AddInclusionsComponent1|collectionItemGuid={1}|itemGuids={0},{2}|--then|AddExclusionsComponent|collectionItemGuid={1}|itemGuids={2}", s);
            // The array order is what the rows' indexes refer to.
            return s;
        });

        [Theory]
        [InlineData("GetCollectionMembershipComponent|collectionItemGuid={0}", "3,4")]
        [InlineData("GetCollectionMembershipComponent1|collectionItemGuid={1}", "3")]
        [InlineData("GetInclusionsComponent|collectionItemGuid={1}|type=Collection", "0,2")]
        [InlineData("GetInclusionsComponent1|collectionItemGuid={1}|type=collection", "0,2")]
        [InlineData("GetExclusionsComponent|collectionItemGuid={1}|type=Collection", "2")]
        [InlineData("GetExclusionsComponent1|collectionItemGuid={1}|type=Folder", "")]
        public void A_collection_query_returns_its_members_or_items(string row, string expected)
        {
            // Rows are formatted against Sets, so {1} in a row and 1 in the expected list are the
            // same collection; the lowercase type=collection row expects the same result as
            // Collection.
            Assert.Equal(Pick(Sets.Value, expected), Ids(Row(row + "|Result=r", Sets.Value)["r"]));
        }

        [Theory]
        [InlineData("ChangeSQLQueryComponent|collectionItemGuid={0}|sqlQuery=select 7", "SQL", "select 7", null)]
        [InlineData("ChangeSQLQueryComponent1|collectionItemGuid={0}|sqlQuery=select 8", "SQL", "select 8", null)]
        [InlineData("AddResourcesToCollectionComponent|collectionItemGuid={0}|resourceGuids={2},{3}|--then|UpdateCollectionsComponent|collectionItemGuids={0},{1}", "MemberCount", "2", "0")]
        public void A_collection_job_sets_what_the_collection_keeps(string row, string prop, string expected, string expectedOfSecond)
        {
            // ids[0] and ids[1] are collections; ids[2] and ids[3] resource GUIDs.
            string[] ids = { Collection(), Collection(), New(), New() };
            Row(row, ids);
            // The prop is read from the exported XML; for the update row ids[0], holding two
            // resources, must show MemberCount 2.
            Assert.Equal(expected, Prop(ids[0], prop));
            // Only the update row checks ids[1]; it holds nothing, so its count must be 0.
            if (expectedOfSecond != null) Assert.Equal(expectedOfSecond, Prop(ids[1], prop));
        }

        [Theory]
        [InlineData("AssignPolicyToCollectionsComponent|policyItemGuid={0}|collectionItemGuids={2},{3}", "AppliedToCollections", "{2},{3}")]
        [InlineData("AssignPolicyToCollectionsComponent1|policyItemGuid={0}|collectionItemGuids={3}", "AppliedToCollections", "{3}")]
        [InlineData("DisablePolicyItemComponent|policyItemGuid={0}", "Enabled", "False")]
        [InlineData("DisablePolicyItemComponent1|policyItemGuid={0}", "Enabled", "False")]
        [InlineData("DisablePolicyItemComponent1|policyItemGuid={0}|--then|EnablePolicyItemComponent|policyItemGuid={0}", "Enabled", "True")]
        [InlineData("DisablePolicyItemComponent|policyItemGuid={0}|--then|EnablePolicyItemComponent1|policyItemGuid={0}", "Enabled", "True")]
        [InlineData("SetItemAttributesComponent|itemGuid={0}|attribute=ReadOnly,Hidden|AddRemove=true", "Attributes", "ReadOnly, Hidden")]
        [InlineData("SetItemAttributesComponent|itemGuid={0}|attribute=ReadOnly,Hidden|AddRemove=true|--then|SetItemAttributesComponent1|itemGuid={0}|attribute=ReadOnly|AddRemove=false", "Attributes", "Hidden")]
        [InlineData("SetItemsScheduleComponent|itemGuid={0}|scheduleXml=<daily at='6'/>", "ScheduleXml", "<daily at='6'/>")]
        [InlineData("SetItemsScheduleComponent1|itemGuid={0}|scheduleXml=<weekly/>", "ScheduleXml", "<weekly/>")]
        [InlineData("RenameItemComponent|itemGuid={0}|newName=Renamed", "Name", "Renamed")]
        [InlineData("RenameItemComponent1|itemGuid={0}|newName=Renamed again", "Name", "Renamed again")]
        [InlineData("MoveItemComponent|itemGuid={0}|destinationFolderGuid={1}", "ParentFolderGuid", "{1}")]
        [InlineData("MoveItemComponent1|itemGuid={0}|destinationFolderGuid={1}", "ParentFolderGuid", "{1}")]
        [InlineData("ExecuteSchedulableItemComponent|itemGuid={0}|--then|ExecuteSchedulableItemComponent1|itemGuid={0}", "RunCount", "2")]
        public void An_item_job_changes_the_item(string row, string field, string expected)
        {
            // ids[0] is a Policy item in a new folder, ids[1] a folder for the move rows, ids[2]
            // and ids[3] collections for the assign rows.
            string[] ids = { Item(Folder()), Folder(), Collection(), Collection() };
            Row(row, ids);
            // A field named like a property of ItemDetails is read from GetItemByGuid; any other,
            // such as RunCount, from the exported props.
            var property = typeof(ItemDetails).GetProperty(field);
            // Expected strings are formatted with ids, so "{1}" means ids[1]; Enabled compares
            // through Convert.ToString as "False" or "True".
            Assert.Equal(string.Format(expected, ids), property != null ? Convert.ToString(property.GetValue(Get(ids[0]), null)) : Prop(ids[0], field));
        }

        /// <summary>Two items of one name and of two types in one folder.</summary>
        private static readonly Lazy<string[]> Named = new Lazy<string[]>(() =>
        {
            // Two fresh type names keep the type queries to these two items alone.
            string folder = Folder(), name = New(), typeA = New(), typeB = New();
            // Indexes: 0 folder, 1 shared name, 2 and 3 the items, 4 and 5 their types.
            return new[] { folder, name, Item(folder, name, typeA), Item(folder, name, typeB), typeA, typeB };
        });

        [Theory]
        [InlineData("GetItemByGuidComponent|itemGuid={2}", "2")]
        [InlineData("GetItemByGuidComponent1|itemGuid={3}", "3")]
        [InlineData("GetItemsByNameComponent|itemName={1}", "2,3")]
        [InlineData("GetItemsByTypeComponent|typeName={4}", "2")]
        [InlineData("GetItemsByNameAndTypeComponent|name={1}|type={5}", "3")]
        [InlineData("GetItemsInFolderComponent|folderGuid={0}", "2,3")]
        [InlineData("GetItemsInFolderComponent1|folderGuid={0}", "2,3")]
        public void An_item_query_finds_the_items(string row, string expected)
        {
            // Expected indexes refer to Named, the same array the row is formatted with.
            Assert.Equal(Pick(Named.Value, expected), Ids(Row(row + "|Result=r", Named.Value)["r"]));
        }

        [Theory]
        [InlineData("ExportItemXmlComponent|itemGuid={0}|outputFile={1}|--then|DeleteItemComponent|itemGuid={0}", "ImportItemXmlFileComponent|sourceFile={1}")]
        [InlineData("ExportItemXmlComponent1|itemGuid={0}|outputFile={1}|--then|DeleteItemComponent1|itemGuid={0}", "ImportItemXmlFilesComponent|sourceDirectory={2}")]
        [InlineData("ExportItemXmlStringComponent|itemGuid={0}|Result=x|--then|DeleteItemComponent1|itemGuid={0}", "ImportItemXmlStringComponent|xml=@x")]
        [InlineData("ExportItemXmlStringComponent1|itemGuid={0}|Result=x|--then|DeleteItemComponent|itemGuid={0}", "ImportItemXmlStringComponent|xml=@x")]
        public void An_item_exported_deleted_and_imported_again_comes_back(string export, string import)
        {
            // A temporary directory of its own, so importing the directory reads only this item's
            // file.
            string id = Item(Folder()), dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "runner-tests-" + New())).FullName;
            // An attribute is added so the round trip must carry more than name, type and folder.
            Run("SetItemAttributesComponent1", "itemGuid=" + id, "attribute=ReadOnly", "AddRemove=true");
            string before = Xml(id).ToString();

            // One chain exports, deletes, looks the item up into "gone", then imports; {1} is the
            // file path, {2} the directory, and @x the exported string.
            ProcessData data = Row(export + "|--then|GetItemByGuidComponent1|itemGuid={0}|CanReturnNull=true|Result=gone|--then|" + import, id, Path.Combine(dir, "item.xml"), dir);

            // The lookup between delete and import found nothing, so with CanReturnNull on, "gone"
            // was never set.
            Assert.False(data.Exists("gone"));
            // The item must come back with the same GUID and XML as before.
            Assert.Equal(before, Xml(id).ToString());
        }

        [Theory]
        [InlineData("UpdateCollectionsComponent", "AllowBreakpoint: 'collectionItemGuids' is empty")]
        [InlineData("ChangeSQLQueryComponent", "NoRun: 'sqlQuery' is empty")]
        [InlineData("AddExclusionsComponent1", "WillNotExecute: 'itemGuids' is empty")]
        [InlineData("AddInclusionsComponent", "Normal: 'collectionItemGuid' is empty")]
        [InlineData("AddResourcesToCollectionComponent1", "None: 'resourceGuids' is empty")]
        [InlineData("CreateCollectionComponent", "NoBreak: 'collectionName' is empty")]
        [InlineData("CreateCollection2Component1", "YellowWarning: 'name' is empty")]
        [InlineData("ExcludeResourcesFromCollectionComponent", "Fatal: 'resourceGuids' is empty")]
        [InlineData("GetCollectionMembershipComponent1", "None: 'collectionItemGuid' is empty")]
        [InlineData("GetExclusionsComponent", "Possible: 'collectionItemGuid' is empty")]
        [InlineData("GetInclusionsComponent1", "Low: 'collectionItemGuid' is empty")]
        [InlineData("RemoveExclusionsComponent", "NonCritical: 'itemGuids' is empty")]
        [InlineData("RemoveInclusionsComponent", "WillNotExecute: 'itemGuids' is empty")]
        [InlineData("AssignPolicyToCollectionsComponent1", "OverrideOnly: 'collectionItemGuids' is empty")]
        [InlineData("DisablePolicyItemComponent", "NeverBreak: 'policyItemGuid' is empty")]
        [InlineData("EnablePolicyItemComponent", "CannotRun: 'policyItemGuid' is empty")]
        [InlineData("GetItemsInFolderComponent1", "None: 'folderGuid' is empty")]
        [InlineData("CloneItemComponent", "LogicErrors: 'newItemName' is empty")]
        [InlineData("CreateFolderComponent", "Parameter: 'folderName' is empty")]
        [InlineData("DeleteItemComponent", "NoBreak: 'itemGuid' is empty")]
        [InlineData("ExecuteSchedulableItemComponent1", "Low: 'itemGuid' is empty")]
        [InlineData("ExportItemXmlComponent", "Low: 'outputFile' is empty")]
        [InlineData("ExportItemXmlStringComponent1", "AllowConnections: 'itemGuid' is empty")]
        [InlineData("GetItemByGuidComponent1", "Minor: 'itemGuid' is empty")]
        [InlineData("GetItemsByNameAndTypeComponent", "OverrideOnly: 'type' is empty")]
        [InlineData("GetItemsByNameComponent", "Minor: 'itemName' is empty")]
        [InlineData("GetItemsByTypeComponent", "CannotRun: 'typeName' is empty")]
        [InlineData("ImportItemXmlFileComponent", "None: 'sourceFile' is empty")]
        [InlineData("ImportItemXmlStringComponent", "Break: 'xml' is empty")]
        [InlineData("ImportItemXmlFilesComponent", "Break: 'sourceDirectory' is empty")]
        [InlineData("MoveItemComponent1", "MustFix: 'destinationFolderGuid' must be filled in")]
        [InlineData("RenameItemComponent", "MustFix: 'newName' must be filled in")]
        [InlineData("SetItemAttributesComponent", "Warning: 'attribute' is empty")]
        [InlineData("SetItemsScheduleComponent", "Recoverable: 'scheduleXml' is empty")]
        public void A_job_with_an_input_left_empty_gives_its_validation_reason(string type, string reason)
        {
            var output = new StringWriter();
            ComponentRunner.Runner.Load(ComponentRunner.Runner.FindType(type), new string[0], output);
            // The reason must be followed by a newline, so the message has to end right there.
            Assert.Contains("invalid: " + reason + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void A_server_name_given_replaces_the_global_one()
        {
            // @ns reads the variable ns, which --var sets to localhost before the run.
            Assert.NotNull(Made("CreateFolderComponent1", "folderName=F", "NotificationServerName=@ns", "--var", "ns=localhost"));
            // An unresolvable server name fails with a WebException, showing the given name is
            // used rather than the global one.
            Assert.IsType<System.Net.WebException>(Assert.ThrowsAny<Exception>(() => Run("CreateFolderComponent1", "folderName=F", "NotificationServerName=nohost.invalid")));
        }

        [Theory]
        [InlineData("CreateFolderComponent1|folderName=F|SecurityToken=NoToken", "This process requires a Create...Token component to provide credentials for access to the Notification Server.")]
        [InlineData("RemoveExclusionsComponent|collectionItemGuid={0}|itemGuids={0}|SecurityToken=NoToken", "This process requires a Create...Token component to provide credentials for access to the Notification Server.")]
        [InlineData("GetItemByGuidComponent|itemGuid={0}|Result=r", "Null return is not allowed")]
        [InlineData("CreateCollectionComponent|collectionName=C|folderGuid={0}|Usage_Input_folderGuid=Ignore", "ValueType webparam cannot be ignored")]
        [InlineData("GetCollectionMembershipComponent|collectionItemGuid={0}|Usage_Input_collectionItemGuid=Ignored", "ValueType webparam cannot be ignored")]
        [InlineData("AddExclusionsComponent|collectionItemGuid={0}|itemGuids={0}|Usage_Input_collectionItemGuid=Static", "ValueType webparam cannot be ignored")]
        public void A_run_stops_with_the_message_its_code_gives(string row, string message)
        {
            // Equal, not Contains: the whole message must match. Every row gets one fresh GUID as
            // {0}, never made as an item, so GetItemByGuid finds nothing and fails without
            // CanReturnNull.
            Assert.Equal(message, Assert.ThrowsAny<Exception>(() => Row(row, New())).Message);
        }
    }
}
