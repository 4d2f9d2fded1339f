/*
 * Registers three keyless entity types, each mapped with ToView to a database object of the same
 * name. Having no key, EF Core lets them be queried but does not track or save changes to them.
 */
using Microsoft.EntityFrameworkCore;
using Model.ProductSection;

namespace Model
{
    internal static class HasNoKeyRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SV_ProductWithVat>(options =>
            {
                options.HasNoKey();
                options.ToView("SV_ProductWithVat");
            });

            modelBuilder.Entity<SqlScriptModel>(options =>
            {
                options.HasNoKey();
                options.ToView("SqlScriptModel");
            });

            modelBuilder.Entity<SqlIntFunctionModel>(options =>
            {
                options.HasNoKey();
                options.ToView("SqlIntFunctionModel");
            });
        }
    }
}
