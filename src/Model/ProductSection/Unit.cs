/*
 * Unit of measure entity: id, required name, and the product-unit rows that use it.
 */
using Core.Interface;

namespace Model.ProductSection
{
    public class Unit : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int UnitId { get; set; }
        public string Name { get; set; } = null!;

        public ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
    }
}
