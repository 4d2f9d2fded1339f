/*
 * Join row between a sales bill and a customer money transaction, recording how much of that
 * transaction was paid toward the bill.
 */
using Core.Interface;
using Model.CustomerSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class SalesBillPayment : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SalesBillPaymentId { get; set; }
        public int SalesBillId { get; set; }
        public int CustomerMoneyTransactionId { get; set; }
        /// <summary>
        /// Paid keeps at most two decimal places.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Paid { get; set; }

        // Relationship
        public virtual SalesBill SalesBill { get; set; } = null!;
        public virtual CustomerMoneyTransaction CustomerMoneyTransaction { get; set; } = null!;
    }
}
