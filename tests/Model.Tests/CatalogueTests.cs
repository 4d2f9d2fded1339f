/*
 * Round-trips catalogue entities through the database and checks the rules the model enforces on
 * them. Each test gets its own TestDb. Where data is read back, a second context is opened so the
 * assertions see what was saved rather than the first context's tracked objects. Tenant supplies
 * the client and related rows that the entities need.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientUserSection;
using Model.ProductSection;

namespace Model.Tests;

public class CatalogueTests
{
    [Fact]
    public void Categories_manufacturers_units_and_products_are_stored_and_read_back()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            var editor = new ClientUser { Client = t.Client, Name = "editor", UserName = "editor", Email = "editor@test" };
            var food = t.Stamped(new ProductCategory { Name = "food", Vat = 14 }, 1);
            // drinks is a child of food; the read-back reaches it through food.Children.
            var drinks = t.Stamped(new ProductCategory { Name = "drinks", ProductCategoryParent = food }, 2);
            var unit = t.ProductUnit(1, "tea");
            unit.Product.ProductCategory = drinks;
            unit.Product.Manufacturer = t.Stamped(new Manufacturer { Name = "maker" });
            unit.Product.Modified = editor;
            // Gives tea a second unit, box, with Order 2. The helper's own unit reads back as
            // piece, so ordering by Order yields piece, then box.
            unit.Product.ProductUnit.Add(t.Stamped(new ProductUnit { Unit = t.Stamped(new Unit { Name = "box" }, 2), Order = 2, ConversionFactor = 12 }, 2));
            context.Add(unit);
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var food = context.ProductCategories.Include(c => c.Children).ThenInclude(c => c.Product).Single(c => c.Name == "food");
            var drinks = Assert.Single(food.Children);
            var tea = context.Products.Include(p => p.Manufacturer).Include(p => p.Created).Include(p => p.Modified)
                .Include(p => p.ProductUnit).ThenInclude(u => u.Unit).Single();
            Assert.Equal(tea, Assert.Single(drinks.Product));
            Assert.Equal(14, food.Vat);
            Assert.Equal("maker", tea.Manufacturer!.Name);
            Assert.Equal(["piece", "box"], tea.ProductUnit.OrderBy(u => u.Order).Select(u => u.Unit.Name));
            // Created comes from the tenant's user, named a, while Modified is the separately
            // built editor. The next assertion finds tea in Product1, the editor's collection of
            // products it modified.
            Assert.Equal("a", tea.Created.Name);
            Assert.Equal("editor", tea.Modified.Name);
            Assert.Single(context.ClientUsers.Include(u => u.Product1).Single(u => u.Name == "editor").Product1);
        }
    }

    [Fact]
    public void A_barcode_is_unique_per_client_when_present()
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        var a = new Tenant(context, "a");
        var b = new Tenant(context, "b");

        // Two products without a barcode share one client, so a null BarCode must not count as a
        // duplicate.
        context.AddRange(a.Stamped(new Product { Name = "no barcode" }, 1), a.Stamped(new Product { Name = "no barcode either" }, 2));
        // The same barcode, 622, in two different clients is allowed.
        context.AddRange(a.Stamped(new Product { Name = "tea", BarCode = "622" }, 3), b.Stamped(new Product { Name = "tea", BarCode = "622" }, 3));
        context.SaveChanges();

        // A second 622 in client a must fail on SaveChanges; coffee is given its own number, 4, so
        // the barcode is the only clash.
        context.Add(a.Stamped(new Product { Name = "coffee", BarCode = "622" }, 4));
        Assert.Throws<DbUpdateException>(() => context.SaveChanges());
    }

    [Fact]
    public void SV_ProductWithVat_lists_products_with_their_own_VAT_or_their_categorys()
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        // Runs the view's SQL, shipped as an embedded resource of the Model assembly, so
        // SV_ProductWithVat has something to read.
        using (var view = new StreamReader(typeof(SqlContext).Assembly.GetManifestResourceStream("Model.ProductSection.SV_ProductWithVat.sql")!))
            context.Database.ExecuteSqlRaw(view.ReadToEnd());
        var t = new Tenant(context);
        var drinks = t.Stamped(new ProductCategory { Name = "drinks", Vat = 14 }, 7);
        var tea = t.ProductUnit(1, "tea");
        var coffee = t.ProductUnit(2, "coffee");
        (tea.Product.ProductCategory, tea.Product.Vat, coffee.Product.ProductCategory) = (drinks, 5, drinks);
        coffee.Product.ProductUnit.Add(t.Stamped(new ProductUnit { Unit = t.Stamped(new Unit { Name = "box" }, 3), Order = 2 }, 3));
        context.AddRange(tea, coffee, t.Stamped(new Product { Name = "water", BarCode = "622" }, 3));
        context.SaveChanges();

        // Expected rows, ordered by code. Tea keeps its own Vat of 5 over the category's 14.
        // Coffee has none, takes 14 from drinks, and counts 2 units once box is added. Water has
        // no category, so its category, category code and Vat are null and it has 0 units. The 7
        // passed for drinks is what the view reports as its category code.
        Assert.Equal(
            [("tea", "drinks", 7, 1, 5.0, null), ("coffee", "drinks", 7, 2, 14.0, null), ("water", null, null, 0, null, "622")],
            context.SV_ProductWithVat.OrderBy(r => r.Code).AsEnumerable()
                .Select(r => ValueTuple.Create(r.Name, r.ProductCategory, r.ProductCategoryCode, r.UnitsCount, r.Vat, r.BarCode)));
    }
}
