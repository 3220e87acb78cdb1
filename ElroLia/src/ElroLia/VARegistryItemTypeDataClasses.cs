/*
 * Lists this item type's data classes: VADetails is 0 and Audit is 1.
 */
namespace ElroLia
{
    public enum VARegistryItemTypeDataClasses
    {
        VADetails,
        Audit
    }
}
