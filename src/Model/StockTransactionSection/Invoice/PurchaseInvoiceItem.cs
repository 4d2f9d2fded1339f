/*
 * One line of a purchase invoice: a count of a product in a given unit at an item price and
 * discount, with an optional expiration date; return lines point back to it.
 */
using Core.Interface;
using Model.ProductSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Invoice
{
    public class PurchaseInvoiceItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int PurchaseInvoiceItemId { get; set; }
        public int PurchaseInvoiceId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        /// <summary>
        /// Count is a float, so fractional quantities such as 2.5 are allowed, while price and
        /// discount are decimal(18, 2).
        /// </summary>
        public float Count { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal ItemPrice { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal ItemDiscount { get; set; }
        public string? Notes { get; set; }

        /// <summary>
        /// ExpirationDate is nullable and stored as a date only.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }

        // Relationships
        public virtual PurchaseInvoice PurchaseInvoice { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
    }
}
