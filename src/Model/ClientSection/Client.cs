/*
 * Defines the root tenant entity: a client row with contact details, contract dates and an
 * activation state, plus one navigation collection for each kind of client-scoped record. Those
 * records include branches, stocks and lockers, bills, invoices and stock movements, suppliers,
 * customers, expenses, manufacturing and recipes. EF Core maps it from conventions and the
 * attributes shown, and each collection starts as an empty list.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.MangerSection;
using Model.ClientUserSection;
using Model.ProductSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Sales;
using Model.StockTransactionSection.Invoice;
using Model.CustomerSection;
using Model.SupplierSection;
using Model.SellerSection;
using Model.ExpenseSection;
using Model.ShipmentSection;
using Model.ManufacturingSection;
using Model.RecipeSection;

namespace Model.ClientSection
{
    /// <summary>
    /// Client is switched off through IsActive, DeactivateId and DeactivateDate rather than the
    /// IsDeleted and DeletedDate pair carried by ClientBank, ClientBranch and similar entities, and
    /// it implements neither IClientInterface nor IIsDeleteInterface.
    /// </summary>
    public class Client : BasicMangerTable, IUserOperationInterface
    {
        /// <summary>
        /// Named after the class plus Id, so EF Core takes it as the primary key by convention;
        /// each entity in this folder holds an int ClientId pointing back at this value.
        /// </summary>
        public int ClientId { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Limits the telephone to 100 characters, both as the column length and for
        /// DataAnnotations validation; Email, Name, ContactName and Mobile have no such limit.
        /// </summary>
        [StringLength(100)]
        public string Telephone { get; set; }
        /// <summary>
        /// A date column keeps only the calendar day, so a value set mid-afternoon reads back as
        /// midnight of that day; RenewDate below is stored the same way.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime ContractDate { get; set; }
        [Column(TypeName = "date")]
        public DateTime RenewDate { get; set; }
        public string ContactName { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// A new Client starts with IsActive false because the bool has no initializer here, so
        /// creation code has to set it explicitly.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable string key to the Manger in Deactivate; null leaves that relationship empty,
        /// and its type has to match Manger's key type.
        /// </summary>
        public string? DeactivateId { get; set; }
        /// <summary>
        /// Unlike the contract dates this has no date column type, so the time of day is kept.
        /// </summary>
        public DateTime? DeactivateDate { get; set; }
        /// <summary>
        /// Binds the Deactivate navigation to DeactivateId explicitly; because that key is nullable
        /// the relationship is optional.
        /// </summary>
        [ForeignKey("DeactivateId")]
        public virtual Manger Deactivate { get; set; }
        /// <summary>
        /// Each collection is virtual, so a runtime proxy can override it, and starts as an empty
        /// List, so a new Client can be filled with related rows and iterated without a null check.
        /// </summary>
        public virtual ICollection<ClientUser> ClientUser { get; set; } = new List<ClientUser>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<ClientHall> ClientHall { get; set; } = new List<ClientHall>();
        public virtual ICollection<ClientFloor> ClientFloor { get; set; } = new List<ClientFloor>();
        public virtual ICollection<ClientTable> ClientTable { get; set; } = new List<ClientTable>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientModule> ClientModule { get; set; } = new List<ClientModule>();
        public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<ClientBank> ClientBank { get; set; } = new List<ClientBank>();
        public virtual ICollection<ProductCategory> ProductCategory { get; set; } = new List<ProductCategory>();
        public virtual ICollection<Manufacturer> Manufacturer { get; set; } = new List<Manufacturer>();
        public virtual ICollection<Product> Product { get; set; } = new List<Product>();
        public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
        public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
        /// <summary>
        /// Item-level collections such as this one mean item rows hold their own client key as well
        /// as their bill's, so a bill and its items need to carry the same ClientId.
        /// </summary>
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<SalesBillPayment> SalesBillPayment { get; set; } = new List<SalesBillPayment>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<Customer> Customer { get; set; } = new List<Customer>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<Seller> Seller { get; set; } = new List<Seller>();
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<ShipmentCost> ShipmentCost { get; set; } = new List<ShipmentCost>();
        public virtual ICollection<Manufacturing> Manufacturing { get; set; } = new List<Manufacturing>();
        public virtual ICollection<ManufacturingInput> ManufacturingInput { get; set; } = new List<ManufacturingInput>();
        public virtual ICollection<ManufacturingOutput> ManufacturingOutput { get; set; } = new List<ManufacturingOutput>();
        public virtual ICollection<Recipe> Recipe { get; set; } = new List<Recipe>();
        public virtual ICollection<RecipeCategory> RecipeCategory { get; set; } = new List<RecipeCategory>();
        public virtual ICollection<RecipeChoice> RecipeChoice { get; set; } = new List<RecipeChoice>();
        public virtual ICollection<RecipeChoiceOption> RecipeChoiceOption { get; set; } = new List<RecipeChoiceOption>();
        public virtual ICollection<RecipeAmount> RecipeAmount { get; set; } = new List<RecipeAmount>();
    }
}
