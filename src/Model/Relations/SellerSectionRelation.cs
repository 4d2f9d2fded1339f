/*
 * Links each SalesBill to one Seller; deleting a Seller that still has sales bills fails instead
 * of cascading.
 */
using Microsoft.EntityFrameworkCore;
using Model.SellerSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Sales;

namespace Model
{
    internal static class SellerSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Seller>().HasMany(u => u.SalesBill).WithOne(u => u.Seller).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
