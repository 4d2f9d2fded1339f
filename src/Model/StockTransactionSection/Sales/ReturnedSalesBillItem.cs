/*
 * Return line pointing to its return header and to the original sales bill item, with the returned
 * count as a float and the price as decimal(18, 2).
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class ReturnedSalesBillItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ReturnedSalesBillItemId { get; set; }
        public int ReturnedSalesBillId { get; set; }
        /// <summary>
        /// Product and unit are reached only through SalesBillItem, since this class holds neither
        /// id.
        /// </summary>
        public int SalesBillItemId { get; set; }
        public float Count { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal ItemPrice { get; set; }
        public string? Notes { get; set; }

        // Relationships
        public virtual ReturnedSalesBill ReturnedSalesBill { get; set; } = null!;
        public virtual SalesBillItem SalesBillItem { get; set; } = null!;
    }
}
