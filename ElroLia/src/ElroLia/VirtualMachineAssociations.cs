/*
 * Names a virtual machine's association kinds as implicit integers in declaration order, giving
 * sixteen members valued 0 to 15.
 */
namespace ElroLia
{
    public enum VirtualMachineAssociations
    {
        UserOwnersForVirtualMachine,
        AssociatedAssetsForVirtualMachine,
        BookDepreciationForVirtualMachine,
        DepartmentOwnersForVirtualMachine,
        CustomDepreciationForVirtualMachine,
        DepartmentForVirtualMachine,
        LocationForVirtualMachine,
        TaxDepreciationForVirtualMachine,
        CostCenterForVirtualMachine,
        AssociatedCatalogItemForVirtualMachine,
        StatusForVirtualMachine,
        /// <summary>
        /// TypeForVirtualMachine and PrintQueuesForVirtualMachine take 11 and 12, so
        /// IsInstalledForVirtualMachine follows at 13.
        /// </summary>
        TypeForVirtualMachine,
        PrintQueuesForVirtualMachine,
        IsInstalledForVirtualMachine,
        IsApplicableForVirtualMachine,
        DefaultPackageRuleForVirtualMachine
    }
}
