/*
 * Models one branch of a client, with an optional location chain of country, state, town and
 * township and an optional free-text address. Floors, halls, tables, stocks and lockers point at a
 * branch, as do the money transactions, purchase invoices, order requests, sales bills, expenses,
 * refunds and bank checks that carry its ClientBranchId. Each of these appears here as a
 * collection that starts empty.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model.ClientSection
{
    public class ClientBranch : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientBranchId { get; set; }
        /// <summary>
        /// Code is a plain int beside the ClientBranchId key; nothing here makes it unique, so any
        /// per-client numbering has to be kept by the code that assigns it.
        /// </summary>
        public int Code { get; set; }
        public int ClientId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable bool, so a branch can be true, false or unset; a test for the main branch
        /// should compare with true so that null is not read as either value by accident.
        /// </summary>
        public bool? IsMain { get; set; }
        /// <summary>
        /// Each location key is nullable, making these optional relationships, and nothing here
        /// ties the four levels together, so a town can be set without a country.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }
        public string? Address { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual Client Client { get; set; }
        public virtual Country Country { get; set; }
        public virtual State State { get; set; }
        public virtual Town Town { get; set; }
        public virtual Township Township { get; set; }
        public virtual ICollection<ClientUserClientBranch> ClientUserClientBranch { get; set; } = new List<ClientUserClientBranch>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();

        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<ClientFloor> ClientFloor { get; set; } = new List<ClientFloor>();
        public virtual ICollection<ClientHall> ClientHall { get; set; } = new List<ClientHall>();
        public virtual ICollection<ClientTable> ClientTable { get; set; } = new List<ClientTable>();
    }
}
