/*
 * Stores one stock document of each kind (incoming, outgoing, transfer and order request) on one
 * product unit, then reads them back. The reads go through a shared classification, the stocks at
 * each end and the ordering branch. A second stock, "store", exists only as the transfer's target.
 * Everything is saved by adding the four documents, which reach the rest through navigations.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.StockTransactionSection;

namespace Model.Tests;

public class StockTests
{
    [Fact]
    public void Stock_documents_are_stored_with_their_classification_and_items()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            var unit = t.ProductUnit(1);
            // The classification type is created bare, with no stamping, and is saved through the
            // classification.
            var classification = t.Stamped(new StockDocumentClassification { StockDocumentClassificationType = new StockDocumentClassificationType() });
            // The store gets code 2 to keep it apart from the tenant's stock, which has code 1.
            var store = t.Managed(new ClientStock { Client = t.Client, ClientBranch = t.Branch, Code = 2, Name = "store" });

            // The incoming item sets no Count. Only its product is checked later.
            var incoming = t.Stamped(new StockIncoming { ToClientStock = t.Stock, StockDocumentClassification = classification });
            incoming.StockIncomingItem.Add(t.Stamped(new StockIncomingItem { Product = unit.Product, ProductUnit = unit }));
            // The outgoing document gets Count 2, the transfer 3 and the order 4, so each
            // read-back shows which document it is.
            var outcoming = t.Stamped(new StockOutcoming { FromClientStock = t.Stock, StockDocumentClassification = classification, ReleaseDate = DateTime.Today });
            outcoming.StockOutcomingItem.Add(t.Stamped(new StockOutcomingItem { Product = unit.Product, ProductUnit = unit, Count = 2 }));
            var transfer = t.Stamped(new StockTransfer { FromClientStock = t.Stock, ToClientStock = store, TransferDate = DateTime.Today });
            transfer.StockTransferItem.Add(t.Stamped(new StockTransferItem { Product = unit.Product, ProductUnit = unit, Count = 3 }));
            var order = t.Stamped(new OrderRequest { ClientBranch = t.Branch });
            order.OrderRequestItem.Add(t.Stamped(new OrderRequestItem { Product = unit.Product, ProductUnit = unit, Count = 4 }));
            context.AddRange(incoming, outcoming, transfer, order);
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var classification = context.StockDocumentClassifications.Include(c => c.StockDocumentClassificationType)
                .Include(c => c.StockIncoming).ThenInclude(i => i.StockIncomingItem).ThenInclude(i => i.Product)
                .Include(c => c.StockOutcoming).ThenInclude(o => o.StockOutcomingItem)
                .Single();
            Assert.NotNull(classification.StockDocumentClassificationType);
            var incoming = Assert.Single(classification.StockIncoming);
            Assert.Equal("product", Assert.Single(incoming.StockIncomingItem).Product.Name);
            // The outgoing item comes back with its count of 2.
            Assert.Equal(2, Assert.Single(Assert.Single(classification.StockOutcoming).StockOutcomingItem).Count);

            // The stocks are keyed by name: "a" from the Tenant and "store".
            var stocks = context.ClientStocks.Include(s => s.StockIncoming).Include(s => s.StockOutcoming)
                .Include(s => s.StockTransferFrom).Include(s => s.StockTransferTo).ThenInclude(x => x.StockTransferItem)
                .ToDictionary(s => s.Name);
            Assert.Equal(incoming, Assert.Single(stocks["a"].StockIncoming));
            Assert.Single(stocks["a"].StockOutcoming);
            // The same transfer row is stock "a"'s outgoing transfer and "store"'s incoming
            // transfer.
            Assert.Equal(Assert.Single(stocks["a"].StockTransferFrom), Assert.Single(stocks["store"].StockTransferTo));
            // No transfer goes into stock "a".
            Assert.Empty(stocks["a"].StockTransferTo);
            Assert.Equal(3, Assert.Single(stocks["store"].StockTransferTo.Single().StockTransferItem).Count);

            var order = context.OrderRequests.Include(o => o.ClientBranch).Include(o => o.OrderRequestItem).Single();
            // The order's branch is the tenant's branch "a", and its item count reads back as 4f.
            Assert.Equal(("a", 4f), (order.ClientBranch.Name, Assert.Single(order.OrderRequestItem).Count));
        }
    }
}
