/*
 * Stores tuning data and reads it back: location records on a branch and stock, heard-about-us
 * entries, client modules and part permissions. It also checks that a repeated IP is refused.
 * Location records are stamped with Managed, since they belong to the Manger rather than the
 * client user.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.TuningSection;

namespace Model.Tests;

public class TuningTests
{
    [Fact]
    public void Branches_and_stocks_are_placed_in_countries_states_towns_and_townships()
    {
        using var db = new TestDb();
        using (var context = db.NewContext())
        {
            var t = new Tenant(context);
            t.Branch.Country = t.Managed(new Country());
            t.Branch.State = t.Managed(new State());
            t.Branch.Town = t.Managed(new Town());
            t.Branch.Township = t.Managed(new Township());
            // The stock shares the branch's country and township but not its town, which the read
            // later checks.
            t.Stock.Country = t.Branch.Country;
            t.Stock.Township = t.Branch.Township;
            // ClientModule joins the client and a module and is not stamped itself.
            context.AddRange(t.Managed(new HeardAboutUs()), new ClientModule { Client = t.Client, Module = t.Managed(new Module()) });
            // This row is set only by its two ids, with no navigations.
            context.Add(new PartTypePermissionType { PartTypeId = 1, PermissionTypeId = 1 });
            context.SaveChanges();
        }

        using (var context = db.NewContext())
        {
            var branch = context.ClientBranches.Include(b => b.Country).Include(b => b.State).Include(b => b.Town).Include(b => b.Township).Single();
            var stock = context.ClientStocks.Single();
            // Both foreign keys point at the same rows the branch uses.
            Assert.Equal((branch.CountryId, branch.TownshipId), (stock.CountryId, stock.TownshipId));
            Assert.All(new object[] { branch.Country, branch.State, branch.Town, branch.Township }, Assert.NotNull);
            Assert.Null(stock.TownId);
            // "manger-a" is the Manger user name that Tenant builds from its default name.
            Assert.Equal("manger-a", context.HeardAboutUs.Select(h => h.Created.UserName).Single());
            Assert.Equal(context.Modules.Single().ModuleId, context.ClientModules.Single().ModuleId);
            Assert.Single(context.PartTypePermissionTypes);
        }
    }

    [Fact]
    public void An_IP_is_stored_once()
    {
        using var db = new TestDb();
        using var context = db.NewContext();
        context.AddRange(new IPInfo { IP = "127.0.0.1" }, new IPInfo { IP = "127.0.0.2" });
        context.SaveChanges();
        // AsNoTracking counts the rows in the database rather than the tracked entities.
        Assert.Equal(2, context.IPInfos.AsNoTracking().Count());

        // A third record repeats the first IP, and the database rejects the save.
        context.Add(new IPInfo { IP = "127.0.0.1" });
        Assert.Throws<DbUpdateException>(() => context.SaveChanges());
    }
}
