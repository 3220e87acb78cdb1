/*
 * Lists a software purchase's data classes, valued 0 to 5 by position.
 */
namespace ElroLia
{
    public enum SoftwarePurchaseDataClasses
    {
        Audit,
        InternalReference,
        SoftwarePurchaseDetails,
        SoftwarePurchaseOwners,
        CostItems,
        SoftwarePurchaseCostCenterOwnership
    }
}
