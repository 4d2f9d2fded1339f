/*
 * Configures every collection on ClientLocker as a one-to-many relationship with
 * DeleteBehavior.Restrict, so deleting a locker never cascades. While any user assignment, money
 * transaction, expense, customer or supplier payment, refund or bank check still points at the
 * locker, the delete is refused.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;

namespace Model
{
    internal static class ClientLockerRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.ClientUserClientLocker).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.ClientMoneyTransaction).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.Expense).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
            // CustomerMoneyTransaction points at ClientLocker twice, through VisaLocker and
            // CashLocker, so each foreign key gets its own collection. Naming both ends keeps EF
            // Core from merging the two relationships or having to guess which one is meant.
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.CustomerMoneyTransaction).WithOne(u => u.VisaLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.CustomerMoneyTransaction1).WithOne(u => u.CashLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.SupplierMoneyTransaction).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.RefundCustomerMoneyTransaction).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientLocker>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.ClientLocker).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
