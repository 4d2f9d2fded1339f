using Core.Interface;

namespace Model.StockTransactionSection.Invoice
{
    public class ReturnedPurchaseInvoiceItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ReturnedPurchaseInvoiceItemId { get; set; }
        public int ReturnedPurchaseInvoiceId { get; set; }
        public int PurchaseInvoiceItemId { get; set; }
        public float Count { get; set; }
        public float ItemPrice { get; set; }
        public string? Notes { get; set; }

        // Relationships
        public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; } = null!;
        public virtual PurchaseInvoiceItem PurchaseInvoiceItem { get; set; } = null!;
    }
}
