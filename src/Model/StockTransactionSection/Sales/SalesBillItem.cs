/*
 * One line of a sales bill: a count of a product in a given unit with price, discount, VAT and an
 * optional expiration date; return lines point back to it.
 */
using Core.Interface;
using Model.ProductSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class SalesBillItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int SalesBillItemId { get; set; }
        public int SalesBillId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        /// <summary>
        /// Count is a float, allowing fractional quantities.
        /// </summary>
        public float Count { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal ItemPrice { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal ItemDiscount { get; set; }
        /// <summary>
        /// ItemVat is a non-nullable float, while price and discount are decimal(18, 2); it is 0 on
        /// a new instance until set.
        /// </summary>
        public float ItemVat { get; set; }
        public string? Notes { get; set; }

        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }

        // Relationships
        public virtual SalesBill SalesBill { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
    }
}
