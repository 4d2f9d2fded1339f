/*
 * An incoming stock document: it names the receiving ClientStock and a classification, and owns
 * its StockIncomingItem lines.
 */
using Core.Interface;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockIncoming : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockIncomingId { get; set; }

        /// <summary>
        /// Tied to ToClientStock explicitly by the ForeignKey attribute below, whereas
        /// StockDocumentClassificationId binds to its navigation by naming convention alone.
        /// </summary>
        public int ToClientStockId { get; set; }

        public int StockDocumentClassificationId { get; set; }

        // Relationship
        [ForeignKey(nameof(ToClientStockId))]
        public virtual ClientStock ToClientStock { get; set; } = null!;

        public virtual StockDocumentClassification StockDocumentClassification { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
    }
}
