/*
 * Names a software product's association kinds; values follow declaration order, so
 * SoftwareTypeForSoftwareProduct is 2 and the last member is 5.
 */
namespace ElroLia
{
    public enum SoftwareProductAssociations
    {
        SoftwareComponentForSoftwareProduct,
        VendorForSoftwareProduct,
        SoftwareTypeForSoftwareProduct,
        IsInstalledForSoftwareProduct,
        IsApplicableForSoftwareProduct,
        DefaultPackageRuleForSoftwareProduct
    }
}
