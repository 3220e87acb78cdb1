/*
 * Names the association kinds of a software update execution code, numbered 0 to 3, with the
 * installation type link first.
 */
namespace ElroLia
{
    public enum SoftwareUpdateExecutionCodeAssociations
    {
        SoftwareInstallationTypeForSoftwareUpdateExecutionCode,
        IsInstalledForSoftwareUpdateExecutionCode,
        IsApplicableForSoftwareUpdateExecutionCode,
        DefaultPackageRuleForSoftwareUpdateExecutionCode
    }
}
