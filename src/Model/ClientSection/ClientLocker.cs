/*
 * Models a client-owned locker, optionally tied to a branch and to a bank, that money
 * transactions, expenses, refunds and bank checks point at; ClientUserClientLocker rows link it to
 * client users.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.SupplierSection;

namespace Model.ClientSection
{
    public class ClientLocker : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientLockerId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Both ClientBranchId and ClientBankId are nullable, so a locker may hang off a branch, a
        /// bank, both or neither; nothing here enforces one choice.
        /// </summary>
        public int? ClientBranchId { get; set; }
        public int Code { get; set; }
        public int ClientId { get; set; }
        public int? ClientBankId { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        public virtual Client Client { get; set; }
        public virtual ClientBank ClientBank { get; set; }
        public virtual ICollection<ClientUserClientLocker> ClientUserClientLocker { get; set; } = new List<ClientUserClientLocker>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
        /// <summary>
        /// CustomerMoneyTransaction holds two separate keys to ClientLocker; EF Core cannot pair
        /// two same-typed navigations by convention, so each collection must be matched to its own
        /// foreign key, and mixing them up swaps which transactions appear in which list.
        /// </summary>
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction1 { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
    }
}
