/*
 * Stores a sales bill with a split cash and visa payment, a partial return and a refund, then
 * reads it back through every navigation. It also checks that a product a bill item uses cannot be
 * deleted. Each test writes in one context and reads in a fresh one over the same TestDb
 * connection, so the asserted values come from the database and not from tracked objects. Bill
 * builds an unsaved graph, and the caller adds it and saves.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.StockTransactionSection.Sales;

namespace Model.Tests;

public class SalesTests
{
    /// <summary>
    /// Builds one unsaved bill on the tenant's stock and branch, with a new customer and seller.
    /// Its single item is 3 × 41152.26 = 123456.78, which equals Total.
    /// </summary>
    private static SalesBill Bill(Tenant t, Product product, ProductUnit unit)
    {
        var bill = t.Stamped(new SalesBill
        {
            ClientStock = t.Stock,
            ClientBranch = t.Branch,
            Customer = t.Stamped(new Customer { Name = "customer" }),
            Seller = t.Stamped(new Seller { Name = "seller" }),
            ReleaseDate = DateTime.Today,
            Total = 123456.78m,
        });
        bill.SalesBillItem.Add(t.Stamped(new SalesBillItem { Product = product, ProductUnit = unit, Count = 3, ItemPrice = 41152.26m }));
        return bill;
    }

    [Fact]
    public void A_sales_bill_is_paid_cash_and_visa_and_partly_returned_with_a_refund()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            // The visa locker gets code 2 to keep it apart from the tenant's locker, which has
            // code 1.
            var visa = t.Managed(new ClientLocker { Client = t.Client, ClientBranch = t.Branch, Code = 2, Name = "visa" });
            var unit = t.ProductUnit(1);
            var bill = Bill(t, unit.Product, unit);
            // Each payment leg has its own ClientMoneyTransaction with codes 1 and 2. The refund
            // later gets code 3, so ordering by Code puts them as cash, visa, refund.
            var pay = t.Stamped(new CustomerMoneyTransaction
            {
                Customer = bill.Customer,
                ClientBranch = t.Branch,
                TransactionDate = DateTime.Today,
                PayCash = 20,
                CashLocker = t.Locker,
                CashClientMoneyTransaction = t.Money(1, t.Locker, @in: 20),
                PayVisa = 10,
                VisaLocker = visa,
                VisaClientMoneyTransaction = t.Money(2, visa, @in: 10),
            });
            bill.SalesBillPayment.Add(t.Stamped(new SalesBillPayment { CustomerMoneyTransaction = pay, Paid = 30 }));
            var returned = t.Stamped(new ReturnedSalesBill { SalesBill = bill, ReleaseDate = DateTime.Today, Total = 10 });
            returned.ReturnedSalesBillItem.Add(t.Stamped(new ReturnedSalesBillItem { SalesBillItem = bill.SalesBillItem.Single(), Count = 1, ItemPrice = 10 }));
            returned.RefundCustomerMoneyTransaction.Add(t.Stamped(new RefundCustomerMoneyTransaction
            {
                Customer = bill.Customer,
                ClientBranch = t.Branch,
                ClientLocker = t.Locker,
                ClientMoneyTransaction = t.Money(3, t.Locker, @out: 10),
                TransactionDate = DateTime.Today,
                Money = 10,
            }));
            // Adding only the returned bill is enough, because EF inserts everything reachable
            // from it: the bill, its item, the payment and the money transactions.
            context.Add(returned);
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var bill = context.SalesBills.Include(b => b.Customer).Include(b => b.Seller).Include(b => b.ClientStock).Include(b => b.ClientBranch)
                .Include(b => b.SalesBillItem).ThenInclude(i => i.Product)
                .Include(b => b.SalesBillPayment).ThenInclude(p => p.CustomerMoneyTransaction)
                .Include(b => b.ReturnedSalesBill).ThenInclude(r => r.ReturnedSalesBillItem).ThenInclude(i => i.SalesBillItem)
                .Include(b => b.ReturnedSalesBill).ThenInclude(r => r.RefundCustomerMoneyTransaction).ThenInclude(r => r.ClientMoneyTransaction)
                .Single();
            // Stock and branch are named "a" after the Tenant's default name.
            Assert.Equal(("customer", "seller", "a", "a"), (bill.Customer.Name, bill.Seller.Name, bill.ClientStock.Name, bill.ClientBranch.Name));
            var item = Assert.Single(bill.SalesBillItem);
            Assert.Equal(("product", 41152.26m, 123456.78m), (item.Product.Name, item.ItemPrice, bill.Total));
            var returned = Assert.Single(bill.ReturnedSalesBill);
            // Within one context, EF gives the returned item's SalesBillItem and the bill's item
            // the same instance.
            Assert.Equal(item, Assert.Single(returned.ReturnedSalesBillItem).SalesBillItem);
            Assert.Equal(10, Assert.Single(returned.RefundCustomerMoneyTransaction).ClientMoneyTransaction.Out);
            Assert.Equal(20, Assert.Single(bill.SalesBillPayment).CustomerMoneyTransaction.PayCash);

            // The inverse navigations show the role of each money row: the cash row has no visa
            // payment, the visa row has no cash payment, and the third row belongs to the refund.
            var money = context.ClientMoneyTransactions.Include(m => m.ClientLocker).Include(m => m.CashCustomerMoneyTransaction)
                .Include(m => m.VisaCustomerMoneyTransaction).Include(m => m.RefundCustomerMoneyTransaction).OrderBy(m => m.Code).ToList();
            Assert.Equal(("a", 20m), (money[0].ClientLocker.Name, money[0].CashCustomerMoneyTransaction!.PayCash));
            Assert.Null(money[0].VisaCustomerMoneyTransaction);
            Assert.Equal(("visa", 10m), (money[1].ClientLocker.Name, money[1].VisaCustomerMoneyTransaction!.PayVisa));
            Assert.Null(money[1].CashCustomerMoneyTransaction);
            Assert.Equal(10, money[2].RefundCustomerMoneyTransaction!.Money);

            // The refund is a separate type, so the payment is the only CustomerMoneyTransaction.
            var pay = context.CustomerMoneyTransactions.Include(p => p.CashLocker).Include(p => p.VisaLocker).Single();
            Assert.Equal(("a", "visa"), (pay.CashLocker!.Name, pay.VisaLocker!.Name));
        }
    }

    [Fact]
    public void A_product_that_a_sales_bill_item_uses_cannot_be_deleted()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            // The item's unit is another product's, so that only the item holds the product.
            context.Add(Bill(t, t.Stamped(new Product { Name = "sold" }, 2), t.ProductUnit(1)));
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            // The database refuses this delete because a sales bill item still points at the
            // product.
            context.Remove(context.Products.Single(p => p.Name == "sold"));
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        using (var context = db.NewContext())
        {
            // Once the items are removed in the same save, the product can be deleted.
            context.RemoveRange(context.SalesBillItems);
            context.Remove(context.Products.Single(p => p.Name == "sold"));
            context.SaveChanges();
        }
    }
}
