/*
 * Names a software release's association kinds; implicit values run 0 to 4 in declaration order.
 */
namespace ElroLia
{
    public enum SoftwareReleaseAssociations
    {
        ApplicableLocaleForSoftwareRelease,
        VendorForSoftwareRelease,
        IsInstalledForSoftwareRelease,
        IsApplicableForSoftwareRelease,
        DefaultPackageRuleForSoftwareRelease
    }
}
