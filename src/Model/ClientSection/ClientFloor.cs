/*
 * Represents a floor inside a client branch that groups halls and tables, with OrderNo giving its
 * position and a required ClientBranchId.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.MangerSection;

namespace Model.ClientSection
{
    public class ClientFloor : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientFloorId { get; set; }
        public int OrderNo { get; set; }
        /// <summary>
        /// The true initializer applies only to floors built in code; rows read from the database
        /// keep their stored value, and it implies no database default.
        /// </summary>
        public bool IsOpened { get; set; } = true;
        public string Name { get; set; }
        public int ClientId { get; set; }
        public int Code { get; set; }
        public int ClientBranchId { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual Client Client { get; set; }
        public virtual ClientBranch ClientBranch { get; set; }
        public virtual ICollection<ClientHall> ClientHall { get; set; } = new List<ClientHall>();
        public virtual ICollection<ClientTable> ClientTable { get; set; } = new List<ClientTable>();
    }
}
