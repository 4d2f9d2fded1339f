/*
 * Sales bill header: which client stock and branch sold to which customer through which seller, on
 * what date, with total, discount and tax amounts. Its lines sit in SalesBillItem, its payments in
 * SalesBillPayment and its returns in ReturnedSalesBill, so one bill can be paid in parts and
 * returned more than once.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.SellerSection;
using Model.StockTransactionSection.Sales;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class SalesBill : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SalesBillId { get; set; }
        public int ClientStockId { get; set; }
        public int ClientBranchId { get; set; }
        public int CustomerId { get; set; }
        public int SellerId { get; set; }

        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }

        [Column(TypeName = "Date")]
        public DateTime? DueDate { get; set; }
        public string? Notes { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Total { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Discount { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Tax { get; set; }

        /// <summary>
        /// IsPaid starts false and is a stored flag; this class does not derive it from the payment
        /// rows, so it changes only when code sets it.
        /// </summary>
        public bool IsPaid { get; set; } = false;

        // Relationship
        public virtual ClientStock ClientStock { get; set; } = null!;
        public virtual Customer Customer { get; set; } = null!;
        public virtual Seller Seller { get; set; } = null!;
        public virtual ClientBranch ClientBranch { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<SalesBillPayment> SalesBillPayment { get; set; } = new List<SalesBillPayment>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();
    }
}
