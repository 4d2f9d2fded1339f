/*
 * Stores and reads back sellers, shipment costs, manufacturing and recipes, each with a fresh
 * Tenant. Records are stamped with Tenant.Stamped and added as one graph, so saving a single root
 * inserts everything reachable from it. Reads run in a second context so that navigations load
 * from the database.
 */
using Microsoft.EntityFrameworkCore;
using Model.ManufacturingSection;
using Model.RecipeSection;
using Model.SellerSection;
using Model.ShipmentSection;

namespace Model.Tests;

public class SectionTests
{
    [Fact]
    public void Sellers_and_shipment_costs_are_stored_and_read_back()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            context.AddRange(t.Stamped(new Seller { Name = "seller", Mobile = "1" }), t.Stamped(new ShipmentCost { Location = "north", Cost = 25 }));
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            // Created resolves to the tenant's client user, whose name is "a". The projection
            // becomes a join in SQL.
            Assert.Equal(("seller", "a"), context.Sellers.Select(s => ValueTuple.Create(s.Name, s.Created.Name)).Single());
            // Cost is read as a decimal, and Client is the tenant's client.
            Assert.Equal(("north", 25m, "a"), context.ShipmentCosts.Select(s => ValueTuple.Create(s.Location, s.Cost, s.Client.Name)).Single());
        }
    }

    [Fact]
    public void A_manufacturing_turns_input_products_into_output_products()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            // Codes 1 and 2 give the flour and bread products and units different codes.
            var flour = t.ProductUnit(1, "flour");
            var bread = t.ProductUnit(2, "bread");
            // Manufacturing uses the default code 1. Inputs and outputs also take code 1, one of
            // each.
            var baking = t.Stamped(new Manufacturing { Name = "baking" });
            baking.ManufacturingInput.Add(t.Stamped(new ManufacturingInput { Product = flour.Product, ProductUnit = flour, Count = 2 }));
            baking.ManufacturingOutput.Add(t.Stamped(new ManufacturingOutput { Product = bread.Product, ProductUnit = bread, Count = 5 }));
            context.Add(baking);
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var baking = context.Manufacturings.Include(m => m.ManufacturingInput).ThenInclude(i => i.Product)
                .Include(m => m.ManufacturingOutput).ThenInclude(o => o.Product).Single();
            // Count is a float, so 2 reads back as 2f.
            Assert.Equal(("flour", 2f), (Assert.Single(baking.ManufacturingInput).Product.Name, baking.ManufacturingInput.Single().Count));
            Assert.Equal(("bread", 5f), (Assert.Single(baking.ManufacturingOutput).Product.Name, baking.ManufacturingOutput.Single().Count));
        }
    }

    [Fact]
    public void A_recipe_in_a_category_tree_has_choices_options_and_product_amounts()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            var cheese = t.ProductUnit(1, "cheese");
            // The parent category gets code 1 and the child gets code 2, so the two categories do
            // not share a code.
            var pizza = t.Stamped(new RecipeCategory { Name = "pizza", RecipeCategoryParent = t.Stamped(new RecipeCategory { Name = "main" }, 1) }, 2);
            var recipe = t.Stamped(new Recipe { Name = "margherita", RecipeCategory = pizza, BasePrice = 90 });
            var size = t.Stamped(new RecipeChoice { Recipe = recipe, Title = "size" });
            var large = t.Stamped(new RecipeChoiceOption { RecipeChoice = size, Title = "large", PriceAdjustment = 20 });
            // The two amounts get codes 1 and 2, which the final ordering relies on.
            recipe.RecipeAmount.Add(t.Stamped(new RecipeAmount { Product = cheese.Product, ProductUnit = cheese, Amount = 1 }, 1));
            // Only this amount is tied to the "large" option. The first one belongs to the recipe
            // alone.
            recipe.RecipeAmount.Add(t.Stamped(new RecipeAmount { Product = cheese.Product, ProductUnit = cheese, Amount = 0.5f, RecipeChoiceOption = large }, 2));
            // Adding the choice reaches the recipe, both categories, the option and the amounts
            // through their navigations.
            context.Add(size);
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            // The root category is the one without a parent, here "main". The include chain loads
            // the tree down to each option's amounts.
            var main = context.RecipeCategories.Include(c => c.Children).ThenInclude(c => c.Recipe).ThenInclude(r => r.RecipeChoice)
                .ThenInclude(c => c.RecipeChoiceOption).ThenInclude(o => o.RecipeAmount).Single(c => c.ParentId == null);
            var recipe = Assert.Single(Assert.Single(main.Children).Recipe);
            var option = Assert.Single(Assert.Single(recipe.RecipeChoice).RecipeChoiceOption);
            // The option's amount list holds just the 0.5 amount.
            Assert.Equal(("large", 0.5f), (option.Title, Assert.Single(option.RecipeAmount).Amount));
            // Ordering by Code gives 1 then 0.5, so both amounts belong to the recipe.
            Assert.Equal([1f, 0.5f], context.RecipeAmounts.Where(a => a.Recipe.Name == "margherita").OrderBy(a => a.Code).Select(a => a.Amount));
        }
    }
}
