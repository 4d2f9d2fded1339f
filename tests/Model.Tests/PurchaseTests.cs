/*
 * Stores a supplier purchase invoice with a partial return and two supplier payments, one by money
 * transaction and one by bank check. It then reads the invoice and the transactions back in a
 * second context.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

namespace Model.Tests;

public class PurchaseTests
{
    [Fact]
    public void A_suppliers_invoice_is_returned_in_part_and_paid_by_money_and_bank_check()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            var unit = t.ProductUnit(1);
            // A Total of 123456.78 checks that a large decimal survives the round trip.
            var invoice = t.Stamped(new PurchaseInvoice { ClientStock = t.Stock, ClientBranch = t.Branch, Supplier = t.Stamped(new Supplier()), ReleaseDate = DateTime.Today, Total = 123456.78m });
            var item = t.Stamped(new PurchaseInvoiceItem { Product = unit.Product, ProductUnit = unit, Count = 5, ItemPrice = 10 });
            invoice.PurchaseInvoiceItem.Add(item);
            var returned = t.Stamped(new ReturnedPurchaseInvoice { PurchaseInvoice = invoice, ReleaseDate = DateTime.Today, Total = 10 });
            // The returned line points at the original invoice item rather than at a product, so a
            // return is tied to what was bought.
            returned.ReturnedPurchaseInvoiceItem.Add(t.Stamped(new ReturnedPurchaseInvoiceItem { PurchaseInvoiceItem = item, Count = 1, ItemPrice = 10 }));
            var bank = t.Managed(new ClientBank { Client = t.Client, Code = 1, Name = "bank" });
            // Adding returned also adds the invoice, its item and the product unit, because EF
            // Core tracks everything reachable from an added entity. The SupplierCompany is not
            // linked to anything else.
            context.AddRange(returned, t.Stamped(new SupplierCompany()));
            // The money payment uses code 1 with 30 out of the tenant's locker; the bank check
            // below uses code 2 with 10 out.
            context.Add(t.Stamped(new SupplierMoneyTransaction { ClientBranch = t.Branch, ClientLocker = t.Locker, ClientMoneyTransaction = t.Money(1, t.Locker, @out: 30) }));
            context.Add(t.Stamped(new SupplierBankCheck { ClientBranch = t.Branch, ClientBank = bank, ClientLocker = t.Locker, ClientMoneyTransaction = t.Money(2, t.Locker, @out: 10) }));
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var invoice = context.PurchaseInvoices.Include(i => i.Supplier).Include(i => i.ClientStock).Include(i => i.ClientBranch)
                .Include(i => i.PurchaseInvoiceItem).ThenInclude(i => i.ReturnedPurchaseInvoiceItem).ThenInclude(i => i.ReturnedPurchaseInvoice)
                .Single();
            // The invoice's supplier must be the only supplier stored, so no duplicate was
            // created.
            Assert.Equal(invoice.Supplier, context.Suppliers.Single());
            Assert.Equal(("a", "a", 123456.78m), (invoice.ClientStock.Name, invoice.ClientBranch.Name, invoice.Total));
            var returnedItem = Assert.Single(Assert.Single(invoice.PurchaseInvoiceItem).ReturnedPurchaseInvoiceItem);
            Assert.Equal(invoice.PurchaseInvoiceId, returnedItem.ReturnedPurchaseInvoice.PurchaseInvoiceId);
            Assert.Single(context.SupplierCompanies);

            var money = context.ClientMoneyTransactions.Include(m => m.SupplierMoneyTransaction).ThenInclude(s => s!.ClientLocker).Include(m => m.SupplierBankCheck).ThenInclude(c => c!.ClientBank)
                .OrderBy(m => m.Code).ToList();
            // Each transaction carries exactly one kind of supplier payment; the other navigation
            // stays null.
            Assert.Equal(("a", 30m), (money[0].SupplierMoneyTransaction!.ClientLocker.Name, money[0].Out));
            Assert.Null(money[0].SupplierBankCheck);
            Assert.Equal("bank", money[1].SupplierBankCheck!.ClientBank.Name);
            Assert.Null(money[1].SupplierMoneyTransaction);
        }
    }
}
