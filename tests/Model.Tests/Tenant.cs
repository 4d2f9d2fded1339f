/*
 * Builds the shared records every test saves first, and stamps later records with them. Records
 * that a manager owns go through Managed, which sets Created and Modified to the Manger.
 * Client-level records go through Stamped, which also sets Client and Code. Both return the
 * record, so they can be nested inside object initializers.
 */
using Core.Enum.Table;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.MangerSection;
using Model.ProductSection;

namespace Model.Tests;

// A manager and the client it created, with a client user, a branch, a stock and a locker,
// stored at once: what the records of every section hang on.
public sealed class Tenant
{
    public Manger Manger { get; }
    public Client Client { get; }
    public ClientUser User { get; }
    public ClientBranch Branch { get; }
    public ClientStock Stock { get; }
    public ClientLocker Locker { get; }

    public Tenant(SqlContext context, string name = "a")
    {
        // The Manger is never added directly. It is inserted through the Created and Modified
        // navigations of the managed records.
        Manger = new Manger { UserName = $"manger-{name}", Email = $"manger-{name}@test" };
        Client = Managed(new Client { Name = name, Email = $"{name}@test", Telephone = "1", ContactName = name, Mobile = "1", IsActive = true });
        User = new ClientUser { Client = Client, Name = name, UserName = $"user-{name}", Email = $"user-{name}@test" };
        Branch = Managed(new ClientBranch { Client = Client, Code = 1, Name = name });
        Stock = Managed(new ClientStock { Client = Client, ClientBranch = Branch, Code = 1, Name = name });
        Locker = Managed(new ClientLocker { Client = Client, ClientBranch = Branch, Code = 1, Name = name });
        // Adding the user, stock and locker also inserts the Client, Branch and Manger they
        // reference.
        context.AddRange(User, Stock, Locker);
        context.SaveChanges();
    }

    public T Managed<T>(T record) where T : BasicMangerTable
    {
        record.Created = Manger;
        record.Modified = Manger;
        return record;
    }

    /// <summary>
    /// The code defaults to 1, so tests that store several records of one type pass different
    /// codes.
    /// </summary>
    public T Stamped<T>(T record, int code = 1) where T : BasicClientUserTable
    {
        record.Client = Client;
        record.Created = User;
        record.Modified = User;
        record.Code = code;
        return record;
    }

    public ClientMoneyTransaction Money(int code, ClientLocker locker, decimal @in = 0, decimal @out = 0) =>
        Stamped(new ClientMoneyTransaction
        {
            TransactionTypeId = (ClientMoneyTransactionTypeEnum)1,
            ClientBranch = Branch,
            ClientLocker = locker,
            TransactionDate = DateTime.Today,
            In = @in,
            Out = @out,
        }, code);

    // A product with one unit, both under the same code.
    public ProductUnit ProductUnit(int code, string name = "product") =>
        Stamped(new ProductUnit
        {
            Product = Stamped(new Product { Name = name }, code),
            Unit = Stamped(new Unit { Name = "piece" }, code),
            Order = 1,
        }, code);
}
