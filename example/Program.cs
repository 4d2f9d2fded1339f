// The library's example: a caller of Model on in-memory SQLite, the stand-in for SQL Server here.
// It stores a client's sale, then prints SV_ProductWithVat, the products that a normalized search
// text (the first argument) finds, and the sales bill with its items.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Model;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.MangerSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.StockTransactionSection.Sales;

// Opens an in-memory SQLite database, registers FN_ShadowText on the connection, builds the schema
// and runs the embedded view script. It then saves one client's sales bill graph and reads it back
// three ways. The connection must stay open for the whole run, because an in-memory SQLite
// database is gone once its last connection closes.
using var connection = new SqliteConnection("DataSource=:memory:");
connection.Open();
connection.CreateFunction<string, string>("FN_ShadowText", CustomDBFunction.ReplaceAndLower);
using var context = new SqlContext(new DbContextOptionsBuilder<SqlContext>().UseSqlite(connection).Options);
context.Database.EnsureCreated();
// EnsureCreated builds the tables first, and the view script runs after them. If the resource is
// missing, the stream is null and the StreamReader constructor throws.
using (var view = new StreamReader(typeof(SqlContext).Assembly.GetManifestResourceStream("Model.ProductSection.SV_ProductWithVat.sql")!))
    context.Database.ExecuteSqlRaw(view.ReadToEnd());

var manger = new Manger { UserName = "manger", Email = "manger@example.com" };
var client = new Client { Name = "Green Cafe", Email = "cafe@example.com", Telephone = "100", ContactName = "Omar", Mobile = "100", IsActive = true, ContractDate = DateTime.Today, RenewDate = DateTime.Today.AddYears(1), Created = manger, Modified = manger };
var cashier = new ClientUser { Client = client, Name = "Cashier", UserName = "cashier", Email = "cashier@example.com" };
var branch = new ClientBranch { Client = client, Code = 1, Name = "Main branch", IsMain = true, Created = manger, Modified = manger };
var stock = new ClientStock { Client = client, ClientBranch = branch, Code = 1, Name = "Main stock", Created = manger, Modified = manger };

// Sets client, creator, modifier, code and creation time in one tuple assignment, then returns the
// same instance so calls can nest inside initializers. Codes count per entity type: tea and coffee
// get 1 and 2, and so do their two ProductUnit rows.
T Stamped<T>(T record, int code) where T : BasicClientUserTable
{
    (record.Client, record.Created, record.Modified, record.Code, record.CreatedDate) = (client, cashier, cashier, code, DateTime.Now);
    return record;
}

var drinks = Stamped(new ProductCategory { Name = "مشروبات", Vat = 14 }, 1);
var cup = Stamped(new Unit { Name = "cup" }, 1);
var tea = Stamped(new Product { Name = "شاي أخضر", ProductCategory = drinks, Vat = 5 }, 1);
var coffee = Stamped(new Product { Name = "Turkish Coffee", ProductCategory = drinks }, 2);
// Total is set by hand and matches the items: 2 × 15 + 1 × 25 = 55.
var bill = Stamped(new SalesBill
{
    ClientStock = stock,
    ClientBranch = branch,
    Customer = Stamped(new Customer { Name = "Walk-in customer" }, 1),
    Seller = Stamped(new Seller { Name = "Sara" }, 1),
    ReleaseDate = DateTime.Today,
    Total = 55,
}, 1);
bill.SalesBillItem.Add(Stamped(new SalesBillItem { Product = tea, ProductUnit = Stamped(new ProductUnit { Product = tea, Unit = cup, Order = 1 }, 1), Count = 2, ItemPrice = 15 }, 1));
bill.SalesBillItem.Add(Stamped(new SalesBillItem { Product = coffee, ProductUnit = Stamped(new ProductUnit { Product = coffee, Unit = cup, Order = 1 }, 2), Count = 1, ItemPrice = 25 }, 2));
// Adding only the bill is enough, because EF Core follows its navigations and inserts every
// reachable new entity, from the items and products up to the client.
context.Add(bill);
context.SaveChanges();
// Clearing the tracker makes the later reads build fresh instances, so navigations are filled only
// where a query includes them.
context.ChangeTracker.Clear();

Console.WriteLine("SV_ProductWithVat:");
foreach (var row in context.SV_ProductWithVat.OrderBy(r => r.Code))
    Console.WriteLine($"  {row.Code}  {row.Name} | category {row.ProductCategory} ({row.ProductCategoryCode}) | units {row.UnitsCount} | VAT {row.Vat}");

// With no argument the search text is empty, which every name contains, so all products are
// listed.
var text = args.Length > 0 ? args[0] : "";
Console.WriteLine($"Products found by \"{text}\":");
foreach (var name in context.Products.Where(p => CustomDBFunction.ReplaceAndLower(p.Name).Contains(CustomDBFunction.ReplaceAndLower(text))).Select(p => p.Name))
    Console.WriteLine($"  {name}");

// SalesBillItem is included twice to load two branches: each item's Product, and its ProductUnit
// with that unit's Unit. Single throws unless exactly one bill exists.
var sold = context.SalesBills.Include(b => b.Customer).Include(b => b.Seller).Include(b => b.ClientStock)
    .Include(b => b.SalesBillItem).ThenInclude(i => i.Product).Include(b => b.SalesBillItem).ThenInclude(i => i.ProductUnit).ThenInclude(u => u.Unit)
    .Single();
Console.WriteLine($"Sales bill {sold.Code} of {sold.ReleaseDate:yyyy-MM-dd}: {sold.Customer.Name}, sold by {sold.Seller.Name} from {sold.ClientStock.Name}, total {sold.Total}");
foreach (var item in sold.SalesBillItem.OrderBy(i => i.Code))
    Console.WriteLine($"  {item.Count} {item.ProductUnit.Unit.Name} x {item.Product.Name} at {item.ItemPrice}");
