/*
 * An order request holding a list of OrderRequestItem lines; its remaining columns come from
 * BasicClientUserBranchTable.
 */
using Core.Interface;

namespace Model.StockTransactionSection
{
    public class OrderRequest : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
    {
        public int OrderRequestId { get; set; }

        // Navigation Property
        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
    }
}
