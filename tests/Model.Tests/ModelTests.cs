/*
 * Checks the built model rather than data: every DbSet type must be mapped, and a sample of the
 * relation, index, keyless and function settings must be present.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ProductSection;

namespace Model.Tests;

public class ModelTests
{
    [Fact]
    public void SqlContext_builds_its_model_from_the_DbSets_and_relation_classes()
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        var model = context.Model;

        var sets = typeof(SqlContext).GetProperties()
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .Select(p => p.PropertyType.GetGenericArguments()[0]).ToList();
        // Counted by reflection over SqlContext's DbSet properties; adding or removing a set
        // changes the expected 73.
        Assert.Equal(73, sets.Count);
        Assert.All(sets, t => Assert.NotNull(model.FindEntityType(t)));

        Assert.Equal("Client2", model.FindEntityType(typeof(Client))!.FindNavigation(nameof(Client.Deactivate))!.Inverse!.Name);
        // The barcode index is unique only where BarCode is not null, which is what lets
        // CatalogueTests store several products without one.
        Assert.Contains(model.FindEntityType(typeof(Product))!.GetIndexes(), i => i.IsUnique && i.GetFilter() == "BarCode IS NOT NULL");
        // Both the view row and SqlIntFunctionModel are mapped without a primary key.
        Assert.Null(model.FindEntityType(typeof(SV_ProductWithVat))!.FindPrimaryKey());
        Assert.Null(model.FindEntityType(typeof(SqlIntFunctionModel))!.FindPrimaryKey());
        Assert.NotNull(model.FindDbFunction(typeof(CustomDBFunction).GetMethod(nameof(CustomDBFunction.ReplaceAndLower))!));
    }
}
