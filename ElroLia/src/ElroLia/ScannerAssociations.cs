/*
 * Names the association kinds of a scanner as enum members with no explicit values, so each takes
 * its position from zero: IsInstalledForScanner is 11.
 */
namespace ElroLia
{
    public enum ScannerAssociations
    {
        UserOwnersForScanner,
        AssociatedAssetsForScanner,
        BookDepreciationForScanner,
        DepartmentOwnersForScanner,
        CustomDepreciationForScanner,
        DepartmentForScanner,
        LocationForScanner,
        TaxDepreciationForScanner,
        CostCenterForScanner,
        AssociatedCatalogItemForScanner,
        StatusForScanner,
        IsInstalledForScanner,
        IsApplicableForScanner,
        DefaultPackageRuleForScanner
    }
}
