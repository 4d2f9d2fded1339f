/*
 * Checks the schema the model produces on both providers. On SQLite it compares the tables and
 * indexes EnsureCreated made against the model's metadata. On SQL Server it reads the create
 * script as text, checking the filtered barcode index and that no two cascading foreign-key paths
 * lead from one table to the same table.
 */
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;

namespace Model.Tests;

public class SchemaTests
{
    [Fact]
    public void EnsureCreated_makes_every_table_and_index_on_SQLite()
    {
        using var db = new TestDb();
        using var context = db.NewContext();

        // SqlQueryRaw<string> reads a column named Value, hence the alias.
        var made = context.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type IN ('table', 'index')").ToList();
        // Entity types without a table, such as keyless query results, are left out.
        var tables = context.Model.GetEntityTypes().Where(e => e.GetTableName() != null).ToList();
        var expected = tables.SelectMany(e => e.GetIndexes().Select(i => i.GetDatabaseName()!).Prepend(e.GetTableName()!)).ToList();

        Assert.Equal(72, tables.Count);
        // Only missing names fail the test. Extra objects that SQLite creates on its own are
        // ignored.
        Assert.Empty(expected.Except(made));
    }

    [Fact]
    public void SqlServer_script_has_the_filtered_barcode_index_and_no_table_reached_by_two_cascade_paths()
    {
        using var context = TestDb.SqlServerContext();
        var script = context.Database.GenerateCreateScript();

        Assert.Contains("CREATE UNIQUE INDEX [IX_Products_BarCode_ClientId] ON [Products] ([BarCode], [ClientId]) WHERE BarCode IS NOT NULL;", script);

        // SQL Server refuses a foreign key that makes a second cascade path between two tables (error 1785).
        var cascades = Regex.Matches(script, @"CREATE TABLE \[(\w+)\] \((.*?)\n\);", RegexOptions.Singleline)
            .SelectMany(table => Regex.Matches(table.Groups[2].Value, @"REFERENCES \[(\w+)\] \([^)]*\) ON DELETE (CASCADE|SET NULL)")
                .Select(fk => (From: fk.Groups[1].Value, To: table.Groups[1].Value)))
            .ToList();
        Assert.NotEmpty(cascades);
        foreach (var start in cascades.Select(c => c.From).Distinct())
        {
            var paths = new List<string>();
            // Walks every cascade path depth-first from one table. A table that appears twice on
            // one path fails the test as a cycle.
            void Walk(string table, string path)
            {
                foreach (var next in cascades.Where(c => c.From == table).Select(c => c.To))
                {
                    Assert.DoesNotContain($"[{next}]", path);
                    paths.Add($"{path} -> [{next}]");
                    Walk(next, $"{path} -> [{next}]");
                }
            }
            Walk(start, $"[{start}]");
            // Two paths ending at the same table, such as [A] -> [B] -> [D] and [A] -> [C] -> [D],
            // would form a second cascade path.
            Assert.Empty(paths.GroupBy(p => p[p.LastIndexOf('[')..]).Where(g => g.Count() > 1).SelectMany(g => g));
        }
    }
}
