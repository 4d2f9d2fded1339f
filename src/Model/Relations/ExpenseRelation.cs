/*
 * Makes an expense category the owner of its expenses and the parent in a self-referencing
 * category tree, with Restrict delete on both relationships.
 */
using Microsoft.EntityFrameworkCore;
using Model.CustomerSection;
using Model.ExpenseSection;

namespace Model
{
    internal static class ExpenseRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ExpenseCategory>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.ExpenseCategory)
                .OnDelete(DeleteBehavior.Restrict);

            // A parent category that still has child categories cannot be deleted, and nothing
            // cascades down the tree.
            modelBuilder.Entity<ExpenseCategory>()
                .HasMany(u => u.Children)
                .WithOne(u => u.ExpenseCategoryParent)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
