/*
 * Stores lockers with the money transactions, customer bank checks and expenses tied to them, then
 * reads everything back in a second context. t.Money is called with a code, a locker and an in or
 * out amount. Results are ordered by Code, so money[i] is the transaction with code i + 1.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ExpenseSection;

namespace Model.Tests;

public class MoneyTests
{
    [Fact]
    public void Lockers_hold_related_transactions_bank_checks_and_expenses()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            var bank = t.Managed(new ClientBank { Client = t.Client, Code = 1, Name = "bank" });
            var safe = t.Managed(new ClientLocker { Client = t.Client, ClientBranch = t.Branch, ClientBank = bank, Code = 2, Name = "safe" });
            // @out and @in escape the C# keywords so they can be used as argument names.
            var moved = t.Money(1, t.Locker, @out: 5);
            var received = t.Money(2, safe, @in: 5);
            // Links the 5 received into safe to the 5 moved out of the tenant's locker, which has
            // code 1.
            received.RelatedClientMoneyTransaction = moved;
            // The check's receipt transaction, code 3, goes into safe and its collection
            // transaction, code 4, into the tenant's locker; each of these is one-to-one with the
            // check.
            context.Add(t.Stamped(new CustomerBankCheck
            {
                ClientBranch = t.Branch,
                Customer = t.Stamped(new Customer { Name = "customer" }),
                ClientBank = bank,
                ClientLocker = safe,
                BankCheckNo = "77",
                Value = 40,
                ReleaseDate = DateTime.Today,
                DueDate = DateTime.Today.AddDays(30),
                ClientMoneyTransaction = t.Money(3, safe, @in: 40),
                CollectionClientMoneyTransaction = t.Money(4, t.Locker, @in: 40),
            }));
            var rent = t.Stamped(new ExpenseCategory { Name = "rent", ExpenseCategoryParent = t.Stamped(new ExpenseCategory { Name = "fixed" }, 1) }, 2);
            context.Add(t.Stamped(new Expense { ExpenseCategory = rent, ClientBranch = t.Branch, ClientLocker = t.Locker, ClientMoneyTransaction = t.Money(5, t.Locker, @out: 100), Money = 100 }));
            // received must be added by hand, because nothing added so far reaches it. The amounts
            // 99999.99 and 0.02 check that decimals survive the round trip.
            context.AddRange(received, t.Money(6, safe, @in: 99999.99m), t.Money(7, safe, @in: 0.02m));
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var money = context.ClientMoneyTransactions.Include(m => m.ClientLocker).Include(m => m.RelatedClientMoneyTransaction)
                .Include(m => m.CustomerBankCheck).Include(m => m.CollectionCustomerBankCheck).Include(m => m.Expense)
                .OrderBy(m => m.Code).ToList();
            Assert.Equal(("safe", 1), (money[1].ClientLocker.Name, money[1].RelatedClientMoneyTransaction!.Code));
            Assert.Equal("77", money[2].CustomerBankCheck!.BankCheckNo);
            // Each of the check's two transactions sees only its own navigation; the other one is
            // null.
            Assert.Null(money[2].CollectionCustomerBankCheck);
            Assert.Equal(money[2].CustomerBankCheck, money[3].CollectionCustomerBankCheck);
            Assert.Null(money[3].CustomerBankCheck);
            Assert.Equal(100, money[4].Expense!.Money);
            // Sum for safe: 5 + 40 + 99999.99 + 0.02 = 100045.01. Codes 4 and 5 sit in the
            // tenant's locker and are left out.
            Assert.Equal(100045.01m, context.ClientMoneyTransactions.Where(m => m.ClientLocker.Name == "safe").Sum(m => m.In - m.Out));

            var check = context.CustomerBankChecks.Include(c => c.Customer).Include(c => c.ClientBank).Include(c => c.ClientLocker).Single();
            Assert.Equal(("customer", "bank", "safe"), (check.Customer.Name, check.ClientBank.Name, check.ClientLocker.Name));

            // The root category is the one with no ParentId, fixed; rent is its only child.
            var root = context.ExpenseCategories.Include(c => c.Children!).ThenInclude(c => c.Expense).Single(c => c.ParentId == null);
            Assert.Equal("fixed", root.Name);
            var child = Assert.Single(root.Children!);
            Assert.Equal(("rent", 5), (child.Name, Assert.Single(child.Expense!).ClientMoneyTransaction.Code));
        }
    }
}
