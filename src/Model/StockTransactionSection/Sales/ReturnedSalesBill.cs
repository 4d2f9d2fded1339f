/*
 * Header of a return against one sales bill, with a release date, notes, a stored total, its
 * return lines, and the refund money transactions recorded against it.
 */
using Core.Interface;
using Model.CustomerSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class ReturnedSalesBill : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ReturnedSalesBillId { get; set; }
        public int SalesBillId { get; set; }
        /// <summary>
        /// Stored as a date only, so the time of day is dropped.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        public string? Notes { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Total { get; set; }

        // Relationships
        public virtual SalesBill SalesBill { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
        /// <summary>
        /// The collection lets one return hold several refund transactions.
        /// </summary>
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
    }
}
