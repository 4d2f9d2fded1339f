/*
 * Return line that points both to its return header and to the original purchase invoice item,
 * recording the returned count and price.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Invoice
{
    /// <summary>
    /// It holds no product or unit id and does not implement IStockItemInterface; those are reached
    /// through PurchaseInvoiceItem.
    /// </summary>
    public class ReturnedPurchaseInvoiceItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ReturnedPurchaseInvoiceItemId { get; set; }
        public int ReturnedPurchaseInvoiceId { get; set; }
        public int PurchaseInvoiceItemId { get; set; }
        public float Count { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal ItemPrice { get; set; }
        public string? Notes { get; set; }

        // Relationships
        public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; } = null!;
        public virtual PurchaseInvoiceItem PurchaseInvoiceItem { get; set; } = null!;
    }
}
