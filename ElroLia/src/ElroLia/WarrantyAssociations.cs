/*
 * Names a warranty's association kinds, implicitly valued 0 to 4 in declaration order.
 */
namespace ElroLia
{
    public enum WarrantyAssociations
    {
        LocationForWarranty,
        AssignedUserForWarranty,
        IsInstalledForWarranty,
        IsApplicableForWarranty,
        DefaultPackageRuleForWarranty
    }
}
