/*
 * Links a product to a unit of measure, with an order number and an optional conversion factor.
 * Purchase, sale, stock, manufacturing and recipe rows each point to a ProductUnit as well as to
 * the Product, so their quantities are expressed in a specific unit. The product and unit
 * references are required and marked with null! so the compiler accepts them before they are
 * loaded.
 */
using Core.Interface;
using Model.ManufacturingSection;
using Model.RecipeSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;

namespace Model.ProductSection
{
    public class ProductUnit : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ProductUnitId { get; set; }
        public int UnitId { get; set; }
        public int ProductId { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// ConversionFactor is nullable, so any code converting a Count between units must handle
        /// the null case.
        /// </summary>
        public float? ConversionFactor { get; set; }

        // Relationship
        public virtual Product Product { get; set; } = null!;
        public virtual Unit Unit { get; set; } = null!;

        // Navigation Property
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
