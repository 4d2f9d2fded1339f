/*
 * Records which Manger created and last modified each entity listed here. For every entity type,
 * the collection without a suffix is the inverse of Created and the one suffixed 1 is the inverse
 * of Modified; Client adds Client2 as the inverse of Deactivate. Every relationship uses Restrict,
 * so a Manger still named on any of these rows cannot be deleted: the delete fails instead of
 * cascading or clearing those columns.
 */
using Microsoft.EntityFrameworkCore;
using Model.MangerSection;

namespace Model
{
    internal static class MangerRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // The numeric suffix keeps apart several relationships between the same two types,
            // because each relationship needs its own inverse collection. ModelTests asserts that
            // Client.Deactivate pairs with Client2, so renaming a collection here changes what
            // that test expects.
            modelBuilder.Entity<Manger>().HasMany(u => u.Client).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.Client1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
            // Only Client has a deactivation link; ClientTests sets it after the client is first
            // saved and reads it back through Client2 on the deactivating manager.
            modelBuilder.Entity<Manger>().HasMany(u => u.Client2).WithOne(u => u.Deactivate).OnDelete(DeleteBehavior.Restrict);

            // The entity types from here on carry only the Created and Modified pair, with no
            // deactivation link.
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientBranch).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientBranch1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientBank).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientBank1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientStock).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientStock1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientConfiguration).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientConfiguration1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientLocker).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientLocker1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientFloor).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientFloor1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientHall).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientHall1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.ClientTable).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.ClientTable1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Country, State, Town, Township and HeardAboutUs are audited by Manger in the same
            // Created and Modified pattern.
            modelBuilder.Entity<Manger>().HasMany(u => u.Country).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.Country1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.State).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.State1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.Town).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.Town1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.Township).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.Township1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>().HasMany(u => u.HeardAboutUs).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.HeardAboutUs1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

            // Module follows the same pair; with Restrict, a Manger who created or last modified
            // any module cannot be deleted while those rows still name it.
            modelBuilder.Entity<Manger>().HasMany(u => u.Module).WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manger>().HasMany(u => u.Module1).WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
