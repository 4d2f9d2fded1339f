/*
 * One option inside a recipe choice, carrying a price adjustment and the recipe amounts that
 * reference it.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.RecipeSection
{
    public class RecipeChoiceOption : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int RecipeChoiceOptionId { get; set; }
        public int RecipeChoiceId { get; set; }
        public string Title { get; set; } = null!;
        public string? Description { get; set; }
        /// <summary>
        /// PriceAdjustment is stored as decimal(18, 2), so at most two decimal places are kept; the
        /// type is signed, so negative adjustments are allowed.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal PriceAdjustment { get; set; }

        // Relationship
        public virtual RecipeChoice RecipeChoice { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<RecipeAmount> RecipeAmount { get; set; } = new List<RecipeAmount>();
    }
}
