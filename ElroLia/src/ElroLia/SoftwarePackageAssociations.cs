/*
 * Names a software package's association kinds, implicitly numbered 0 to 3, with the contained
 * installation file link first.
 */
namespace ElroLia
{
    public enum SoftwarePackageAssociations
    {
        SoftwareInstallationFileContainedInSoftwarePackage,
        IsInstalledForSoftwarePackage,
        IsApplicableForSoftwarePackage,
        DefaultPackageRuleForSoftwarePackage
    }
}
