/*
 * Names a software installation type's three association kinds, implicitly valued 0 to 2.
 */
namespace ElroLia
{
    public enum SoftwareInstallationTypeAssociations
    {
        IsInstalledForSoftwareInstallationType,
        IsApplicableForSoftwareInstallationType,
        DefaultPackageRuleForSoftwareInstallationType
    }
}
