/*
 * Calls ResourceService methods directly, passing the same server string and token to each, and
 * checks what comes back when resources are saved, read, linked, unlinked and deleted. Tests
 * create resources through Saved, which reaches the type-specific Save method by reflection, and
 * then use the typed Get, Set, Clear, Remove and Delete calls. The last test instantiates every
 * concrete IDataHandler in the service's assembly. xUnit runs tests in the "NS" collection one
 * after another, and each test finds its own items by Id or name, not by the size of a list.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using ElroLia;
using LogicBase.Components.Default.Security;
using LogicBase.Core.Data;
using Xunit;

namespace Tests
{
    /// <summary>ElroLia.ResourceService used directly against the NS stand-in, one test per family of calls, and ElroLia's data handlers.</summary>
    [Collection("NS")]
    public class ResourceServiceTests
    {
        private const string Ns = "127.0.0.1";
        /// <summary>
        /// Static, so one token is built once and passed to every call in every test.
        /// </summary>
        private static readonly ProxySecurityToken Token = new ProxySecurityToken("tests", "tests", "");
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own
        /// ResourceService.
        /// </summary>
        private readonly ResourceService rs = new ResourceService();

        /// <summary>
        /// Returns the same object it was given, so callers read the Id that the save set on it,
        /// not the Guid the Save method returned.
        /// </summary>
        private T Saved<T>(T resource) where T : BaseResource
        {
            // Builds the method name from T, so Saved(new CostCenter …) invokes
            // SaveCostCenter(resource, Ns, Token) and Saved(new ElroLia.System …) invokes
            // SaveSystem; if no method has that name, GetMethod returns null and the Invoke call
            // throws.
            typeof(ResourceService).GetMethod("Save" + typeof(T).Name).Invoke(rs, new object[] { resource, Ns, Token });
            return resource;
        }

        [Fact]
        public void Save_creates_then_updates_and_the_sections_come_back_typed_under_the_names_the_resource_reads()
        {
            var owner = Saved(new CostCenter { Name = "CC-save" });
            var asset = new Asset { Name = "Printer" };
            asset.Comment = new Comment { MyComment = "first" };
            asset.Identity = new Identity { Barcode = "B-1", LastBarcodeScan = new DateTime(2024, 5, 6) };
            asset.OwnershipDetails = new[] { new OwnershipDetails { Owner = owner.Id, OwnershipPercentage = "50" } };
            // The first save creates the asset, and the Guid it returns must equal the Id now set
            // on the object.
            Guid id = rs.SaveAsset(asset, Ns, Token);
            Assert.Equal(asset.Id, id);
            // Saving the same object again with a changed comment must update it in place and keep
            // the same id.
            asset.Comment = new Comment { MyComment = "second" };
            Assert.Equal(id, rs.SaveAsset(asset, Ns, Token));

            // Asks for exactly the three sections set above; the asserts check that each comes
            // back typed and that the comment is the one from the second save.
            Asset read = rs.GetAssetByIds(new[] { id }, new[] { AssetDataClasses.Comment, AssetDataClasses.Identity, AssetDataClasses.OwnershipDetails }, Ns, Token).Single();
            Assert.Equal("Printer", read.Name);
            Assert.Equal("second", read.Comment.MyComment);
            Assert.Equal(new DateTime(2024, 5, 6), read.Identity.LastBarcodeScan);
            Assert.Equal(owner.Id, read.OwnershipDetails.Single().Owner);
            // The same round trip for a Computer and its numeric RackUnits section, with the save
            // and the read done in one expression.
            var computer = new Computer { Name = "PC-save" };
            computer.RackUnits = new RackUnits { MyRackUnits = 3 };
            Assert.Equal(3, rs.GetComputerByIds(new[] { rs.SaveComputer(computer, Ns, Token) }, new[] { ComputerDataClasses.RackUnits }, Ns, Token).Single().RackUnits.MyRackUnits);
        }

        [Fact]
        public void Get_returns_only_the_sections_asked_for_keeps_the_order_of_the_ids_and_faults_on_an_unknown_id()
        {
            var a = new Catalog { Name = "Cat-A" };
            a.CatalogDetails = new CatalogDetails { CatalogNumber = "A-1" };
            var b = Saved(new Catalog { Name = "Cat-B" });
            Saved(a);

            // An empty section array still returns every catalog, but with no sections filled, so
            // CatalogDetails is null even for a, whose details were saved.
            Catalog[] all = rs.GetAllCatalogs(new CatalogDataClasses[0], Ns, Token);
            Assert.Null(all.Single(c => c.Id == a.Id).CatalogDetails);
            // The ids are asked for as b then a, and the results must come back in that order even
            // though a was saved after b.
            Assert.Equal(new[] { "Cat-B", "Cat-A" }, rs.GetCatalogByIds(new[] { b.Id, a.Id }, new[] { CatalogDataClasses.CatalogDetails }, Ns, Token).Select(c => c.Name));
            Assert.Equal("A-1", rs.GetCatalogByIds(new[] { a.Id }, new[] { CatalogDataClasses.CatalogDetails }, Ns, Token)[0].CatalogDetails.CatalogNumber);
            // A fresh Guid matches no catalog, and the failure reaches the caller as a
            // SoapException.
            Assert.Throws<SoapException>(() => rs.GetCatalogByIds(new[] { Guid.NewGuid() }, new CatalogDataClasses[0], Ns, Token));
        }

        [Fact]
        public void Delete_removes_the_resource_and_its_links()
        {
            var costCenter = Saved(new CostCenter { Name = "CC-delete" });
            var department = Saved(new Department { Name = "Dept-delete" });
            // Links the two before the delete so that the removal of the link can be observed
            // afterwards.
            rs.SetCostCenterForDepartment(department, costCenter, Ns, Token);

            rs.DeleteCostCenter(costCenter, Ns, Token);

            Assert.DoesNotContain(rs.GetAllCostCenters(new CostCenterDataClasses[0], Ns, Token), c => c.Id == costCenter.Id);
            Assert.Null(rs.GetCostCenterForDepartment(department, Ns, Token));
            // A second delete of the same id faults because the cost center is already gone.
            Assert.Throws<SoapException>(() => rs.DeleteCostCenterById(costCenter.Id, Ns, Token));
        }

        [Fact]
        public void Set_replaces_the_linked_resource_and_links_read_from_both_ends()
        {
            var asset = Saved(new Asset { Name = "Asset-link" });
            var first = Saved(new Location { Name = "Loc-1" });
            var second = Saved(new Location { Name = "Loc-2" });
            var user = Saved(new User { Name = "User-link" });
            rs.SetLocationForAsset(asset, first, Ns, Token);
            // The second Set must replace the first location rather than add to it; the read below
            // expects Loc-2.
            rs.SetLocationForAsset(asset, second, Ns, Token);
            rs.SetUserOwnersForAsset(asset, user, Ns, Token);

            Assert.Equal("Loc-2", rs.GetLocationForAsset(asset, Ns, Token).Name);
            // The owner link is read from the user's end, so a link set from the asset side must
            // also be visible from the user side.
            Assert.Equal(asset.Id, rs.GetAssetsForUser(user, Ns, Token).Single().Id);
            // Setting a location by an unknown id faults instead of being ignored.
            Assert.Throws<SoapException>(() => rs.SetLocationForAssetById(asset.Id, Guid.NewGuid(), Ns, Token));
        }

        [Fact]
        public void Clear_and_Remove_break_the_links_of_the_resource_only()
        {
            var service = Saved(new Service { Name = "Svc-clear" });
            var other = Saved(new Service { Name = "Svc-other" });
            var system = Saved(new ElroLia.System { Name = "Sys-clear" });
            rs.SetSupportingSystemsForService(service, system, Ns, Token);
            // The same system is also linked to a second service, so the test can show that
            // clearing one service leaves the other service's link in place.
            rs.SetSupportingSystemsForService(other, system, Ns, Token);

            rs.ClearSupportingSystemsForService(service, Ns, Token);
            // Clearing a service that already has no links must not throw.
            rs.ClearSupportingSystemsForService(service, Ns, Token);

            Assert.Empty(rs.GetSupportingSystemsForService(service, Ns, Token));
            Assert.Equal("Sys-clear", rs.GetSupportingSystemsForService(other, Ns, Token).Single().Name);
            // Remove takes an array of systems and breaks only those links for the given service.
            rs.RemoveSupportingSystemsForService(new[] { system }, other, Ns, Token);
            Assert.Empty(rs.GetSupportingSystemsForService(other, Ns, Token));
        }

        [Fact]
        public void Every_data_handler_of_ElroLia_creates_a_value_or_an_empty_array_of_its_data_type()
        {
            // Finds every non-abstract type in ResourceService's assembly that implements
            // IDataHandler and builds each with Activator.CreateInstance, so each one needs a
            // public parameterless constructor.
            var handlers = typeof(ResourceService).Assembly.GetTypes()
                .Where(t => typeof(IDataHandler).IsAssignableFrom(t) && !t.IsAbstract).Select(t => (IDataHandler)Activator.CreateInstance(t)).ToArray();
            // Without this check, Assert.All would pass on an empty list.
            Assert.NotEmpty(handlers);
            Assert.All(handlers, h =>
            {
                // CreateNew(false) must give an instance of DataType or of a type derived from it.
                Assert.IsAssignableFrom(h.DataType, h.CreateNew(false));
                object array = h.CreateNew(true);
                // CreateNew(true) must give exactly DataType[], not a derived array type, and that
                // array must have no elements.
                Assert.IsType(h.DataType.MakeArrayType(), array);
                Assert.Empty((Array)array);
            });
        }
    }
}
