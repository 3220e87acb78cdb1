// Uses ElroLia.ResourceService directly: saves resources of the types the resource components read (with some of their
// sections), links some of them, reads them back, clears one link, deletes one resource and prints what comes back.
// Argument: the NS host (default 127.0.0.1, where the start's components look too).
using System;
using System.Linq;
using ElroLia;
using LogicBase.Components.Default.Security;

namespace ResourceExample
{
    public static class Program
    {
        /// <summary>
        /// Set once at the start of Main. SaveUser reads it too, so it must be set before any save.
        /// </summary>
        static string ns;
        /// <summary>
        /// One token, with fixed example credentials, goes with every call. The resource service
        /// and the host name go along with it.
        /// </summary>
        static readonly ProxySecurityToken token = new ProxySecurityToken("example", "example", "");
        /// <summary>
        /// A single service instance serves every save, link, read, clear and delete below.
        /// </summary>
        static readonly ResourceService rs = new ResourceService();

        public static void Main(string[] args)
        {
            // The first argument, if given, is the host name. Any further arguments are ignored.
            ns = args.Length > 0 ? args[0] : "127.0.0.1";

            var office = new Location { Name = "Head office" };
            office.Identity = new Identity { Barcode = "LOC-1" };
            var lab = new Location { Name = "Lab", Description = "Second floor" };
            rs.SaveLocation(office, ns, token);
            rs.SaveLocation(lab, ns, token);
            var costCenter = new CostCenter { Name = "CC-100" };
            rs.SaveCostCenter(costCenter, ns, token);
            var department = new Department { Name = "Engineering" };
            department.DepartmentDetails = new DepartmentDetails { Telephone = "100", Email = "eng@localhost" };
            rs.SaveDepartment(department, ns, token);
            // Both users are saved here, ahead of the link calls below that set one of them as the
            // other's manager.
            User manager = SaveUser("Alex Manager", "E-1"), user = SaveUser("Sam User", "E-2");

            var asset = new Asset { Name = "Projector" };
            asset.Comment = new Comment { MyComment = "Meeting room" };
            asset.Identity = new Identity { Barcode = "AS-1", LastBarcodeScan = new DateTime(2024, 1, 2) };
            // The cost center was saved above, before its Id is used here as the owner.
            asset.OwnershipDetails = new[] { new OwnershipDetails { Owner = costCenter.Id, OwnershipPercentage = "100" } };
            rs.SaveAsset(asset, ns, token);
            var computer = new Computer { Name = "WS-01" };
            computer.NetworkResourceDetails = new NetworkResourceDetails { DnsHostName = "ws-01.local" };
            computer.RackUnits = new RackUnits { MyRackUnits = 2 };
            rs.SaveComputer(computer, ns, token);
            var system = new ElroLia.System { Name = "Mail" };
            system.Audit = new[] { new Audit { UserId = "admin", Machine = "WS-01", InventoryDate = new DateTime(2024, 3, 4) } };
            rs.SaveSystem(system, ns, token);
            var service = new Service { Name = "E-mail service" };
            service.Comment = new Comment { MyComment = "Business critical" };
            rs.SaveService(service, ns, token);
            var catalog = new Catalog { Name = "Hardware" };
            catalog.CatalogDetails = new CatalogDetails { CatalogNumber = "CAT-1", Desciption = "Hardware we buy" };
            rs.SaveCatalog(catalog, ns, token);
            var item = new CatalogItem { Name = "Laptop" };
            item.CatalogItemInformation = new CatalogItemInformation { CatalogID = "LT-1", Description = "14 inch", UnitCost = "900" };
            rs.SaveCatalogItem(item, ns, token);

            // All links are set only after every resource they join has been saved.
            rs.SetLocationForUser(user, office, ns, token);
            rs.SetDepartmentForUser(user, department, ns, token);
            rs.SetManagerForUser(user, manager, ns, token);
            rs.SetCostCenterForDepartment(department, costCenter, ns, token);
            // Called twice for the same asset, first with lab and then with office. The asset line
            // printed later shows which location the service reports afterwards.
            rs.SetLocationForAsset(asset, lab, ns, token);
            rs.SetLocationForAsset(asset, office, ns, token);
            rs.SetUserOwnersForAsset(asset, user, ns, token);
            rs.SetSupportingSystemsForService(service, system, ns, token);
            rs.SetCatalogforCatalogItemForCatalogItem(item, catalog, ns, token);
            // Puts lab under office. This link is printed, cleared and printed again at the end.
            rs.SetHierarchyForLocation(lab, office, ns, token);

            // Lists every user on the server, not only the two saved here. Each user costs three
            // more calls for location, department and manager, and any of these may come back null
            // and print as empty.
            foreach (User u in rs.GetAllUsers(new[] { UserDataClasses.GlobalUserGeneralDetails, UserDataClasses.EmployeeID }, ns, token))
                Console.WriteLine("User {0}: e-mail {1}, employee {2}, location {3}, department {4}, manager {5}", u.Name, u.GlobalUserGeneralDetails?.Email,
                    u.EmployeeID?.MyEmployeeID, rs.GetLocationForUser(u, ns, token)?.Name, rs.GetDepartmentForUser(u, ns, token)?.Name, rs.GetManagerForUser(u, ns, token)?.Name);
            // Only the sections named in the second array are asked for. The [0] takes the single
            // match for the one id given.
            Department d = rs.GetDepartmentByIds(new[] { department.Id }, new[] { DepartmentDataClasses.DepartmentDetails }, ns, token)[0];
            Console.WriteLine("Department {0}: telephone {1}, cost center {2}", d.Name, d.DepartmentDetails?.Telephone, rs.GetCostCenterForDepartment(d, ns, token)?.Name);
            Asset a = rs.GetAssetByIds(new[] { asset.Id }, new[] { AssetDataClasses.Comment, AssetDataClasses.Identity, AssetDataClasses.OwnershipDetails }, ns, token)[0];
            // The owner is shown by name only when it equals the saved cost center's Id, and as
            // "?" otherwise.
            Console.WriteLine("Asset {0}: comment {1}, barcode {2} scanned {3:yyyy-MM-dd}, owned by {4} ({5}%), location {6}, user owner {7}", a.Name, a.Comment?.MyComment,
                a.Identity?.Barcode, a.Identity?.LastBarcodeScan, a.OwnershipDetails[0].Owner == costCenter.Id ? costCenter.Name : "?", a.OwnershipDetails[0].OwnershipPercentage,
                rs.GetLocationForAsset(a, ns, token)?.Name, rs.GetUserOwnersForAsset(a, ns, token)?.Name);
            // The computer is found by its Id among all computers. Single throws unless exactly
            // one matches.
            Computer c = rs.GetAllComputers(new[] { ComputerDataClasses.NetworkResourceDetails, ComputerDataClasses.RackUnits }, ns, token).Single(x => x.Id == computer.Id);
            Console.WriteLine("Computer {0}: host {1}, rack units {2}", c.Name, c.NetworkResourceDetails?.DnsHostName, c.RackUnits?.MyRackUnits);
            Service s = rs.GetServiceByIds(new[] { service.Id }, new[] { ServiceDataClasses.Comment }, ns, token)[0];
            // The audit section of a supporting system may be missing. Its first entry's user then
            // prints as empty instead of failing.
            Console.WriteLine("Service {0}: comment {1}, supporting systems {2}", s.Name, s.Comment?.MyComment,
                string.Join(", ", rs.GetSupportingSystemsForService(s, ns, token).Select(x => x.Name + " (audited by " + x.Audit?.FirstOrDefault()?.UserId + ")")));
            CatalogItem i = rs.GetCatalogItemByIds(new[] { item.Id }, new[] { CatalogItemDataClasses.CatalogItemInformation }, ns, token)[0];
            Console.WriteLine("Catalog item {0}: id {1}, unit cost {2}, catalog {3}", i.Name, i.CatalogItemInformation?.CatalogID, i.CatalogItemInformation?.UnitCost,
                rs.GetCatalogforCatalogItemForCatalogItem(i, ns, token)?.Name);
            Catalog cat = rs.GetCatalogByIds(new[] { catalog.Id }, new[] { CatalogDataClasses.CatalogDetails }, ns, token)[0];
            Console.WriteLine("Catalog {0}: number {1}, {2}", cat.Name, cat.CatalogDetails?.CatalogNumber, cat.CatalogDetails?.Desciption);
            Console.WriteLine("Location {0} is under {1}", lab.Name, rs.GetHierarchyForLocation(lab, ns, token)?.Name);

            // The link has to be read again after clearing. When no parent comes back, the line
            // shows "nothing".
            rs.ClearHierarchyForLocation(lab, ns, token);
            Console.WriteLine("After clearing, location {0} is under {1}", lab.Name, rs.GetHierarchyForLocation(lab, ns, token)?.Name ?? "nothing");
            // The lab is deleted only after its hierarchy link was cleared.
            rs.DeleteLocation(lab, ns, token);
            // An empty section array asks for no sections, since only the names of the remaining
            // locations are printed.
            Console.WriteLine("After deleting {0}, locations: {1}", lab.Name, string.Join(", ", rs.GetAllLocations(new LocationDataClasses[0], ns, token).Select(l => l.Name)));
        }

        /// <summary>
        /// Builds, saves and returns a user, so that Main can later link it and look it up.
        /// </summary>
        static User SaveUser(string name, string employeeId)
        {
            var u = new User { Name = name };
            // The e-mail is the first space-separated word of the name, lower-cased, followed by
            // @localhost. A name with no space uses the whole name.
            u.GlobalUserGeneralDetails = new GlobalUserGeneralDetails { Email = name.Split(' ')[0].ToLowerInvariant() + "@localhost" };
            u.EmployeeID = new EmployeeID { MyEmployeeID = employeeId };
            rs.SaveUser(u, ns, token);
            return u;
        }
    }
}
