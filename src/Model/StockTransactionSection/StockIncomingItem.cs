/*
 * One line of an incoming stock document, naming the product and the product unit it is counted
 * in. Each Id property is the foreign key of the navigation with the same name, matched by
 * convention.
 */
using Model.ProductSection;
using Core.Interface;

namespace Model.StockTransactionSection
{
    public class StockIncomingItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int StockIncomingItemId { get; set; }
        public int StockIncomingId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }

        // Relationships
        public virtual StockIncoming StockIncoming { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;
    }
}
