/*
 * Round-trips the client side of the model: premises, lockers, modules and configuration, audit
 * links to managers, and client users with their access links. It also checks the uniqueness and
 * delete rules the database enforces. Write-then-read tests use two contexts from one TestDb so
 * the reads hit the database. Tenant supplies a client with a branch, stock, locker and user, all
 * named a; Managed attaches manager-side audit, which reads back as a Manger named manger-a.
 */
using Core.Enum.Table;
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.MangerSection;
using Model.TuningSection;

namespace Model.Tests;

public class ClientTests
{
    [Fact]
    public void A_managers_client_stores_its_premises_and_reads_them_back()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            // The floor, hall and table are nested under the tenant's branch; the read-back walks
            // branch, floor, hall and table in that order.
            var floor = t.Managed(new ClientFloor { Client = t.Client, ClientBranch = t.Branch, Code = 1, Name = "ground" });
            var hall = t.Managed(new ClientHall { Client = t.Client, ClientBranch = t.Branch, ClientFloor = floor, Code = 1, Name = "hall" });
            context.Add(t.Managed(new ClientTable { Client = t.Client, ClientBranch = t.Branch, ClientFloor = floor, ClientHall = hall, Code = 1, Name = "T1", BasicNumberOfChairs = 4 }));
            var bank = t.Managed(new ClientBank { Client = t.Client, Code = 1, Name = "bank" });
            context.Add(t.Managed(new ClientLocker { Client = t.Client, ClientBranch = t.Branch, ClientBank = bank, Code = 2, Name = "visa" }));
            // ClientModule is added without Managed; only the Module it links is wrapped.
            context.Add(new ClientModule { Client = t.Client, Module = t.Managed(new Module()) });
            // The configuration type is an enum, so the value 1 is cast to
            // ClientConfigurationTypeEnum.
            context.Add(t.Managed(new ClientConfiguration { Client = t.Client, ClientConfigurationTypeId = (ClientConfigurationTypeEnum)1, Json = "{}" }));
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var client = context.Clients.Include(c => c.Created).Include(c => c.ClientStock).Include(c => c.ClientModule).ThenInclude(m => m.Module)
                .Include(c => c.ClientLocker).ThenInclude(l => l.ClientBank)
                .Include(c => c.ClientBranch).ThenInclude(b => b.ClientFloor).ThenInclude(f => f.ClientHall).ThenInclude(h => h.ClientTable)
                .Single();
            Assert.Equal("manger-a", client.Created.UserName);
            var branch = Assert.Single(client.ClientBranch);
            var hall = Assert.Single(Assert.Single(branch.ClientFloor).ClientHall);
            Assert.Equal(4, Assert.Single(hall.ClientTable).BasicNumberOfChairs);
            // The test never adds a stock, so this one comes from Tenant, and it must point at the
            // same branch.
            Assert.Equal(branch, Assert.Single(client.ClientStock).ClientBranch);
            // The client now has two lockers, the tenant's and visa, so the locker is looked up by
            // name.
            Assert.Equal("bank", client.ClientLocker.Single(l => l.Name == "visa").ClientBank.Name);
            Assert.NotNull(Assert.Single(client.ClientModule).Module);
            // ClientConfiguration is read through its own set, filtered by ClientId, because the
            // client query above does not include it.
            Assert.Equal("{}", context.ClientConfigurations.Single(c => c.ClientId == client.ClientId).Json);
        }
    }

    [Fact]
    public void Code_is_unique_per_client()
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        var a = new Tenant(context, "a");
        var b = new Tenant(context, "b");

        // Code 2 is first taken in client b, then accepted again in client a, which shows the rule
        // is scoped per client.
        context.Add(b.Managed(new ClientBranch { Client = b.Client, Code = 2, Name = "second" }));
        context.SaveChanges();
        context.Add(a.Managed(new ClientBranch { Client = a.Client, Code = 2, Name = "second" }));
        context.SaveChanges();

        // A second code 2 inside client a is the only duplicate, and it must make SaveChanges
        // throw.
        context.Add(a.Managed(new ClientBranch { Client = a.Client, Code = 2, Name = "again" }));
        Assert.Throws<DbUpdateException>(() => context.SaveChanges());
    }

    [Fact]
    public void A_manager_deactivates_a_client_that_cannot_be_deleted_while_it_has_branches()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            // Built without Tenant so that the creating, modifying and deactivating managers can
            // differ.
            var creator = new Manger { UserName = "creator", Email = "creator@test" };
            var other = new Manger { UserName = "other", Email = "other@test" };
            var client = new Client { Name = "c", Email = "c@test", Telephone = "1", ContactName = "c", Mobile = "1", IsActive = true, Created = creator, Modified = other };
            context.Add(new ClientBranch { Client = client, Code = 1, Name = "main", Created = creator, Modified = creator });
            context.SaveChanges();

            // Deactivation is a second save on the tracked client: IsActive goes false, and other
            // is recorded in Deactivate with today's date.
            client.IsActive = false;
            client.Deactivate = other;
            client.DeactivateDate = DateTime.Today;
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var client = context.Clients.Include(c => c.Created).Include(c => c.Modified).Include(c => c.Deactivate).Single();
            Assert.False(client.IsActive);
            Assert.Equal("creator", client.Created.UserName);
            Assert.Equal("other", client.Modified.UserName);
            Assert.Equal("other", client.Deactivate.UserName);
            // other is both Modified and Deactivate, but Client2 holds only the deactivation side,
            // so exactly one client appears there.
            Assert.Single(context.Mangers.Include(m => m.Client2).Single(m => m.UserName == "other").Client2);

            // The client still has its main branch, so the delete is rejected on save.
            context.Remove(client);
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        // A fresh context is needed because the failed delete is still pending in the previous
        // one; removing the branches first lets the client go.
        using (var context = db.NewContext())
        {
            context.RemoveRange(context.ClientBranches);
            context.Remove(context.Clients.Single());
            context.SaveChanges();
            Assert.Empty(context.Clients);
        }
    }

    [Fact]
    public void A_client_user_is_linked_to_branches_stocks_lockers_modules_and_permissions()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            var module = new ClientModule { Client = t.Client, Module = t.Managed(new Module()) };
            // Each access link is added to the user's collections. The tenant's user is already
            // tracked, so SaveChanges picks up the new rows without another Add.
            t.User.ClientUserClientBranch.Add(new ClientUserClientBranch { ClientBranch = t.Branch });
            t.User.ClientUserClientStock.Add(new ClientUserClientStock { ClientStock = t.Stock });
            t.User.ClientUserClientLocker.Add(new ClientUserClientLocker { ClientLocker = t.Locker });
            t.User.ClientUserClientModule.Add(new ClientUserClientModule { ClientModule = module });
            // The permission wraps a new PartTypePermissionType pair; the read-back checks its
            // PermissionTypeId of 2.
            t.User.ClientUserPermission.Add(new ClientUserPermission { PartTypePermissionType = new PartTypePermissionType { PartTypeId = 1, PermissionTypeId = 2 } });
            // The token expires one day after the test runs, stored in UTC.
            t.User.ClientUserRefreshToken.Add(new ClientUserRefreshToken { Token = "token", ExpiresUtc = DateTime.UtcNow.AddDays(1) });
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var user = context.ClientUsers.Include(u => u.Client)
                .Include(u => u.ClientUserClientBranch).ThenInclude(x => x.ClientBranch)
                .Include(u => u.ClientUserClientStock).ThenInclude(x => x.ClientStock)
                .Include(u => u.ClientUserClientLocker).ThenInclude(x => x.ClientLocker)
                .Include(u => u.ClientUserClientModule).ThenInclude(x => x.ClientModule)
                .Include(u => u.ClientUserPermission).ThenInclude(x => x.PartTypePermissionType)
                .Include(u => u.ClientUserRefreshToken)
                .Single();
            Assert.Equal("a", user.Client.Name);
            Assert.Equal("a", Assert.Single(user.ClientUserClientBranch).ClientBranch.Name);
            Assert.Equal("a", Assert.Single(user.ClientUserClientStock).ClientStock.Name);
            Assert.Equal("a", Assert.Single(user.ClientUserClientLocker).ClientLocker.Name);
            Assert.Equal(user.ClientId, Assert.Single(user.ClientUserClientModule).ClientModule.ClientId);
            Assert.Equal(2, Assert.Single(user.ClientUserPermission).PartTypePermissionType.PermissionTypeId);
            Assert.Equal("token", Assert.Single(user.ClientUserRefreshToken).Token);
        }
    }

    /// <summary>
    /// Each row repeats one of the tenant user's values, user-a@test or user-a, paired with a fresh
    /// value for the other field, so each unique index is checked on its own.
    /// </summary>
    [Theory]
    [InlineData("user-a@test", "other")]
    [InlineData("other@test", "user-a")]
    public void A_client_users_Email_and_UserName_are_unique(string email, string userName)
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        var t = new Tenant(context);

        context.Add(new ClientUser { Client = t.Client, Name = "second", Email = email, UserName = userName });
        Assert.Throws<DbUpdateException>(() => context.SaveChanges());
    }
}
