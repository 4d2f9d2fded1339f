/*
 * Self-referencing recipe category tree: ParentId points to the parent category, with null for a
 * root, and each category lists its recipes and children.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.RecipeSection
{
    public class RecipeCategory : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int RecipeCategoryId { get; set; }
        public string Name { get; set; } = null!;
        public string? Image { get; set; }

        public int? ParentId { get; set; }

        // Relationship
        [ForeignKey(nameof(ParentId))]
        public virtual RecipeCategory? RecipeCategoryParent { get; set; }

        // Navigation Property
        public virtual ICollection<Recipe> Recipe { get; set; } = new List<Recipe>();
        /// <summary>
        /// Children has no attribute binding it to ParentId; only the parent reference carries one.
        /// </summary>
        public virtual ICollection<RecipeCategory> Children { get; set; } = new List<RecipeCategory>();
    }
}
