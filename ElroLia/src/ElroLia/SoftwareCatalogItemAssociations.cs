/*
 * Names a software catalog item's association kinds; CatalogforCatalogItemForSoftwareCatalogItem
 * is declared last, so it has value 3.
 */
namespace ElroLia
{
    public enum SoftwareCatalogItemAssociations
    {
        IsInstalledForSoftwareCatalogItem,
        IsApplicableForSoftwareCatalogItem,
        DefaultPackageRuleForSoftwareCatalogItem,
        CatalogforCatalogItemForSoftwareCatalogItem
    }
}
