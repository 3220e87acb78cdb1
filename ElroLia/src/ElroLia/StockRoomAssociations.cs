/*
 * Names a stock room's association kinds, implicitly valued 0 to 4 in declaration order.
 */
namespace ElroLia
{
    public enum StockRoomAssociations
    {
        ManagerForStockRoom,
        LocationForStockRoom,
        IsInstalledForStockRoom,
        IsApplicableForStockRoom,
        DefaultPackageRuleForStockRoom
    }
}
