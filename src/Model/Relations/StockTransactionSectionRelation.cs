/*
 * Configures one-to-many links between stock documents and their rows. Sales bills link to items,
 * payments and returns, and purchase invoices link to items and returns. Incoming, outgoing and
 * transfer documents and order requests link to their items, and classifications tag incoming and
 * outgoing documents. All links use DeleteBehavior.Restrict, so a document cannot be removed while
 * rows still point to it.
 */
using Microsoft.EntityFrameworkCore;
using Model.CustomerSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model
{
    internal static class StockTransactionSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SalesBill>().HasMany(u => u.SalesBillItem).WithOne(u => u.SalesBill).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<SalesBill>().HasMany(u => u.SalesBillPayment).WithOne(u => u.SalesBill).OnDelete(DeleteBehavior.Restrict);
            // A return points to its original bill. Each returned item points both to its return
            // and to the sales bill item it refers to, so a bill item that has returns cannot be
            // deleted.
            modelBuilder.Entity<SalesBill>().HasMany(u => u.ReturnedSalesBill).WithOne(u => u.SalesBill).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ReturnedSalesBill>().HasMany(u => u.ReturnedSalesBillItem).WithOne(u => u.ReturnedSalesBill).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<SalesBillItem>().HasMany(u => u.ReturnedSalesBillItem).WithOne(u => u.SalesBillItem).OnDelete(DeleteBehavior.Restrict);
            // Refunds hang off the return, not the original bill.
            modelBuilder.Entity<ReturnedSalesBill>().HasMany(u => u.RefundCustomerMoneyTransaction).WithOne(u => u.ReturnedSalesBill).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<PurchaseInvoice>().HasMany(u => u.PurchaseInvoiceItem).WithOne(u => u.PurchaseInvoice).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ReturnedPurchaseInvoice>().HasMany(u => u.ReturnedPurchaseInvoiceItem).WithOne(u => u.ReturnedPurchaseInvoice).OnDelete(DeleteBehavior.Restrict);
            // The purchase side mirrors the sales side: a returned invoice references its invoice,
            // and each returned item references its invoice item.
            modelBuilder.Entity<PurchaseInvoice>().HasMany(u => u.ReturnedPurchaseInvoice).WithOne(u => u.PurchaseInvoice).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<PurchaseInvoiceItem>().HasMany(u => u.ReturnedPurchaseInvoiceItem).WithOne(u => u.PurchaseInvoiceItem).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<StockIncoming>().HasMany(u => u.StockIncomingItem).WithOne(u => u.StockIncoming).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<StockOutcoming>().HasMany(u => u.StockOutcomingItem).WithOne(u => u.StockOutcoming).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<StockTransfer>().HasMany(u => u.StockTransferItem).WithOne(u => u.StockTransfer).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<OrderRequest>().HasMany(u => u.OrderRequestItem).WithOne(u => u.OrderRequest).OnDelete(DeleteBehavior.Restrict);

            // Two-level classification: a type groups classifications, and one classification can
            // tag both incoming and outgoing documents.
            modelBuilder.Entity<StockDocumentClassificationType>().HasMany(u => u.StockDocumentClassification).WithOne(u => u.StockDocumentClassificationType).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<StockDocumentClassification>().HasMany(u => u.StockIncoming).WithOne(u => u.StockDocumentClassification).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<StockDocumentClassification>().HasMany(u => u.StockOutcoming).WithOne(u => u.StockDocumentClassification).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
