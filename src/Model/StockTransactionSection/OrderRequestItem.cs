/*
 * Line of an order request: a count of a product in a given unit with notes, and no price or
 * expiration date.
 */
using Core.Interface;
using Model.ProductSection;

namespace Model.StockTransactionSection
{
    public class OrderRequestItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int OrderRequestItemId { get; set; }
        public int OrderRequestId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        /// <summary>
        /// Count is a float, so fractional quantities are allowed.
        /// </summary>
        public float Count { get; set; }
        public string? Notes { get; set; }

        // Relationships
        public virtual OrderRequest OrderRequest { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;
    }
}
