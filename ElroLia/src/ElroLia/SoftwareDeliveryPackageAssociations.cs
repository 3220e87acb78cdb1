/*
 * Names the three association kinds of a software delivery package, valued 0 to 2.
 */
namespace ElroLia
{
    public enum SoftwareDeliveryPackageAssociations
    {
        IsInstalledForSoftwareDeliveryPackage,
        IsApplicableForSoftwareDeliveryPackage,
        DefaultPackageRuleForSoftwareDeliveryPackage
    }
}
