using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Model;

namespace Model.Tests;

// An in-memory SQLite database, the stand-in for SQL Server here, kept open while the test runs.
public sealed class TestDb : IDisposable
{
    private readonly SqliteConnection connection = new("DataSource=:memory:");

    public TestDb()
    {
        connection.Open();
        using var context = NewContext();
        context.Database.EnsureCreated();
    }

    public SqlContext NewContext() =>
        new(new DbContextOptionsBuilder<SqlContext>().UseSqlite(connection).Options);

    public void Dispose() => connection.Dispose();
}
