/*
 * Records one money movement in a client's locker as a database entity. Money coming in goes in In
 * and money going out goes in Out, along with a type, date, branch and notes. It can link to
 * another transaction of the same kind, and to the supplier, customer, expense, refund or
 * bank-check record it belongs to.
 */
using Core.Enum.Table;
using Core.Interface;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.SupplierSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientSection
{
    public class ClientMoneyTransaction : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ClientMoneyTransactionId { get; set; }
        public ClientMoneyTransactionTypeEnum TransactionTypeId { get; set; }
        public int ClientLockerId { get; set; }
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// In and Out both map to decimal(18, 2), so stored amounts keep two places after the
        /// point.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal In { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Out { get; set; }

        public string? Notes { get; set; }
        public int ClientBranchId { get; set; }
        public int? RelatedClientMoneyTransactionId { get; set; }
        /// <summary>
        /// A nullable key, so a transaction may link to one other transaction or to none.
        /// </summary>
        [ForeignKey("RelatedClientMoneyTransactionId")]
        public virtual ClientMoneyTransaction? RelatedClientMoneyTransaction { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        public virtual ClientLocker ClientLocker { get; set; }
        public virtual SupplierMoneyTransaction? SupplierMoneyTransaction { get; set; }
        /// <summary>
        /// Two navigations share the CustomerMoneyTransaction type, and two below share
        /// CustomerBankCheck; only their names tell them apart.
        /// </summary>
        public virtual CustomerMoneyTransaction? VisaCustomerMoneyTransaction { get; set; }
        public virtual CustomerMoneyTransaction? CashCustomerMoneyTransaction { get; set; }
        public virtual Expense? Expense { get; set; }
        public virtual RefundCustomerMoneyTransaction? RefundCustomerMoneyTransaction { get; set; }
        public virtual CustomerBankCheck? CustomerBankCheck { get; set; }
        public virtual CustomerBankCheck? CollectionCustomerBankCheck { get; set; }
        public virtual SupplierBankCheck? SupplierBankCheck { get; set; }
    }
}
