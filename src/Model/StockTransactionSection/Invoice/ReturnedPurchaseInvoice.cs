/*
 * Header of a return against one purchase invoice, with its own release date, notes, total and
 * return lines; it carries no stock, branch or supplier id of its own.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Invoice
{
    public class ReturnedPurchaseInvoice : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ReturnedPurchaseInvoiceId { get; set; }
        public int PurchaseInvoiceId { get; set; }
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        public string? Notes { get; set; }
        /// <summary>
        /// Total is a separately stored decimal; this class does not sum it from the return lines.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Total { get; set; }

        // Relationships
        public virtual PurchaseInvoice PurchaseInvoice { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
    }
}
