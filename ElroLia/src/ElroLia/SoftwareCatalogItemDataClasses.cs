/*
 * Lists a software catalog item's data classes, implicitly valued by position from Comment at 0 to
 * CreatableCatalogItemDetails at 6.
 */
namespace ElroLia
{
    public enum SoftwareCatalogItemDataClasses
    {
        Comment,
        Audit,
        CatalogItemInformation,
        SoftwarePurchaseCatalogItemDetails,
        ReceivingItemUpgradeEvent,
        AssociatedDocuments,
        CreatableCatalogItemDetails
    }
}
