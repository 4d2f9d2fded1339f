/*
 * A lookup that holds only its key and the inverse list of classifications that name it as their
 * type.
 */
namespace Model.StockTransactionSection
{
    public class StockDocumentClassificationType
    {
        public int StockDocumentClassificationTypeId { get; set; }

        // Navigation Property
        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
    }
}
