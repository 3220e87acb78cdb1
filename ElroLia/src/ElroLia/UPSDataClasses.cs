/*
 * Lists a UPS's data classes, numbered by position; UPSDetails is 6 and Manufacturer is 10.
 */
namespace ElroLia
{
    public enum UPSDataClasses
    {
        Comment,
        Audit,
        OwnershipDetails,
        AccountingInformation,
        AssetMergeEvent,
        CostCenterOwnership,
        UPSDetails,
        Identity,
        SerialNumber,
        CostItems,
        Manufacturer
    }
}
