/*
 * Defines the Entity Framework Core context for the whole model. The constructor takes provider
 * options from the caller and turns off lazy loading. OnModelCreating builds the model by passing
 * one ModelBuilder through a series of static relation classes, and the DbSet properties expose
 * each entity group as a queryable, tracked set. With lazy loading off, virtual navigations such
 * as those on the audit base classes are filled only by Include, explicit loading or fixup against
 * entities the context already tracks.
 */
using Microsoft.EntityFrameworkCore;
using Model.ProductSection;
using Model.ClientSection;
using Model.SupplierSection;
using Model.TuningSection;
using Model.ClientUserSection;
using Model.SellerSection;
using Model.MangerSection;
using Model.StockTransactionSection.Sales;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;

using Model.ExpenseSection;
using Model.CustomerSection;

using Model.RecipeSection;
using Model.ManufacturingSection;
using Model.ShipmentSection;
namespace Model
{
    public class SqlContext : DbContext
	{
		/// <summary>
		/// The context overrides no OnConfiguring, so the provider and connection settings must
		/// come from these options.
		/// </summary>
		public SqlContext(DbContextOptions<SqlContext> options) : base(options) 
		{
			// With this off, reading Client, Created or Modified on a loaded row yields null
			// unless Include, explicit loading or change-tracker fixup supplied it, even if
			// lazy-loading proxies are configured.
			ChangeTracker.LazyLoadingEnabled = false;
		}

		/// <summary>
		/// Every Apply call changes the same ModelBuilder. When two classes configure the same
		/// aspect of an entity, the later fluent call wins, so reordering these lines can change
		/// the model and the migrations generated from it.
		/// </summary>
		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			ClientBranchRelation.Apply(modelBuilder);
			ClientRelation.Apply(modelBuilder);
			ClientStockRelation.Apply(modelBuilder);
            ClientLockerRelation.Apply(modelBuilder);
			ClientUserRelation.Apply(modelBuilder);
			HasIndexRelation.Apply(modelBuilder);
			HasDefaultValue.Apply(modelBuilder);
			HasNoKeyRelation.Apply(modelBuilder);
			MangerRelation.Apply(modelBuilder);
			ProductRelation.Apply(modelBuilder);
			ExpenseRelation.Apply(modelBuilder);
			StockTransactionSectionRelation.Apply(modelBuilder);
			SupplierRelation.Apply(modelBuilder);
			CustomerSectionRelation.Apply(modelBuilder);
			SellerSectionRelation.Apply(modelBuilder);
			TuningSectionRelation.Apply(modelBuilder);
			ClientMoneyTransactionRelation.Apply(modelBuilder);
			// EF does not discover a DbFunction method outside the context class from its
			// attribute alone. This call is what lets queries translate ReplaceAndLower to
			// FN_ShadowText.
			DbFunctionOnModelCreating.Apply(modelBuilder);
			ShipmentCostRelation.Apply(modelBuilder);
			ManufacturingRelation.Apply(modelBuilder);
            RecipeSectionRelation.Apply(modelBuilder);

        }

		#region ClientUserSection
		/// <summary>
		/// Each DbSet adds its entity to the model. By convention the table takes the property's
		/// name, so ClientUsers maps to a ClientUsers table unless configuration sets another name.
		/// </summary>
		public DbSet<ClientUser> ClientUsers { get; set; }
		public DbSet<ClientUserClientBranch> ClientUserClientBranches { get; set; }
		public DbSet<ClientUserClientModule> ClientUserClientModules { get; set; }
		public DbSet<ClientUserClientStock> ClientUserClientStocks { get; set; }
		public DbSet<ClientUserClientLocker> ClientUserClientLockers { get; set; }
		public DbSet<ClientUserPermission> ClientUserPermissions { get; set; }
		public DbSet<ClientUserRefreshToken> ClientUserRefreshTokens { get; set; }

		#endregion

		#region ClientSection
		public DbSet<Client> Clients { get; set; }
		public DbSet<ClientBranch> ClientBranches { get; set; }
		public DbSet<ClientFloor> ClientFloors { get; set; }
		public DbSet<ClientHall> ClientHalls { get; set; }
		public DbSet<ClientTable> ClientTables { get; set; }
		public DbSet<ClientStock> ClientStocks { get; set; }
        public DbSet<ClientLocker> ClientLockers { get; set; }
		public DbSet<ClientModule> ClientModules { get; set; }
		public DbSet<ClientBank> ClientBanks { get; set; }
		public DbSet<ClientConfiguration> ClientConfigurations { get; set; }
        public DbSet<ClientMoneyTransaction> ClientMoneyTransactions { get; set; }


        #endregion

        #region MangerSection

        public DbSet<Manger> Mangers { get; set; }
		public DbSet<MangerRefreshToken> MangerRefreshTokens { get; set; }

		#endregion

		#region ProductSection

