/*
 * Header of an outgoing stock document: the client stock goods leave, a classification, a release
 * date and notes, with its lines in StockOutcomingItem.
 */
using Core.Interface;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockOutcoming : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockOutcomingId { get; set; }

        /// <summary>
        /// The ForeignKey attribute on FromClientStock binds that navigation to this column.
        /// </summary>
        public int FromClientStockId { get; set; }

        /// <summary>
        /// Every document needs a classification, since this id is non-nullable.
        /// </summary>
        public int StockDocumentClassificationId { get; set; }

        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }

        public string? Notes { get; set; }

        // Relationship
        [ForeignKey(nameof(FromClientStockId))]
        public virtual ClientStock FromClientStock { get; set; } = null!;

        public virtual StockDocumentClassification StockDocumentClassification { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
    }
}
