using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.RecipeSection
{
    /// <summary>
    /// Named choice group belonging to one recipe, holding its options in RecipeChoiceOption.
    /// </summary>
    public class RecipeChoice : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int RecipeChoiceId { get; set; }
        public int RecipeId { get; set; }
        public string Title { get; set; } = null!;
        public string? Description { get; set; }
        public bool IsMultiSelect { get; set; }

        /// <summary>
        /// MaxSelection defaults to 1 and is not tied to IsMultiSelect in this class, so a choice
        /// with IsMultiSelect false can still hold a larger MaxSelection.
        /// </summary>
        public int MaxSelection { get; set; } = 1;

        // Relationship
        public virtual Recipe Recipe { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<RecipeChoiceOption> RecipeChoiceOption { get; set; } = new List<RecipeChoiceOption>();
    }
}