		public DbSet<Product> Products { get; set; }
		public DbSet<ProductUnit> ProductUnits { get; set; }
		public DbSet<ProductCategory> ProductCategories { get; set; }
		public DbSet<Unit> Units { get; set; }
		public DbSet<SV_ProductWithVat> SV_ProductWithVat { get; set; }


		#endregion

		#region TransformSection


		public DbSet<ReturnedSalesBill> ReturnedSalesBills { get; set; }

		public DbSet<ReturnedSalesBillItem> ReturnedSalesBillItems { get; set; }

		/// <summary>
		/// Because lazy loading is off, querying SalesBills returns bills without their items or
		/// payments unless the query includes them.
		/// </summary>
		public DbSet<SalesBill> SalesBills { get; set; }
		public DbSet<SalesBillItem> SalesBillItems { get; set; }
		public DbSet<SalesBillPayment> SalesBillPayments { get; set; }










        /// <summary>
        /// Item sets are exposed apart from their headers, so line rows can be queried or filtered
        /// directly without loading the parent documents.
        /// </summary>
        public DbSet<PurchaseInvoice> PurchaseInvoices { get; set; }
        public DbSet<PurchaseInvoiceItem> PurchaseInvoiceItems { get; set; }


        public DbSet<ReturnedPurchaseInvoice> ReturnedPurchaseInvoices { get; set; }
        public DbSet<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItems { get; set; }






        public DbSet<OrderRequest> OrderRequests { get; set; }
        public DbSet<OrderRequestItem> OrderRequestItems { get; set; }
        public DbSet<StockIncoming> StockIncomings { get; set; }
        public DbSet<StockIncomingItem> StockIncomingItems { get; set; }
        public DbSet<StockOutcoming> StockOutcomings { get; set; }
        public DbSet<StockOutcomingItem> StockOutcomingItems { get; set; }
        public DbSet<StockTransfer> StockTransfers { get; set; }
        public DbSet<StockTransferItem> StockTransferItems { get; set; }

        public DbSet<StockDocumentClassification> StockDocumentClassifications { get; set; }
        public DbSet<StockDocumentClassificationType> StockDocumentClassificationTypes { get; set; }




        #endregion

        #region TuningSection

        public DbSet<Country> Countries { get; set; }

		/// <summary>
		/// Most set names here are plural forms of the type, but HeardAboutUs keeps the type name,
		/// so by convention its table is named HeardAboutUs.
		/// </summary>
		public DbSet<HeardAboutUs> HeardAboutUs { get; set; }
        public DbSet<IPInfo> IPInfos { get; set; }

        public DbSet<State> States { get; set; }

		public DbSet<Town> Towns { get; set; }

		public DbSet<Township> Townships { get; set; }



		public DbSet<Module> Modules { get; set; }

		public DbSet<PartTypePermissionType> PartTypePermissionTypes { get; set; }
		#endregion

		#region SupplierSection

		public DbSet<SupplierCompany> SupplierCompanies { get; set; }
		public DbSet<Supplier> Suppliers { get; set; }
		public DbSet<SupplierMoneyTransaction> SupplierMoneyTransactions { get; set; }
		public DbSet<SupplierBankCheck> SupplierBankChecks { get; set; }
		#endregion

		#region CustomerSection

		public DbSet<Customer> Customers { get; set; }

		public DbSet<CustomerMoneyTransaction> CustomerMoneyTransactions { get; set; }

		public DbSet<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransactions { get; set; }

		public DbSet<CustomerBankCheck> CustomerBankChecks { get; set; }
		#endregion

		/// <summary>
		/// Seller sits outside any region; regions only fold code in the editor and have no effect
		/// on the model.
		/// </summary>
		public DbSet<Seller> Sellers { get; set; }
		#region ExpenseSection

		public DbSet<Expense> Expenses { get; set; }
		public DbSet<ExpenseCategory> ExpenseCategories { get; set; }
		#endregion
		#region ShipmentSection 
		public DbSet<ShipmentCost> ShipmentCosts { get; set; }
		#endregion

		#region ManufacturingSection 
		public DbSet<Manufacturing> Manufacturings { get; set; }
		public DbSet<ManufacturingInput> ManufacturingInputs { get; set; }
		public DbSet<ManufacturingOutput> ManufacturingOutputs { get; set; }
		#endregion


        #region RecipeSection

        public DbSet<Recipe> Recipes { get; set; }
        public DbSet<RecipeAmount> RecipeAmounts { get; set; }
        public DbSet<RecipeCategory> RecipeCategories { get; set; }
        public DbSet<RecipeChoice> RecipeChoices { get; set; }
        public DbSet<RecipeChoiceOption> RecipeChoiceOptions { get; set; }






        #endregion

        /// <summary>
        /// The set is named like its type, so its default table name is SqlScriptModel rather than
        /// a plural.
        /// </summary>
        public DbSet<SqlScriptModel> SqlScriptModel { get; set; }

    }
}
