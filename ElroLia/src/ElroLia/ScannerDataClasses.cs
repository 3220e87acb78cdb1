/*
 * Lists a scanner's data classes; values count up from zero in declaration order, so Manufacturer
 * is 9.
 */
namespace ElroLia
{
    public enum ScannerDataClasses
    {
        Comment,
        Audit,
        OwnershipDetails,
        AccountingInformation,
        AssetMergeEvent,
        CostCenterOwnership,
        Identity,
        SerialNumber,
        CostItems,
        Manufacturer
    }
}
