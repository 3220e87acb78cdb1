/*
 * Names a software purchase's association kinds as implicit integers from zero in declaration
 * order, giving twelve members valued 0 to 11.
 */
namespace ElroLia
{
    public enum SoftwarePurchaseAssociations
    {
        CustomDepreciationForSoftwarePurchase,
        InstalledLocationForSoftwarePurchase,
        UserForSoftwarePurchase,
        BookDepreciationForSoftwarePurchase,
        TaxDepreciationForSoftwarePurchase,
        UpgradedLicenseContractForSoftwarePurchase,
        DepartmentForSoftwarePurchase,
        AssociatedCatalogItemForSoftwarePurchase,
        CostCenterSoftwarePurchaseForSoftwarePurchase,
        /// <summary>
        /// IsInstalledForSoftwarePurchase is 9, so any code matching on the numbers from here down
        /// shifts if a member is added above it.
        /// </summary>
        IsInstalledForSoftwarePurchase,
        IsApplicableForSoftwarePurchase,
        DefaultPackageRuleForSoftwarePurchase
    }
}
