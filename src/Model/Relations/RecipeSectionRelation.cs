/*
 * Configures the recipe section's one-to-many links: categories hold recipes and child categories,
 * a recipe holds choices and amounts, and a choice holds options. All links use Restrict.
 */
using Microsoft.EntityFrameworkCore;
using Model.RecipeSection;

namespace Model
{
    internal static class RecipeSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<RecipeCategory>().HasMany(u => u.Recipe).WithOne(u => u.RecipeCategory).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<RecipeCategory>().HasMany(u => u.Children).WithOne(u => u.RecipeCategoryParent).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Recipe>().HasMany(u => u.RecipeChoice).WithOne(u => u.Recipe).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Recipe>().HasMany(u => u.RecipeAmount).WithOne(u => u.Recipe).OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<RecipeChoice>().HasMany(u => u.RecipeChoiceOption).WithOne(u => u.RecipeChoice).OnDelete(DeleteBehavior.Restrict);

            // RecipeAmount also points to Recipe, so one amount row can carry several parent keys.
            modelBuilder.Entity<RecipeChoiceOption>().HasMany(u => u.RecipeAmount).WithOne(u => u.RecipeChoiceOption).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
