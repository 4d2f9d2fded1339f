/*
 * Configures one-to-many relationships: a customer owns its sales bills, money transactions, bank
 * checks and refund transactions, and a customer money transaction owns its sales bill payments.
 * Each relationship uses Restrict, so EF Core does not cascade a delete to dependents, and
 * removing a principal that still has dependents fails instead.
 */
using Microsoft.EntityFrameworkCore;
using Model.CustomerSection;
using Model.StockTransactionSection.Sales;

namespace Model
{
    internal static class CustomerSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Customer>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.Customer)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Customer>()
                .HasMany(u => u.CustomerMoneyTransaction)
                .WithOne(u => u.Customer)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Customer>()
                .HasMany(u => u.CustomerBankCheck)
                .WithOne(u => u.Customer)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Customer>()
                .HasMany(u => u.RefundCustomerMoneyTransaction)
                .WithOne(u => u.Customer)
                .OnDelete(DeleteBehavior.Restrict);            

            // Payments keep their money transaction: a transaction still referenced by any sales
            // bill payment cannot be deleted.
            modelBuilder.Entity<CustomerMoneyTransaction>()
                .HasMany(u => u.SalesBillPayment)
                .WithOne(u => u.CustomerMoneyTransaction)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
