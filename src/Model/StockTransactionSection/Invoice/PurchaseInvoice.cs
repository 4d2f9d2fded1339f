/*
 * Purchase invoice header: which client stock and branch receive goods from which supplier, on
 * what date, with total and discount amounts. Its lines live in PurchaseInvoiceItem and any
 * returns against it in ReturnedPurchaseInvoice, so one invoice can have several returns.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.SupplierSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Invoice
{
    public class PurchaseInvoice : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int PurchaseInvoiceId { get; set; }
        public int ClientStockId { get; set; }
        public int ClientBranchId { get; set; }
        public int SupplierId { get; set; }

        /// <summary>
        /// The Date column type stores only the calendar day, so any time of day set on ReleaseDate
        /// or DueDate is not kept in the database.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }

        [Column(TypeName = "Date")]
        public DateTime? DueDate { get; set; }
        public string? Notes { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Total { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Discount { get; set; }

        // Relationship
        public virtual ClientStock ClientStock { get; set; } = null!;
        public virtual Supplier Supplier { get; set; } = null!;
        public virtual ClientBranch ClientBranch { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
    }
}
