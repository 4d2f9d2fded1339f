/*
 * Splits stock transfers into two ClientStock collections, one for each end of a transfer, so the
 * From and To foreign keys map separately, both with Restrict.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;

namespace Model
{
    internal static class ClientStockRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ClientStock>().HasMany(u => u.StockTransferFrom).WithOne(u => u.FromClientStock).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClientStock>().HasMany(u => u.StockTransferTo).WithOne(u => u.ToClientStock).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
