/*
 * Represents a hall on a client floor; its floor, branch and client keys are all required and
 * stored separately, so whoever writes them must keep them consistent.
 */
using Core.Interface;
using Model.MangerSection;

namespace Model.ClientSection
{
    public class ClientHall : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientHallId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Order is a plain int position among halls; nothing here keeps it unique.
        /// </summary>
        public int Order { get; set; }

        public int ClientBranchId { get; set; }

        public int ClientFloorId { get; set; }

        public int ClientId { get; set; }

        public int Code { get; set; }

        public DateTime? DeletedDate { get; set; }

        public bool IsDeleted { get; set; }

        public virtual ClientBranch ClientBranch { get; set; }

        public virtual ClientFloor ClientFloor { get; set; }

        public virtual Client Client { get; set; }

        public virtual ICollection<ClientTable> ClientTable { get; set; } = new List<ClientTable>();
    }
}
