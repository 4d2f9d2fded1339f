/*
 * Defines the application's user account: an ASP.NET Core Identity user extended with
 * client-specific profile fields and many navigation collections. Each account belongs to one
 * client through ClientId. It links to branches, modules, permissions, stocks and lockers through
 * separate link entities, and to its refresh tokens. Most business entity types appear twice, as X
 * and X1, so a user can be the target of two different foreign keys on the same type. Every
 * collection starts as an empty list and the constructor assigns a new GUID string as Id, so a
 * freshly created user needs no null checks before use.
 */
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.ManufacturingSection;
using Model.ProductSection;
using Model.RecipeSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using Model.TuningSection;
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    /// <summary>
    /// Deriving from IdentityUser&lt;string&gt; makes Id a string and brings in the standard
    /// Identity columns such as UserName, Email and PasswordHash. That is why Id is set here
    /// instead of being declared.
    /// </summary>
    public class ClientUser : IdentityUser<string>
    {
        /// <summary>
        /// These two collections point at the same entity type. Each one has to follow a different
        /// foreign key on ClientMoneyTransaction, and the relationship mapping decides which. The
        /// suffix alone does not say which one is which, so check the mapping before using either.
        /// The same holds for every X/X1 pair below.
        /// </summary>
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction1 { get; set; } = new List<ClientMoneyTransaction>();

        /// <summary>
        /// Tokens join this user through their nullable ClientUserId. A user can own any number of
        /// tokens, including none.
        /// </summary>
        public virtual ICollection<ClientUserRefreshToken> ClientUserRefreshToken { get; set; } = new List<ClientUserRefreshToken>();
        /// <summary>
        /// Each of these five collections holds link rows rather than the target entities. To reach
        /// a branch, module, permission, stock or locker, go through the link row's own navigation
        /// property, for example ClientUserClientBranch.ClientBranch.
        /// </summary>
        public virtual ICollection<ClientUserClientBranch> ClientUserClientBranch { get; set; } = new List<ClientUserClientBranch>();
        public virtual ICollection<ClientUserClientModule> ClientUserClientModule { get; set; } = new List<ClientUserClientModule>();
        public virtual ICollection<ClientUserPermission> ClientUserPermission { get; set; } = new List<ClientUserPermission>();
        public virtual ICollection<ClientUserClientStock> ClientUserClientStock { get; set; } = new List<ClientUserClientStock>();
        public virtual ICollection<ClientUserClientLocker> ClientUserClientLocker { get; set; } = new List<ClientUserClientLocker>();
        /// <summary>
        /// This is a non-nullable foreign key to Client, so every user must belong to a client. An
        /// unset value stays 0, which matches no real client row, so assign it (or the Client
        /// navigation) before saving.
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// Initialised to null! only to satisfy nullable analysis. It is declared non-nullable, so
        /// assign a real name before the user is saved.
        /// </summary>
        public string Name { get; set; } = null!;

        /// <summary>
        /// A date column stores no time of day. A value of 14:30 on some day is read back as
        /// midnight of that same day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// This is only an optional number with no navigation or enum here. Null means no gender
        /// was recorded.
        /// </summary>
        [Column(TypeName = "int")]
        public int? GenderId { get; set; }
        public string? Notes { get; set; }
        public string? Photo { get; set; }
        /// <summary>
        /// Photo and AzurePath are independent optional strings. Nothing in this class requires one
        /// when the other is set.
        /// </summary>
        public string? AzurePath { get; set; }

        /// <summary>
        /// This field is non-nullable, so a user created without an explicit value carries
        /// DateTime.MinValue. Because of the date column type, only its date part is stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// DeletedDate and IsDeleted are set separately. Nothing in this class keeps them
        /// consistent, so code that marks a user deleted has to set both.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }


        //NAVIGATION PROPERTIES
        public virtual Model.ClientSection.Client Client { get; set; } = null!;
        /// <summary>
        /// Catalog entities (product categories, manufacturers, products, units and product units)
        /// each have a pair of collections, following the same X/X1 pattern as above.
        /// </summary>
        public virtual ICollection<ProductCategory> ProductCategory { get; set; } = new List<ProductCategory>();
        public virtual ICollection<ProductCategory> ProductCategory1 { get; set; } = new List<ProductCategory>();
        public virtual ICollection<Manufacturer> Manufacturer { get; set; } = new List<Manufacturer>();
        public virtual ICollection<Manufacturer> Manufacturer1 { get; set; } = new List<Manufacturer>();
        public virtual ICollection<Product> Product { get; set; } = new List<Product>();
        public virtual ICollection<Product> Product1 { get; set; } = new List<Product>();
        public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
        public virtual ICollection<Unit> Unit1 { get; set; } = new List<Unit>();
        public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
        public virtual ICollection<ProductUnit> ProductUnit1 { get; set; } = new List<ProductUnit>();
        /// <summary>
        /// Sales bills, their items and payments, and returned sales bills and their items each
        /// have a pair of collections, because two foreign keys on each of these types can refer to
        /// a user.
        /// </summary>
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<SalesBill> SalesBill1 { get; set; } = new List<SalesBill>();
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<SalesBillItem> SalesBillItem1 { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<SalesBillPayment> SalesBillPayment { get; set; } = new List<SalesBillPayment>();
        public virtual ICollection<SalesBillPayment> SalesBillPayment1 { get; set; } = new List<SalesBillPayment>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill1 { get; set; } = new List<ReturnedSalesBill>();
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem1 { get; set; } = new List<ReturnedSalesBillItem>();
        /// <summary>
        /// Purchase invoices, returned purchase invoices and the items of both are paired the same
        /// way.
        /// </summary>
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice1 { get; set; } = new List<ReturnedPurchaseInvoice>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice1 { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem1 { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem1 { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
        /// <summary>
        /// Stock incoming, outgoing and transfer documents, their items, and document
        /// classifications follow the same two-collection pattern.
        /// </summary>
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncoming> StockIncoming1 { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem1 { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming1 { get; set; } = new List<StockOutcoming>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem1 { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransfer> StockTransfer1 { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockTransferItem> StockTransferItem1 { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification1 { get; set; } = new List<StockDocumentClassification>();
        /// <summary>
        /// Order requests and their items also reference users through two foreign keys each.
        /// </summary>
        public virtual ICollection<OrderRequest> OrderRequest { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequest> OrderRequest1 { get; set; } = new List<OrderRequest>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<OrderRequestItem> OrderRequestItem1 { get; set; } = new List<OrderRequestItem>();
        /// <summary>
        /// Suppliers, supplier companies, supplier money transactions and supplier bank checks are
        /// paired. Supplier is written with its full namespace, while the other types rely on the
        /// using directives.
        /// </summary>
        public virtual ICollection<Model.SupplierSection.Supplier> Supplier { get; set; } = new List<Model.SupplierSection.Supplier>();
        public virtual ICollection<Model.SupplierSection.Supplier> Supplier1 { get; set; } = new List<Model.SupplierSection.Supplier>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierCompany> SupplierCompany1 { get; set; } = new List<SupplierCompany>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction1 { get; set; } = new List<SupplierMoneyTransaction>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck1 { get; set; } = new List<SupplierBankCheck>();

        /// <summary>
        /// Customers, customer money transactions, customer refunds and customer bank checks are
        /// paired the same way.
        /// </summary>
        public virtual ICollection<CustomerSection.Customer> Customer { get; set; } = new List<CustomerSection.Customer>();
        public virtual ICollection<CustomerSection.Customer> Customer1 { get; set; } = new List<CustomerSection.Customer>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction1 { get; set; } = new List<CustomerMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction1 { get; set; } = new List<RefundCustomerMoneyTransaction>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck1 { get; set; } = new List<CustomerBankCheck>();

        /// <summary>
        /// Sellers, expense categories, expenses and shipment costs each have their two
        /// collections.
        /// </summary>
        public virtual ICollection<Seller> Seller { get; set; } = new List<Seller>();
        public virtual ICollection<Seller> Seller1 { get; set; } = new List<Seller>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<ExpenseCategory> ExpenseCategory1 { get; set; } = new List<ExpenseCategory>();
        public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
        public virtual ICollection<Expense> Expense1 { get; set; } = new List<Expense>();
        public virtual ICollection<ShipmentCost> ShipmentCost { get; set; } = new List<ShipmentCost>();
        public virtual ICollection<ShipmentCost> ShipmentCost1 { get; set; } = new List<ShipmentCost>();

        /// <summary>
        /// Manufacturing runs with their inputs and outputs, and recipes with their amounts,
        /// categories, choices and choice options, complete the paired collections.
        /// </summary>
        public virtual ICollection<Manufacturing> Manufacturing { get; set; } = new List<Manufacturing>();
        public virtual ICollection<Manufacturing> Manufacturing1 { get; set; } = new List<Manufacturing>();
        public virtual ICollection<ManufacturingInput> ManufacturingInput { get; set; } = new List<ManufacturingInput>();
        public virtual ICollection<ManufacturingInput> ManufacturingInput1 { get; set; } = new List<ManufacturingInput>();
        public virtual ICollection<ManufacturingOutput> ManufacturingOutput { get; set; } = new List<ManufacturingOutput>();
        public virtual ICollection<ManufacturingOutput> ManufacturingOutput1 { get; set; } = new List<ManufacturingOutput>();
        public virtual ICollection<Recipe> Recipe { get; set; } = new List<Recipe>();
        public virtual ICollection<Recipe> Recipe1 { get; set; } = new List<Recipe>();
        public virtual ICollection<RecipeAmount> RecipeAmount { get; set; } = new List<RecipeAmount>();
        public virtual ICollection<RecipeAmount> RecipeAmount1 { get; set; } = new List<RecipeAmount>();
        public virtual ICollection<RecipeCategory> RecipeCategory { get; set; } = new List<RecipeCategory>();
        public virtual ICollection<RecipeCategory> RecipeCategory1 { get; set; } = new List<RecipeCategory>();
        public virtual ICollection<RecipeChoice> RecipeChoice { get; set; } = new List<RecipeChoice>();
        public virtual ICollection<RecipeChoice> RecipeChoice1 { get; set; } = new List<RecipeChoice>();
        public virtual ICollection<RecipeChoiceOption> RecipeChoiceOption { get; set; } = new List<RecipeChoiceOption>();
        public virtual ICollection<RecipeChoiceOption> RecipeChoiceOption1 { get; set; } = new List<RecipeChoiceOption>();
        
        /// <summary>
        /// Runs for every new instance. When a user is loaded from the store, the stored Id
        /// replaces this generated one as soon as the property is set.
        /// </summary>
        public ClientUser()
        {
            // Guid.ToString() with no format gives the 36-character hyphenated form, so each new
            // user gets a unique string key without a database round trip.
            this.Id = Guid.NewGuid().ToString();
        }

    }
}
