/*
 * Seller entity with contact fields and notes; each sales bill refers to one seller through
 * SellerId, and the collection lists those bills.
 */
using Core.Interface;
using Model.StockTransactionSection.Sales;

namespace Model.SellerSection
{
    public class Seller : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SellerId { get; set; }
        /// <summary>
        /// GenderId is a plain int with no navigation property here.
        /// </summary>
        public int GenderId { get; set; }
        public string Name { get; set; } = null!;
        public string? Mobile { get; set; }
        public string? Email { get; set; }
        public string? Notes { get; set; }

        // Nevigation Property
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
    }
}
