/*
 * Central product entity holding the name, optional barcode, category, manufacturer and VAT. Unit,
 * purchase, sale, stock movement, manufacturing and recipe rows refer back to it through the
 * collections below. Category and manufacturer ids are nullable, so a product can exist with
 * neither.
 */
using Model.ManufacturingSection;
using Model.RecipeSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Core.Interface;

namespace Model.ProductSection
{
    public class Product : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ProductId { get; set; }
        public string Name { get; set; } = null!;

        public int? ProductCategoryId { get; set; }
        public int? ManufacturerId { get; set; }

        /// <summary>
        /// BarCode is optional; null means no barcode is stored for the product.
        /// </summary>
        public string? BarCode { get; set; }

        public bool HasExpirationDate { get; set; }

        public bool IsLock { get; set; } = false;

        /// <summary>
        /// Vat is a nullable float, and ProductCategory carries its own nullable Vat as well; this
        /// class does not choose between the two.
        /// </summary>
        public float? Vat { get; set; }

        // Relationship
        public virtual ProductCategory? ProductCategory { get; set; }

        public virtual Manufacturer? Manufacturer { get; set; }

        // Navigation Property
        public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
        /// <summary>
        /// Each collection starts as an empty list, so code can add related rows to a new product
        /// without a null check.
        /// </summary>
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();
        public virtual ICollection<ManufacturingInput> ManufacturingInput { get; set; } = new List<ManufacturingInput>();
        public virtual ICollection<ManufacturingOutput> ManufacturingOutput { get; set; } = new List<ManufacturingOutput>();
        public virtual ICollection<RecipeAmount> RecipeAmount { get; set; } = new List<RecipeAmount>();
    }
}
