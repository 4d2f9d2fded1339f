/*
 * Line of a stock transfer: a count of a product in a given unit with notes and an optional
 * expiration date, sharing its shape with the other stock item lines.
 */
using Core.Interface;
using Model.ProductSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockTransferItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int StockTransferItemId { get; set; }
        public int StockTransferId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        public float Count { get; set; }
        public string? Notes { get; set; }

        /// <summary>
        /// ExpirationDate is stored as a date only and may be null.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }

        // Relationships
        public virtual StockTransfer StockTransfer { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;
    }
}
