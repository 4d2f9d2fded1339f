using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Model.Tests;

// An in-memory SQLite database, the stand-in for SQL Server here, kept open while the test runs.
// As the host's part, FN_ShadowText is registered on the connection as CustomDBFunction.ReplaceAndLower.
public sealed class TestDb : IDisposable
{
    /// <summary>
    /// An in-memory database lives only while its connection is open. Every context shares this one
    /// connection, so data survives from one context to the next.
    /// </summary>
    private readonly SqliteConnection connection = new("DataSource=:memory:");

    public TestDb()
    {
        connection.Open();
        // Registered before EnsureCreated and before any query can use it.
        connection.CreateFunction<string, string>("FN_ShadowText", CustomDBFunction.ReplaceAndLower);
        using var context = NewContext();
        context.Database.EnsureCreated();
    }

    /// <summary>
    /// Each call gives a new context with an empty tracker, which the caller must dispose.
    /// </summary>
    public SqlContext NewContext() =>
        new(new DbContextOptionsBuilder<SqlContext>().UseSqlite(connection).Options);

    // The SQL Server provider, offline: it makes SQL text without a server.
    public static SqlContext SqlServerContext() =>
        new(new DbContextOptionsBuilder<SqlContext>().UseSqlServer("Server=none").Options);

    /// <summary>
    /// Closing the connection drops the database.
    /// </summary>
    public void Dispose() => connection.Dispose();
}
