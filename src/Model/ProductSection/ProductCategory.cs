/*
 * Self-referencing category tree: ParentId points to another category, with null marking a root,
 * and each category can carry a nullable VAT and list its products.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ProductSection
{
    public class ProductCategory : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ProductCategoryId { get; set; }
        public string Name { get; set; } = null!;
        public int? ParentId { get; set; }
        public float? Vat { get; set; }

        // Relationship
        [ForeignKey(nameof(ParentId))]
        public virtual ProductCategory? ProductCategoryParent { get; set; }

        // Nevigation Property
        public virtual ICollection<Product> Product { get; set; } = new List<Product>();
        /// <summary>
        /// Children has no attribute of its own; only the parent reference is bound to ParentId
        /// explicitly.
        /// </summary>
        public virtual ICollection<ProductCategory> Children { get; set; } = new List<ProductCategory>();

    }
}
