/*
 * Names a system's association kinds, numbered 0 to 3 in declaration order.
 */
namespace ElroLia
{
    public enum SystemAssociations
    {
        AssetsForSystem,
        IsInstalledForSystem,
        IsApplicableForSystem,
        DefaultPackageRuleForSystem
    }
}
