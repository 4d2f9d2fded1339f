/*
 * Stores one customer payment as an Entity Framework entity, with separate cash and visa amounts.
 * Each amount has its own nullable locker and client money transaction link, and a collection
 * holds related sales bill payments.
 */
using Core.Interface;
using Model.ClientSection;
using Model.StockTransactionSection.Sales;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection;
public class CustomerMoneyTransaction : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int CustomerMoneyTransactionId { get; set; }

    // Other Properties
    public int CustomerId { get; set; }
    public DateTime TransactionDate { get; set; }
    /// <summary>
    /// Cash and visa are separate decimal(18, 2) columns, each keeping two fractional digits.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal PayCash { get; set; }
    [Column(TypeName = "decimal(18, 2)")]
    public decimal PayVisa { get; set; }
    public string? Notes { get; set; }
    public int ClientBranchId { get; set; }
    /// <summary>
    /// Locker and money-transaction keys are nullable and come in pairs, one pair for visa and one
    /// for cash.
    /// </summary>
    public int? VisaLockerId { get; set; }
    public int? CashLockerId { get; set; }
    public int? VisaClientMoneyTransactionId { get; set; }
    public int? CashClientMoneyTransactionId { get; set; }

    // Navigation Properties
    public virtual Customer Customer { get; set; } = null!;
    public virtual ClientBranch ClientBranch { get; set; } = null!;
    /// <summary>
    /// Each ForeignKey attribute binds a navigation to the key named above it, so the two
    /// ClientMoneyTransaction links and the two ClientLocker links stay apart.
    /// </summary>
    [ForeignKey("VisaClientMoneyTransactionId")]
    public virtual ClientMoneyTransaction? VisaClientMoneyTransaction { get; set; } = null!;
    [ForeignKey("CashClientMoneyTransactionId")]
    public virtual ClientMoneyTransaction? CashClientMoneyTransaction { get; set; } = null!;
    [ForeignKey("VisaLockerId")]
    public virtual ClientLocker? VisaLocker { get; set; } = null!;
    [ForeignKey("CashLockerId")]
    public virtual ClientLocker? CashLocker { get; set; } = null!;
    public virtual ICollection<SalesBillPayment> SalesBillPayment { get; set; } = new List<SalesBillPayment>();
}
