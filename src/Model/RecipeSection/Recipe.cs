/*
 * Recipe entity with a base price, cooking time in minutes, optional image and optional category;
 * its choices and ingredient amounts hang off it through the two collections.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.RecipeSection
{
    public class Recipe : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int RecipeId { get; set; }
        public string Name { get; set; } = null!;
        public string? Description { get; set; }
        /// <summary>
        /// BasePrice is a decimal with no column type given here, unlike the decimal(18, 2) prices
        /// elsewhere.
        /// </summary>
        public decimal BasePrice { get; set; }
        public int? RecipeCategoryId { get; set; }
        public string? Image { get; set; }
        public int CookingMinutes { get; set; }
        public bool IsLock { get; set; } = false;

        // Relationship
        [ForeignKey(nameof(RecipeCategoryId))]
        public virtual RecipeCategory? RecipeCategory { get; set; }

        // Navigation Property
        public virtual ICollection<RecipeChoice> RecipeChoice { get; set; } = new List<RecipeChoice>();
        public virtual ICollection<RecipeAmount> RecipeAmount { get; set; } = new List<RecipeAmount>();
    }
}
