/*
 * Names the three association kinds of this item type, valued 0 to 2.
 */
namespace ElroLia
{
    public enum VARegistryItemTypeAssociations
    {
        IsInstalledForVARegistryItemType,
        IsApplicableForVARegistryItemType,
        DefaultPackageRuleForVARegistryItemType
    }
}
