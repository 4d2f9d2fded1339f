/*
 * Ingredient line of a recipe: an Amount of a product in a given product unit, optionally tied to
 * one choice option.
 */
using Core.Interface;
using Model.ProductSection;

namespace Model.RecipeSection
{
    public class RecipeAmount : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int RecipeAmountId { get; set; }
        public int RecipeId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        public float Amount { get; set; }
        /// <summary>
        /// A null RecipeChoiceOptionId leaves the amount attached to no option.
        /// </summary>
        public int? RecipeChoiceOptionId { get; set; }

        // Relationship
        public virtual Recipe Recipe { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;
        public virtual RecipeChoiceOption? RecipeChoiceOption { get; set; }
    }
}
