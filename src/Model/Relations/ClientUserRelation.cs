/*
 * Configures, for Entity Framework Core, how ClientUser relates to the records it is linked to
 * across the client, product, manufacturing, sales, purchasing, stock, supplier, customer, seller,
 * expense, shipment and recipe areas. One static method runs a fluent HasMany/WithOne chain per
 * relationship on the ModelBuilder it is given, and every chain sets the delete behaviour to
 * Restrict. Most entities get two chains. One ties a collection on ClientUser to the entity's
 * Created navigation, and a second collection, whose name ends in 1, is tied to its Modified
 * navigation. The namespaces imported below supply the dependent entity types that those lambdas
 * reach.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.ManufacturingSection;
using Model.ProductSection;
using Model.RecipeSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.SellerSection;
using Model.SupplierSection;

namespace Model
{
    /// <summary>
    /// Has no fields, so its only effect is on the ModelBuilder passed to Apply.
    /// </summary>
    internal static class ClientUserRelation
    {
        /// <summary>
        /// Each Entity&lt;ClientUser&gt;() call returns a builder for the same entity type, so the
        /// chains below are independent, and their order does not change the resulting model. No
        /// chain calls HasForeignKey, so EF Core picks each foreign key property by convention from
        /// the Created, Modified or ClientUser navigation and the principal key. Renaming one of
        /// those navigations can therefore change which property or column EF Core expects.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Restrict means a ClientUser cannot be deleted while any ClientMoneyTransaction still
            // names it as Created, and the delete fails instead of cascading or clearing the
            // reference. Example: deleting user 7 while transaction 42 has Created pointing at
            // user 7 fails until transaction 42 is removed or pointed at another user.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            // Modified needs its own collection because EF Core maps each navigation to exactly
            // one relationship, so Created and Modified cannot share ClientMoneyTransaction. A
            // transaction created by user 3 and later changed by user 5 appears in user 3's
            // ClientMoneyTransaction and in user 5's ClientMoneyTransaction1. If user 3 did both,
            // it sits in both of user 3's collections.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Unlike the Created/Modified pairs, the refresh token, branch, module, permission and
            // stock links each have a single relationship through a ClientUser navigation. Under
            // Restrict, these rows must be deleted before their user, or deleting the user fails.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientUserRefreshToken)
                .WithOne(u => u.ClientUser)
                .OnDelete(DeleteBehavior.Restrict);

            // Branch links for a user must be removed before the user itself can be deleted.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientUserClientBranch)
                .WithOne(u => u.ClientUser)
                .OnDelete(DeleteBehavior.Restrict);

            // Module links block deletion of their user in the same way as branch links.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientUserClientModule)
                .WithOne(u => u.ClientUser)
                .OnDelete(DeleteBehavior.Restrict);

            // Permission rows stay tied to their user, and any one of them is enough to block the
            // user's deletion.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientUserPermission)
                .WithOne(u => u.ClientUser)
                .OnDelete(DeleteBehavior.Restrict);

            // This is the last of the single-navigation links. Each chain from here to the end of
            // Apply is one half of a Created/Modified pair.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ClientUserClientStock)
                .WithOne(u => u.ClientUser)
                .OnDelete(DeleteBehavior.Restrict);

            // Keeping Restrict on both halves of a pair matters because two foreign keys from one
            // table then point at ClientUser. Cascading through both would give that table two
            // cascade paths from ClientUser, which SQL Server, for one, rejects when creating the
            // constraints.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ProductCategory)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ProductCategory1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Manufacturer follows the same pair pattern, so a user who created or last modified
            // any manufacturer cannot be deleted.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Manufacturer)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Manufacturer1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Products keep their creating and modifying users. Removing a user therefore needs
            // every product that references them to be reassigned or deleted first.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Product)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Product1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Units are configured like products, with the Created collection here and the
            // Modified collection next.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Unit)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Unit1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // ProductUnit rows hold their own Created and Modified references, separate from those
            // of the Product and Unit they join. A user can be blocked from deletion by these rows
            // alone.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ProductUnit)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ProductUnit1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The manufacturing header, its inputs and its outputs each carry their own audit
            // references. A user who edited only one output line is still referenced through
            // ManufacturingOutput1.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Manufacturing)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Manufacturing1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ManufacturingInput)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ManufacturingInput1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ManufacturingOutput)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ManufacturingOutput1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Sales bills, their items, their payments and returned bills each get a pair.
            // Deleting a bill's items removes those references only, and the header's Created and
            // Modified still hold the user.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SalesBill1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SalesBillItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SalesBillItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SalesBillPayment)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SalesBillPayment1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Returned sales bills and their items are configured separately from the original
            // bills, so each keeps its own users.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedSalesBill)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedSalesBill1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedSalesBillItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedSalesBillItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Purchase invoices mirror the sales side: header and items each have a
            // Created/Modified pair, and so do returned invoices and their items.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.PurchaseInvoice1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.PurchaseInvoiceItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.PurchaseInvoiceItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Returned purchase invoices follow the same pattern, each with its own pair and
            // Restrict.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedPurchaseInvoice)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedPurchaseInvoice1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The stock documents (incoming, outgoing, transfer and their items) each point at
            // their creating and modifying users, so stock history keeps a user from being
            // deleted.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockIncoming)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockIncoming1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockIncomingItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockIncomingItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockOutcoming)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockOutcoming1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockOutcomingItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockOutcomingItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockTransfer)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockTransfer1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockTransferItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockTransferItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The classification entity gets the same pair as the stock documents, even though it
            // is not one of the item-bearing documents.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockDocumentClassification)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.StockDocumentClassification1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Order requests and their items add two more pairs in the same form.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.OrderRequest)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.OrderRequest1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.OrderRequestItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.OrderRequestItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The supplier entities, including bank checks, companies and money transactions, each
            // have a pair.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Supplier)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Supplier1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SupplierBankCheck1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SupplierCompany)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SupplierCompany1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Supplier money transactions, like the client ones configured first, use collections
            // named after the transaction type with 1 marking the Modified side.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SupplierMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.SupplierMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The customer, customer money transaction, refund transaction and customer bank check
            // entities are configured in the same way.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Customer)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Customer1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.CustomerMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.CustomerMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Refund transactions get their own pair, separate from CustomerMoneyTransaction.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RefundCustomerMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RefundCustomerMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.CustomerBankCheck)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.CustomerBankCheck1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Seller records follow the pair pattern with no further settings.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Seller)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Seller1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Expense categories and expenses each have a pair. An expense can reference users
            // other than those on its category.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ExpenseCategory)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ExpenseCategory1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Expense1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // ShipmentCost is configured in the same way as the expense entities.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ShipmentCost)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.ShipmentCost1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The recipe entities (recipe, amount, category, choice and choice option) close the
            // list. Each gets the same two Restrict chains as every dependent above.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Recipe)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.Recipe1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeAmount)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeAmount1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeCategory)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeCategory1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeChoice)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeChoice1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // These are the final chains. A new audited entity needs both of its chains added in
            // this same form, or EF Core's default delete behaviour applies to it instead of
            // Restrict.
            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeChoiceOption)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientUser>()
                .HasMany(u => u.RecipeChoiceOption1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
