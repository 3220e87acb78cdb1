/*
 * Names a software type's three association kinds, valued 0 to 2.
 */
namespace ElroLia
{
    public enum SoftwareTypeAssociations
    {
        IsInstalledForSoftwareType,
        IsApplicableForSoftwareType,
        DefaultPackageRuleForSoftwareType
    }
}
