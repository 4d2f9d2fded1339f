/*
 * Records a bank check taken from a customer: its number, value, issue and due dates, and the
 * bank, locker and client money transaction it is tied to. The supplier, supplier transaction,
 * transfer date and collection transaction are nullable, so a check can exist without them.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection;
public class CustomerBankCheck : BasicClientUserBranchTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int CustomerBankCheckId { get; set; }

    // Other Properties
    public int CustomerId { get; set; }
    public int ClientBankId { get; set; }
    public string? BankCheckNo { get; set; }
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Value { get; set; }
    /// <summary>
    /// The Date column type stores only the calendar day, so any time part of these DateTime values
    /// is not kept.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime ReleaseDate { get; set; }
    [Column(TypeName = "Date")]
    public DateTime DueDate { get; set; }
    public string? Notes { get; set; }
    [Column(TypeName = "Date")]
    public DateTime? TransferDate { get; set; }
    public int ClientLockerId { get; set; }
    public int ClientMoneyTransactionId { get; set; }
    public int? SupplierId { get; set; }
    public int? SupplierMoneyTransactionId { get; set; }
    public int? CollectionClientMoneyTransactionId { get; set; }

    // Navigation Properties
    public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
    /// <summary>
    /// Two navigations share the ClientMoneyTransaction type: one follows the required
    /// ClientMoneyTransactionId, and this one follows the optional
    /// CollectionClientMoneyTransactionId.
    /// </summary>
    public virtual ClientMoneyTransaction CollectionClientMoneyTransaction { get; set; }
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual Customer Customer { get; set; }
    public virtual ClientBank ClientBank { get; set; }
    public virtual SupplierMoneyTransaction SupplierMoneyTransaction { get; set; }
    public virtual Supplier Supplier { get; set; }
}
