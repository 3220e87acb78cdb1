/*
 * Lists a stock room's data classes, numbered 0 to 2 by position.
 */
namespace ElroLia
{
    public enum StockRoomDataClasses
    {
        Audit,
        StockOrderDetails,
        ConsumablesInStock
    }
}
