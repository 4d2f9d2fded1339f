/*
 * A classification for stock documents: each one belongs to a single
 * StockDocumentClassificationType, and incoming and outgoing stock documents refer back to it
 * through the two collections.
 */
using Core.Interface;

namespace Model.StockTransactionSection
{
    public class StockDocumentClassification : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockDocumentClassificationId { get; set; }

        /// <summary>
        /// The name matches the StockDocumentClassificationType navigation, so EF Core takes it as
        /// that foreign key without an attribute.
        /// </summary>
        public int StockDocumentClassificationTypeId { get; set; }

        // Relationship
        public virtual StockDocumentClassificationType StockDocumentClassificationType { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
    }
}
