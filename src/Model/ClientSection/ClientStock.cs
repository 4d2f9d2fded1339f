/*
 * Models a client's stock location, optionally tied to a branch and to a country, state, town and
 * township. Sales bills, purchase invoices, incoming and outgoing stock records and transfers
 * point at it, and ClientUserClientStock rows link it to client users.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.MangerSection;
using Model.StockTransactionSection.Invoice;
using Model.StockTransactionSection.Sales;
using Model.StockTransactionSection;
using Model.TuningSection;

namespace Model.ClientSection
{
    public class ClientStock : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientStockId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A nullable branch key means a stock can exist without any branch.
        /// </summary>
        public int? ClientBranchId { get; set; }
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TownId { get; set; }
        public int? TownshipId { get; set; }
        public string? Address { get; set; }
        public int Code { get; set; }
        public int ClientId { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        public virtual Country Country { get; set; }
        public virtual State State { get; set; }
        public virtual Town Town { get; set; }
        public virtual Township Township { get; set; }
        public virtual Client Client { get; set; }
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
        public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
        /// <summary>
        /// StockTransfer holds two keys to ClientStock, one per side of a transfer; EF Core cannot
        /// pair same-typed navigations by convention, so From and To must each be bound to the
        /// matching key, and swapping them would reverse every transfer as seen from a stock.
        /// </summary>
        public virtual ICollection<StockTransfer> StockTransferFrom { get; set; } = new List<StockTransfer>();
        public virtual ICollection<StockTransfer> StockTransferTo { get; set; } = new List<StockTransfer>();
        public virtual ICollection<ClientUserClientStock> ClientUserClientStock { get; set; } = new List<ClientUserClientStock>();
    }
}
