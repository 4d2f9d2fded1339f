/*
 * Declares unique database indexes for the model's entities through the EF Core model builder, one
 * fluent chain per index. Most pair an entity's Code with its ClientId, so codes are unique within
 * one client but may repeat across clients. Others guard link rows, login names and one-to-one
 * references to money transactions. Two indexes carry a SQL filter that leaves null values out of
 * the uniqueness check.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.ProductSection;
using Model.RecipeSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model
{
    internal static class HasIndexRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // With ClientId 1 and 2, each client may hold a branch with code 5, but a second
            // branch with code 5 under ClientId 1 is rejected. The same scheme applies to every
            // Code and ClientId index below.
            modelBuilder.Entity<ClientBranch>()
               .HasIndex(p => new { p.Code, p.ClientId })
               .IsUnique();

            modelBuilder.Entity<ClientFloor>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientHall>()
              .HasIndex(p => new { p.Code, p.ClientId })
              .IsUnique();

            modelBuilder.Entity<ClientTable>()
              .HasIndex(p => new { p.Code, p.ClientId })
              .IsUnique();

            modelBuilder.Entity<ClientStock>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // This index is scoped by configuration type rather than by code, so a client holds at
            // most one configuration row of each type.
            modelBuilder.Entity<ClientConfiguration>()
                .HasIndex(p => new { p.ClientConfigurationTypeId, p.ClientId })
                .IsUnique();

            // A module can be attached to a given client only once.
            modelBuilder.Entity<ClientModule>()
                .HasIndex(p => new { p.ModuleId, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientLocker>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ClientBank>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();


            // Neither index includes ClientId, so email and user name are each unique across all
            // clients, and each value is checked on its own.
            modelBuilder.Entity<ClientUser>()
              .HasIndex(p => new { p.Email })
              .IsUnique();

            modelBuilder.Entity<ClientUser>()
                .HasIndex(p => new { p.UserName })
                .IsUnique();

            // The link tables below index both foreign keys together, so the same user cannot be
            // linked twice to one branch, stock or locker, or granted one permission twice.
            modelBuilder.Entity<ClientUserClientBranch>()
                .HasIndex(p => new { p.ClientUserId, p.ClientBranchId })
                .IsUnique();

            modelBuilder.Entity<ClientUserClientStock>()
                .HasIndex(p => new { p.ClientUserId, p.ClientStockId })
                .IsUnique();

            modelBuilder.Entity<ClientUserClientLocker>()
                .HasIndex(p => new { p.ClientUserId, p.ClientLockerId })
                .IsUnique();

            modelBuilder.Entity<ClientUserPermission>()
                .HasIndex(p => new { p.ClientUserId, p.PartTypePermissionTypeId })
                .IsUnique();

            // Manager logins follow the client user rule: email and user name are each unique
            // across the whole table.
            modelBuilder.Entity<Manger>()
                .HasIndex(p => new { p.Email })
                .IsUnique();

            modelBuilder.Entity<Manger>()
                .HasIndex(p => new { p.UserName })
                .IsUnique();

            modelBuilder.Entity<Product>()
                 .HasIndex(p => new { p.Code, p.ClientId })
                 .IsUnique();

            // The filter leaves out rows whose BarCode is null, so a client may have any number of
            // products without a barcode, while two products of one client with the same barcode
            // are rejected. The filter is raw SQL naming the column, so renaming the column means
            // editing this string too.
            modelBuilder.Entity<Product>()
                 .HasIndex(p => new { p.BarCode, p.ClientId })
                 .IsUnique()
                 .HasFilter("BarCode IS NOT NULL");                 

            modelBuilder.Entity<ProductCategory>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ProductUnit>()
                .HasIndex(p => new { p.Code, p.ClientId})
                .IsUnique();

            modelBuilder.Entity<Unit>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Item indexes do not include the parent bill, so item codes must differ even across
            // different bills of the same client.
            modelBuilder.Entity<ReturnedSalesBillItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<ReturnedSalesBill>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SalesBill>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SalesBillItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SalesBillPayment>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<PurchaseInvoice>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<PurchaseInvoiceItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockIncoming>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockIncomingItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockOutcoming>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockOutcomingItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockTransfer>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockTransferItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<OrderRequest>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<OrderRequestItem>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<StockDocumentClassification>()
               .HasIndex(p => new { p.Code, p.ClientId })
               .IsUnique();

            modelBuilder.Entity<Supplier>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SupplierBankCheck>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<SupplierCompany>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();


            modelBuilder.Entity<SupplierMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Indexing ClientMoneyTransactionId alone means a given value can appear on at most
            // one supplier money transaction.
            modelBuilder.Entity<SupplierMoneyTransaction>()
               .HasIndex(p => p.ClientMoneyTransactionId)
               .IsUnique();

            modelBuilder.Entity<PartTypePermissionType>()
                .HasIndex(p => new { p.PartTypeId, p.PermissionTypeId })
                .IsUnique();

            // Each IP value can appear only once in the table, with no client scope.
            modelBuilder.Entity<IPInfo>()
                .HasIndex(p => p.IP)
                .IsUnique();

            modelBuilder.Entity<Customer>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The visa and cash ids have separate indexes, so each is unique within its own
            // column; a value in one column is not checked against the other.
            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasIndex(p => p.VisaClientMoneyTransactionId)
                .IsUnique();

            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasIndex(p => p.CashClientMoneyTransactionId)
                .IsUnique();

            modelBuilder.Entity<RefundCustomerMoneyTransaction>()
                .HasIndex(p => p.ClientMoneyTransactionId)
                .IsUnique();

            modelBuilder.Entity<RefundCustomerMoneyTransaction>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<CustomerBankCheck>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<CustomerBankCheck>()
               .HasIndex(p => p.ClientMoneyTransactionId)
               .IsUnique();

            // Unlike ClientMoneyTransactionId above, this index is filtered: rows with a null
            // CollectionClientMoneyTransactionId are left out, so many checks can lack one, yet a
            // non-null value may belong to one check only.
            modelBuilder.Entity<CustomerBankCheck>()
                .HasIndex(p => p.CollectionClientMoneyTransactionId)
                .IsUnique()
                .HasFilter("CollectionClientMoneyTransactionId IS NOT NULL");

            modelBuilder.Entity<Seller>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<Expense>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // Each ClientMoneyTransactionId value can back at most one expense.
            modelBuilder.Entity<Expense>()
                .HasIndex(p => p.ClientMoneyTransactionId)
                .IsUnique();

            modelBuilder.Entity<ShipmentCost>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            // The recipe entities use the same per-client code numbering as the rest of the model.
            modelBuilder.Entity<Recipe>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RecipeAmount>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RecipeCategory>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RecipeChoice>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();

            modelBuilder.Entity<RecipeChoiceOption>()
                .HasIndex(p => new { p.Code, p.ClientId })
                .IsUnique();
        }
    }
}
