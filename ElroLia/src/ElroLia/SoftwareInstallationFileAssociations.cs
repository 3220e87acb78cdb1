/*
 * Names the association kinds of a software installation file; values count from zero, so
 * SoftwareComponentInstalledBySoftwareInstallationFile is 1 and the last member is 4.
 */
namespace ElroLia
{
    public enum SoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForSoftwareInstallationFile,
        SoftwareComponentInstalledBySoftwareInstallationFile,
        IsInstalledForSoftwareInstallationFile,
        IsApplicableForSoftwareInstallationFile,
        DefaultPackageRuleForSoftwareInstallationFile
    }
}
