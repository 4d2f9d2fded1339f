/*
 * Checks that CustomDBFunction.ReplaceAndLower matches the same rows inside a query as it does
 * when called in memory, and that raw SQL reads into the keyless result types. The SQLite queries
 * reach FN_ShadowText through the function TestDb registers on the connection. The offline SQL
 * Server context shows only the SQL text the call becomes.
 */
using Microsoft.EntityFrameworkCore;
using Model.ProductSection;

namespace Model.Tests;

public class QueryTests
{
    [Fact]
    public void A_normalized_search_text_finds_names_through_FN_ShadowText_as_in_memory()
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        var t = new Tenant(context);
        string[] names = ["Green Tea", "أحمد", "آمال", "إيمان", "مَدْرَسَة"];
        context.AddRange(names.Select((name, i) => t.Stamped(new Product { Name = name }, i + 1)));
        context.SaveChanges();

        foreach (var (term, name) in new[] { ("GREEN tea", "Green Tea"), ("احمد", "أحمد"), ("امال", "آمال"), ("ايمان", "إيمان"), ("مدرسه", "مَدْرَسَة") })
        {
            // Both sides go through the function, so each term matches exactly one stored name.
            // For example, "GREEN tea" finds only "Green Tea".
            var found = context.Products.Where(p => CustomDBFunction.ReplaceAndLower(p.Name).Contains(CustomDBFunction.ReplaceAndLower(term)));
            Assert.Equal([name], found.Select(p => p.Name));
            // The in-memory call gives the same text for the term and its name, so the database
            // result agrees with C#.
            Assert.Equal(CustomDBFunction.ReplaceAndLower(term), CustomDBFunction.ReplaceAndLower(name));
        }
        Assert.Null(CustomDBFunction.ReplaceAndLower(null!));
        // No product sets BarCode, and null stays null through the function, so all five rows
        // match.
        Assert.Equal(5, context.Products.Count(p => CustomDBFunction.ReplaceAndLower(p.BarCode!) == null));

        using var sqlServer = TestDb.SqlServerContext();
        Assert.Contains("[dbo].[FN_ShadowText]([p].[Name])", sqlServer.Products.Where(p => CustomDBFunction.ReplaceAndLower(p.Name) == "x").ToQueryString());
    }

    [Fact]
    public void Raw_queries_read_their_rows_into_the_keyless_result_types()
    {
        using var db = new TestDb();
        using var context = db.NewContext();

        // The column alias Value must match the result type's property, or the rows cannot be
        // read.
        Assert.Equal([1, 2], context.Set<SqlIntFunctionModel>().FromSqlRaw("SELECT 1 AS Value UNION ALL SELECT 2").Select(r => r.Value).Order());
        Assert.Equal("done", context.SqlScriptModel.FromSqlRaw("SELECT 'done' AS Value").Single().Value);
    }
}
