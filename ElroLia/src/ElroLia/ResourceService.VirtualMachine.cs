#pragma warning disable 1591

using System;
using LogicBase.Components.Default;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
public partial class ResourceService
{
/// <summary>
/// Looks up the department currently linked to the machine and breaks only that one link; when none
/// is found, no call goes to the resource model service. Every method here reaches the service
/// through nsName and token, so both must name a server the caller may use.
/// </summary>
public void ClearDepartmentForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
Department department = GetDepartmentForVirtualMachineById(virtualMachineId, nsName, token);
if (department != null)
{
// The association type Guid comes from the same name string that the Set method uses, so Clear and
// Set always act on the same relation.
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForVirtualMachine"), virtualMachineId, new Guid[] {department.Id});
}
}

/// <summary>
/// Reads virtualMachine.Id and department.Id before anything else, so a null argument throws
/// NullReferenceException and the service is never called.
/// </summary>
public void SetDepartmentForVirtualMachine(VirtualMachine virtualMachine, Department department, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetDepartmentForVirtualMachineById(virtualMachine.Id, department.Id, nsName, token);
}

/// <summary>
/// parentId is the virtual machine and childId is the department; swapping them would link the
/// machine under the department instead. The result is that the machine ends up with exactly the
/// one department given.
/// </summary>
public void SetDepartmentForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
// The old link is broken before the new one is formed. Without this step a machine moved from
// department A to B would stay linked to both, and the Get method, which keeps only the first
// child returned, could keep reporting A.
ClearDepartmentForVirtualMachineById(parentId, nsName, token);
// The child goes in as a one-element array because FormAssociation takes a batch of child Guids
// for one parent.
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForVirtualMachine"), parentId, new Guid[] {childId});
}

public Location GetLocationForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetLocationForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Single-valued read: the helper returns every linked child, and only element 0 is kept. With two
/// links [L1, L2] the result is L1; with none it is null, which the Clear method checks for.
/// </summary>
public Location GetLocationForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
// The helper result is cast to Location[], so the helper must build an array of the child type
// passed in, here typeof(Location); a plain object[] would make this cast fail at run time.
Location[] locations = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "LocationForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.Location), nsName, token);
if (locations.Length > 0)
{
return locations[0];
}
return null;
}

public void ClearLocationForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearLocationForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Unlinks the location found by the Get method above. Because that Get keeps only the first child,
/// a machine with two linked locations loses just the first one per call.
/// </summary>
public void ClearLocationForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
// The read goes through the public Get method, not straight to the helper, so any change to how
// the Get picks its result also changes what Clear unlinks.
Location location = GetLocationForVirtualMachineById(virtualMachineId, nsName, token);
if (location != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualMachine"), virtualMachineId, new Guid[] {location.Id});
}
}

public void SetLocationForVirtualMachine(VirtualMachine virtualMachine, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetLocationForVirtualMachineById(virtualMachine.Id, location.Id, nsName, token);
}

/// <summary>
/// Replaces the machine's location: clear first, then form the one new link. The service is fetched
/// here and fetched again inside the Clear call, so one Set makes more than one GetService call.
/// </summary>
public void SetLocationForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearLocationForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualMachine"), parentId, new Guid[] {childId});
}

public DepreciationSchedule GetTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetTaxDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Same first-or-null pattern as the location read, under the relation name
/// TaxDepreciationForVirtualMachine, with DepreciationSchedule as the child type.
/// </summary>
public DepreciationSchedule GetTaxDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
DepreciationSchedule[] depreciationschedules = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "TaxDepreciationForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.DepreciationSchedule), nsName, token);
if (depreciationschedules.Length > 0)
{
return depreciationschedules[0];
}
return null;
}

public void ClearTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearTaxDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// If no schedule is linked, the method ends without calling BreakAssociation, so clearing an
/// unlinked machine twice is harmless.
/// </summary>
public void ClearTaxDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
DepreciationSchedule depreciationschedule = GetTaxDepreciationForVirtualMachineById(virtualMachineId, nsName, token);
if (depreciationschedule != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForVirtualMachine"), virtualMachineId, new Guid[] {depreciationschedule.Id});
}
}

public void SetTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule taxDepreciation, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetTaxDepreciationForVirtualMachineById(virtualMachine.Id, taxDepreciation.Id, nsName, token);
}

