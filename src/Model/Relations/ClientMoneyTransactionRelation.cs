/*
 * Links ClientMoneyTransaction one-to-one with the customer payments, customer bank checks and
 * supplier bank checks it records. A one-to-one relationship cannot tell by itself which side
 * holds the key, so each call names the dependent type in HasForeignKey<T>. Restrict stops a
 * transaction from being deleted while one of these records refers to it.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.CustomerSection;
using Model.SupplierSection;

namespace Model
{
    internal static class ClientMoneyTransactionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ClientMoneyTransaction>().HasOne(u => u.VisaCustomerMoneyTransaction).WithOne(u => u.VisaClientMoneyTransaction).HasForeignKey<CustomerMoneyTransaction>(u => u.VisaClientMoneyTransactionId).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientMoneyTransaction>().HasOne(u => u.CashCustomerMoneyTransaction).WithOne(u => u.CashClientMoneyTransaction).HasForeignKey<CustomerMoneyTransaction>(u => u.CashClientMoneyTransactionId).OnDelete(DeleteBehavior.Restrict);
            // A customer bank check refers to two transactions, one when it is received and one
            // when it is collected; MoneyTests checks that each transaction sees only its own
            // side.
            modelBuilder.Entity<ClientMoneyTransaction>().HasOne(u => u.CustomerBankCheck).WithOne(u => u.ClientMoneyTransaction).HasForeignKey<CustomerBankCheck>(u => u.ClientMoneyTransactionId).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientMoneyTransaction>().HasOne(u => u.CollectionCustomerBankCheck).WithOne(u => u.CollectionClientMoneyTransaction).HasForeignKey<CustomerBankCheck>(u => u.CollectionClientMoneyTransactionId).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientMoneyTransaction>().HasOne(u => u.SupplierBankCheck).WithOne(u => u.ClientMoneyTransaction).HasForeignKey<SupplierBankCheck>(u => u.ClientMoneyTransactionId).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
