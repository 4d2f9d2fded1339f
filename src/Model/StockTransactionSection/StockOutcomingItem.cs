/*
 * Line of an outgoing stock document: a count of a product in a given unit with notes and an
 * optional expiration date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Model.ProductSection;
using Model.StockTransactionSection.Invoice;
using Core.Interface;

namespace Model.StockTransactionSection
{
    public class StockOutcomingItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int StockOutcomingItemId { get; set; }
        public int StockOutcomingId { get; set; }
        /// <summary>
        /// ProductId and ProductUnitId are set separately; this class does not check that the unit
        /// belongs to the same product.
        /// </summary>
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        public float Count { get; set; }
        public string? Notes { get; set; }
        
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }

        // Relationships
        public virtual StockOutcoming StockOutcoming { get; set; } = null!;
        public virtual Product Product { get; set; } = null!;
        public virtual ProductUnit ProductUnit { get; set; } = null!;
    }
}