/// <summary>
/// Clear then form, as with department and location, so afterwards exactly one tax depreciation
/// schedule is linked, namely childId.
/// </summary>
public void SetTaxDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearTaxDepreciationForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForVirtualMachine"), parentId, new Guid[] {childId});
}

/// <summary>
/// Cost centers form a multi-valued relation, so the whole array comes back, not a single item or
/// null.
/// </summary>
public CostCenter[] GetCostCenterForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetCostCenterForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Returns the helper's array as it is, with no first-element pick and no null substitution;
/// callers get every linked cost center.
/// </summary>
public CostCenter[] GetCostCenterForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "CostCenterForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.CostCenter), nsName, token);
}

public void ClearCostCenterForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearCostCenterForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Unlinks all cost centers at once: the current children are read, turned into a Guid array by
/// BuildGuidsFromResources and passed in a single BreakAssociation call.
/// </summary>
public void ClearCostCenterForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
CostCenter[] costcenters = GetCostCenterForVirtualMachineById(virtualMachineId, nsName, token);
// Both null and empty are checked before the call, so a machine with no cost centers causes no
// service write.
if (costcenters != null && costcenters.Length > 0)
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(costcenters));
}

/// <summary>
/// Unlike Clear, this removes only the cost centers passed in and leaves the rest linked. The
/// resource array becomes Guids before the ById version runs.
/// </summary>
public void RemoveCostCenterForVirtualMachine(CostCenter[] costCenter, VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
RemoveCostCenterForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(costCenter), virtualMachine.Id, nsName, token);
}

/// <summary>
/// Breaks the links to exactly the given Guids. Example: a machine linked to cost centers A, B and
/// C, called with [A, C], keeps only B.
/// </summary>
public void RemoveCostCenterForVirtualMachineById(Guid[] costCenterIds, Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
// A null or empty Guid array skips the call, so an empty selection does nothing.
if (costCenterIds != null && costCenterIds.Length > 0)
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), virtualMachineId, costCenterIds);
}

/// <summary>
/// Despite the plural relation, this takes one CostCenter, and the ById version it calls replaces
/// the whole set.
/// </summary>
public void SetCostCenterForVirtualMachine(VirtualMachine virtualMachine, CostCenter costCenter, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetCostCenterForVirtualMachineById(virtualMachine.Id, costCenter.Id, nsName, token);
}

/// <summary>
/// Although the relation can hold many cost centers, this method leaves exactly one. Example:
/// linked to [A, B], setting C clears A and B in one batch and then forms C, leaving [C].
/// </summary>
public void SetCostCenterForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
// The Clear here is the batch version that unlinks every current cost center, not only the first.
ClearCostCenterForVirtualMachineById(parentId, nsName, token);
// To add a cost center while keeping the existing ones, this method does not fit, because the
// Clear above removes them first.
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), parentId, new Guid[] {childId});
}

public FixedAssetCatalogItem GetAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// First-or-null read for the catalog item relation; a machine with no catalog item link gives
/// null.
/// </summary>
public FixedAssetCatalogItem GetAssociatedCatalogItemForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
FixedAssetCatalogItem[] fixedassetcatalogitems = (FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "AssociatedCatalogItemForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.FixedAssetCatalogItem), nsName, token);
if (fixedassetcatalogitems.Length > 0)
{
return fixedassetcatalogitems[0];
}
return null;
}

public void ClearAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Reads the current catalog item and breaks that single link when one exists.
/// </summary>
public void ClearAssociatedCatalogItemForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
FixedAssetCatalogItem fixedassetcatalogitem = GetAssociatedCatalogItemForVirtualMachineById(virtualMachineId, nsName, token);
if (fixedassetcatalogitem != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForVirtualMachine"), virtualMachineId, new Guid[] {fixedassetcatalogitem.Id});
}
}

public void SetAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, FixedAssetCatalogItem associatedCatalogItem, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, associatedCatalogItem.Id, nsName, token);
}

/// <summary>
/// Clears before forming, so the machine ends up with only the catalog item given as childId.
/// </summary>
public void SetAssociatedCatalogItemForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearAssociatedCatalogItemForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForVirtualMachine"), parentId, new Guid[] {childId});
}

public FixedAssetStatusResourceType GetStatusForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetStatusForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Status is read as a FixedAssetStatusResourceType, with only the first linked child kept.
/// </summary>
public FixedAssetStatusResourceType GetStatusForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
FixedAssetStatusResourceType[] fixedassetstatusresourcetypes = (FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "StatusForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.FixedAssetStatusResourceType), nsName, token);
if (fixedassetstatusresourcetypes.Length > 0)
{
return fixedassetstatusresourcetypes[0];
}
return null;
}

