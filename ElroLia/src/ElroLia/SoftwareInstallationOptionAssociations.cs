/*
 * Names the three association kinds of a software installation option, numbered 0, 1 and 2.
 */
namespace ElroLia
{
    public enum SoftwareInstallationOptionAssociations
    {
        IsInstalledForSoftwareInstallationOption,
        IsApplicableForSoftwareInstallationOption,
        DefaultPackageRuleForSoftwareInstallationOption
    }
}
