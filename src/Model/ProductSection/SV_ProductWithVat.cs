/*
 * Flat read shape that puts category name and code, a unit count, VAT and barcode beside the
 * product fields; it has no base class, interfaces or navigation properties.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ProductSection
{
    public class SV_ProductWithVat
    {
        public int ProductId { get; set; }
        public string Name { get; set; } = null!;
        public int? ProductCategoryId { get; set; }
        public int Code { get; set; }
        public int ClientId { get; set; }
        public bool HasExpirationDate { get; set; }
        public bool IsLock { get; set; }

        public string? ProductCategory { get; set; }
        public int? ProductCategoryCode { get; set; }
        public int? UnitsCount { get; set; }
        /// <summary>
        /// Vat here is a double, not the float used on Product and ProductCategory.
        /// </summary>
        public double? Vat { get; set; }
        public string? BarCode { get; set; }
    }
}
