/*
 * Entity for a manufacturer: an int id, a required name, and the products that point to it through
 * their optional ManufacturerId.
 */
using Core.Interface;
using Model.StockTransactionSection;

namespace Model.ProductSection
{
    public class Manufacturer : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ManufacturerId { get; set; }
        public string Name { get; set; } = null!;

        // Nevigation Property
        public virtual ICollection<Product> Product { get; set; } = new List<Product>();
    }
}
