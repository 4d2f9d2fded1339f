/*
 * Configures the Entity Framework one-to-many relationships around products. Categories and
 * manufacturers own products, and products and units own product units. Products and product units
 * are both referenced by purchase invoice, order request, stock incoming, outgoing and transfer,
 * sales bill, manufacturing and recipe amount rows. Every link uses DeleteBehavior.Restrict, so
 * deleting a parent that still has dependents fails rather than cascading.
 */
using Microsoft.EntityFrameworkCore;
using Model.CustomerSection;
using Model.ManufacturingSection;
using Model.ProductSection;
using Model.RecipeSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model
{
    internal static class ProductRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ProductCategory>().HasMany(u => u.Product).WithOne(u => u.ProductCategory).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Manufacturer>().HasMany(u => u.Product).WithOne(u => u.Manufacturer).OnDelete(DeleteBehavior.Restrict);

            // Self-referencing tree: a category points to its parent, and a category with child
            // categories cannot be deleted until those children are moved or removed.
            modelBuilder.Entity<ProductCategory>().HasMany(u => u.Children).WithOne(u => u.ProductCategoryParent).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Unit>().HasMany(u => u.ProductUnit).WithOne(u => u.Unit).OnDelete(DeleteBehavior.Restrict);

            // Each ProductUnit row carries both a Product key and a Unit key, joining the two
            // entities.
            modelBuilder.Entity<Product>().HasMany(u => u.ProductUnit).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);

            // From here on, each line entity gets two foreign keys, one to Product and one to
            // ProductUnit. Under cascade, deleting a Product would reach these rows along two
            // paths, directly and through ProductUnit; Restrict stops deletes from reaching them
            // at all.
            modelBuilder.Entity<Product>().HasMany(u => u.PurchaseInvoiceItem).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.PurchaseInvoiceItem).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.OrderRequestItem).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.OrderRequestItem).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.StockIncomingItem).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.StockIncomingItem).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.StockOutcomingItem).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.StockOutcomingItem).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.StockTransferItem).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.StockTransferItem).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.SalesBillItem).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.SalesBillItem).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            // Inputs and outputs are separate dependent sets, so one product can be referenced
            // both as an input and as an output.
            modelBuilder.Entity<Product>().HasMany(u => u.ManufacturingInput).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.ManufacturingInput).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.ManufacturingOutput).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.ManufacturingOutput).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Product>().HasMany(u => u.RecipeAmount).WithOne(u => u.Product).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ProductUnit>().HasMany(u => u.RecipeAmount).WithOne(u => u.ProductUnit).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
