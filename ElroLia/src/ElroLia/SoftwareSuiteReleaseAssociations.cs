/*
 * Names a software suite release's association kinds, numbered from zero; the two suite-specific
 * links come after DefaultPackageRuleForSoftwareSuiteRelease and take values 5 and 6.
 */
namespace ElroLia
{
    public enum SoftwareSuiteReleaseAssociations
    {
        ApplicableLocaleForSoftwareSuiteRelease,
        VendorForSoftwareSuiteRelease,
        IsInstalledForSoftwareSuiteRelease,
        IsApplicableForSoftwareSuiteRelease,
        DefaultPackageRuleForSoftwareSuiteRelease,
        SoftwareReleaseContainedInSoftwareSuiteRelease,
        SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease
    }
}
