/*
 * Configures Entity Framework Core one-to-many relationships in which a client branch owns its
 * stock, users, money transactions, invoices, bills, orders, lockers, expenses, bank checks,
 * floors and halls, plus a floor, hall and table hierarchy. Every relationship uses
 * DeleteBehavior.Restrict, so removing a parent never deletes its children.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.SupplierSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model;
internal static class ClientBranchRelation
{
    /// <summary>
    /// Apply only adds configuration to the given ModelBuilder, so it has an effect only if it runs
    /// before the model is built.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        #region Relasitons
        // With Restrict, deleting a branch that still has dependent rows fails at save time, so
        // those rows must be removed or reassigned first.
        modelBuilder.Entity<ClientBranch>().HasMany(u => u.ClientStock).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.ClientUserClientBranch).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);



        modelBuilder.Entity<ClientBranch>().HasMany(u => u.SupplierMoneyTransaction).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.ClientMoneyTransaction).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.PurchaseInvoice).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.OrderRequest).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>().HasMany(u => u.ClientLocker).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);



        modelBuilder.Entity<ClientBranch>().HasMany(u => u.SalesBill).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.CustomerMoneyTransaction).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.RefundCustomerMoneyTransaction).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.Expense).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);




        // A hall links to a branch here and to a floor below, so it carries two foreign keys that
        // are configured separately.
        modelBuilder.Entity<ClientBranch>().HasMany(u => u.ClientFloor).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

       
        modelBuilder.Entity<ClientBranch>().HasMany(u => u.ClientHall).WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        #endregion
        #region Relasitons  Floor_Hall_Table
       
        
        // Both floor relationships use Restrict, so a floor can be deleted only after its halls
        // and tables are gone or moved.
        modelBuilder.Entity<ClientFloor>().HasMany(u => u.ClientHall).WithOne(u => u.ClientFloor)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<ClientFloor>().HasMany(u => u.ClientTable).WithOne(u => u.ClientFloor)
            .OnDelete(DeleteBehavior.Restrict);

        // A table references both a floor and a hall, and nothing here checks that the hall
        // belongs to that same floor.
        modelBuilder.Entity<ClientHall>().HasMany(u => u.ClientTable).WithOne(u => u.ClientHall)
            .OnDelete(DeleteBehavior.Restrict);
        #endregion
    }
}