public void ClearStatusForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearStatusForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// When no status is linked, nothing is sent to the service.
/// </summary>
public void ClearStatusForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
FixedAssetStatusResourceType fixedassetstatusresourcetype = GetStatusForVirtualMachineById(virtualMachineId, nsName, token);
if (fixedassetstatusresourcetype != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForVirtualMachine"), virtualMachineId, new Guid[] {fixedassetstatusresourcetype.Id});
}
}

public void SetStatusForVirtualMachine(VirtualMachine virtualMachine, FixedAssetStatusResourceType status, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetStatusForVirtualMachineById(virtualMachine.Id, status.Id, nsName, token);
}

/// <summary>
/// Swaps the machine's status: the old link goes first, so status reads afterwards return the new
/// childId.
/// </summary>
public void SetStatusForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearStatusForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("StatusForVirtualMachine"), parentId, new Guid[] {childId});
}

public ComputerType GetTypeForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetTypeForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// The machine's type is read from the TypeForVirtualMachine relation as a ComputerType, first
/// element or null.
/// </summary>
public ComputerType GetTypeForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ComputerType[] computertypes = (ComputerType[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "TypeForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.ComputerType), nsName, token);
if (computertypes.Length > 0)
{
return computertypes[0];
}
return null;
}

public void ClearTypeForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearTypeForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Breaks only the link to the type returned by the Get method above.
/// </summary>
public void ClearTypeForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ComputerType computertype = GetTypeForVirtualMachineById(virtualMachineId, nsName, token);
if (computertype != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("TypeForVirtualMachine"), virtualMachineId, new Guid[] {computertype.Id});
}
}

public void SetTypeForVirtualMachine(VirtualMachine virtualMachine, ComputerType type, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetTypeForVirtualMachineById(virtualMachine.Id, type.Id, nsName, token);
}

/// <summary>
/// Leaves one type link, childId, in place of the old one.
/// </summary>
public void SetTypeForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearTypeForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("TypeForVirtualMachine"), parentId, new Guid[] {childId});
}

/// <summary>
/// Print queues are multi-valued, like cost centers; the full array is returned.
/// </summary>
public PrintQueue[] GetPrintQueuesForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetPrintQueuesForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// No element is picked; the caller receives the helper's array as is.
/// </summary>
public PrintQueue[] GetPrintQueuesForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return (PrintQueue[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "PrintQueuesForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.PrintQueue), nsName, token);
}

public void ClearPrintQueuesForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearPrintQueuesForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Reads all linked print queues and unlinks them in one BreakAssociation call.
/// </summary>
public void ClearPrintQueuesForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
PrintQueue[] printqueues = GetPrintQueuesForVirtualMachineById(virtualMachineId, nsName, token);
// The null-or-empty check keeps a machine with no print queues from causing a service write.
if (printqueues != null && printqueues.Length > 0)
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(printqueues));
}

/// <summary>
/// Unlinks only the queues passed in; the others stay. Their Ids are taken out before the ById
/// call.
/// </summary>
public void RemovePrintQueuesForVirtualMachine(PrintQueue[] printQueues, VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
RemovePrintQueuesForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(printQueues), virtualMachine.Id, nsName, token);
}

/// <summary>
/// Example: linked to queues Q1, Q2 and Q3, removing [Q2] leaves Q1 and Q3.
/// </summary>
public void RemovePrintQueuesForVirtualMachineById(Guid[] printQueuesIds, Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
// Null or empty input ends the method with no service call.
if (printQueuesIds != null && printQueuesIds.Length > 0)
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"), virtualMachineId, printQueuesIds);
}

/// <summary>
/// The parameter is one PrintQueue despite its plural name, and the relation ends up holding only
/// that queue.
/// </summary>
public void SetPrintQueuesForVirtualMachine(VirtualMachine virtualMachine, PrintQueue printQueues, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetPrintQueuesForVirtualMachineById(virtualMachine.Id, printQueues.Id, nsName, token);
}

/// <summary>
/// Replaces every linked print queue with the single childId: the batch Clear runs first, then one
/// link is formed.
/// </summary>
public void SetPrintQueuesForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearPrintQueuesForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"), parentId, new Guid[] {childId});
}

