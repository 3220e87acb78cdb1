/*
 * Names a UPS's association kinds as implicit integers by position; NetworkResourceForUPS is
 * declared after DefaultPackageRuleForUPS, so it is 14.
 */
namespace ElroLia
{
    public enum UPSAssociations
    {
        UserOwnersForUPS,
        AssociatedAssetsForUPS,
        BookDepreciationForUPS,
        DepartmentOwnersForUPS,
        CustomDepreciationForUPS,
        DepartmentForUPS,
        LocationForUPS,
        TaxDepreciationForUPS,
        CostCenterForUPS,
        AssociatedCatalogItemForUPS,
        StatusForUPS,
        IsInstalledForUPS,
        IsApplicableForUPS,
        DefaultPackageRuleForUPS,
        NetworkResourceForUPS
    }
}
