/*
 * Records money refunded to a customer for a returned sales bill, as an Entity Framework entity.
 * Unlike the payment entity, it has one amount and non-nullable locker and money-transaction keys.
 */
using Core.Interface;
using Model.ClientSection;
using Model.StockTransactionSection.Sales;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection;
public class RefundCustomerMoneyTransaction : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int RefundCustomerMoneyTransactionId { get; set; }

    // Other Properties
    public int CustomerId { get; set; }
    public int ReturnedSalesBillId { get; set; }
    public DateTime TransactionDate { get; set; }
    /// <summary>
    /// Money is stored as decimal(18, 2) and is a single amount, not split into cash and visa.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Money { get; set; }
    public string? Notes { get; set; }
    public int ClientBranchId { get; set; }
    public int ClientLockerId { get; set; }
    public int ClientMoneyTransactionId { get; set; }

    // Navigation Properties
    public virtual Customer Customer { get; set; }
    public virtual ReturnedSalesBill ReturnedSalesBill { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
}