public InventoryRule GetIsInstalledForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetIsInstalledForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// IsInstalledForVirtualMachine links the machine to an InventoryRule; only the first linked rule
/// is returned, or null.
/// </summary>
public InventoryRule GetIsInstalledForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
InventoryRule[] inventoryrules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "IsInstalledForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.InventoryRule), nsName, token);
if (inventoryrules.Length > 0)
{
return inventoryrules[0];
}
return null;
}

public void ClearIsInstalledForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearIsInstalledForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Unlinks the single rule found by the Get method above, if there is one.
/// </summary>
public void ClearIsInstalledForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
InventoryRule inventoryrule = GetIsInstalledForVirtualMachineById(virtualMachineId, nsName, token);
if (inventoryrule != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualMachine"), virtualMachineId, new Guid[] {inventoryrule.Id});
}
}

public void SetIsInstalledForVirtualMachine(VirtualMachine virtualMachine, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetIsInstalledForVirtualMachineById(virtualMachine.Id, isInstalled.Id, nsName, token);
}

/// <summary>
/// Clear then form, leaving childId as the only IsInstalled rule.
/// </summary>
public void SetIsInstalledForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearIsInstalledForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualMachine"), parentId, new Guid[] {childId});
}

public InventoryRule GetIsApplicableForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetIsApplicableForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Same InventoryRule child type as IsInstalled but a separate relation name, so the two links are
/// read and changed independently.
/// </summary>
public InventoryRule GetIsApplicableForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
InventoryRule[] inventoryrules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "IsApplicableForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.InventoryRule), nsName, token);
if (inventoryrules.Length > 0)
{
return inventoryrules[0];
}
return null;
}

public void ClearIsApplicableForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearIsApplicableForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Uses the IsApplicable name for both the read and the break, so the IsInstalled link stays as it
/// is.
/// </summary>
public void ClearIsApplicableForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
InventoryRule inventoryrule = GetIsApplicableForVirtualMachineById(virtualMachineId, nsName, token);
if (inventoryrule != null)
{
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualMachine"), virtualMachineId, new Guid[] {inventoryrule.Id});
}
}

public void SetIsApplicableForVirtualMachine(VirtualMachine virtualMachine, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
SetIsApplicableForVirtualMachineById(virtualMachine.Id, isApplicable.Id, nsName, token);
}

/// <summary>
/// Replaces the IsApplicable rule with childId and leaves the other rule relations alone.
/// </summary>
public void SetIsApplicableForVirtualMachineById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
ClearIsApplicableForVirtualMachineById(parentId, nsName, token);
serviceReference.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualMachine"), parentId, new Guid[] {childId});
}

/// <summary>
/// Multi-valued InventoryRule relation; all linked default package rules are returned.
/// </summary>
public InventoryRule[] GetDefaultPackageRuleForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return GetDefaultPackageRuleForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// The helper's array is returned directly, and the Clear below checks it for null.
/// </summary>
public InventoryRule[] GetDefaultPackageRuleForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "DefaultPackageRuleForVirtualMachine", typeof(ElroLia.VirtualMachine), typeof(ElroLia.InventoryRule), nsName, token);
}

public void ClearDefaultPackageRuleForVirtualMachine(VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ClearDefaultPackageRuleForVirtualMachineById(virtualMachine.Id, nsName, token);
}

/// <summary>
/// Unlinks every default package rule in one batch call; no call is made when none are linked.
/// </summary>
public void ClearDefaultPackageRuleForVirtualMachineById(Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
ResourceModelService serviceReference = ServiceHelper.GetService(nsName, token);
InventoryRule[] inventoryrules = GetDefaultPackageRuleForVirtualMachineById(virtualMachineId, nsName, token);
// BuildGuidsFromResources turns the rule objects into the Guid array that BreakAssociation takes.
if (inventoryrules != null && inventoryrules.Length > 0)
serviceReference.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(inventoryrules));
}

/// <summary>
/// Removes only the given rules by way of their Guids; the ById version it calls is expected to
/// skip empty input, as the other Remove methods do.
/// </summary>
public void RemoveDefaultPackageRuleForVirtualMachine(InventoryRule[] defaultPackageRule, VirtualMachine virtualMachine, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
{
RemoveDefaultPackageRuleForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), virtualMachine.Id, nsName, token);
}
}
}
