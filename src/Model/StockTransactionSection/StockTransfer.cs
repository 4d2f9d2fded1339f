/*
 * Header of a transfer between two client stocks, with a transfer date, notes and its lines in
 * StockTransferItem.
 */
using Core.Interface;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockTransfer : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockTransferId { get; set; }
        /// <summary>
        /// Both stock ids point to ClientStock, so each navigation carries a ForeignKey attribute
        /// naming its own column; nothing here stops From and To being the same stock.
        /// </summary>
        public int FromClientStockId { get; set; }
        public int ToClientStockId { get; set; }
        [Column(TypeName = "Date")]
        public DateTime TransferDate { get; set; }
        public string? Notes { get; set; }

        // Relationship
        [ForeignKey(nameof(FromClientStockId))]
        public virtual ClientStock FromClientStock { get; set; } = null!;

        [ForeignKey(nameof(ToClientStockId))]
        public virtual ClientStock ToClientStock { get; set; } = null!;

        // Navigation Property
        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
    }
}
