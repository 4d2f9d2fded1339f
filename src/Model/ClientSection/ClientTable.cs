/*
 * Represents a seating table in a hall, floor and branch of a client, with a base chair count; the
 * three location keys are stored independently, so moving a hall means updating its tables too.
 */
using Core.Interface;
using Model.MangerSection;

namespace Model.ClientSection
{
    public class ClientTable : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientTableId { get; set; }
        public int ClientBranchId { get; set; }
        public int ClientFloorId { get; set; }
        public int ClientHallId { get; set; }
        public int ClientId { get; set; }
        public int Code { get; set; }
        public int Order { get; set; }
        public string Name { get; set; }
        public int BasicNumberOfChairs { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Active and IsAvailable start true only for tables created in code; rows loaded from the
        /// database take their stored values.
        /// </summary>
        public bool Active { get; set; } = true;
        public bool IsAvailable { get; set; } = true;

        public virtual ClientBranch ClientBranch { get; set; }
        public virtual ClientFloor ClientFloor { get; set; }
        public virtual ClientHall ClientHall { get; set; }
        public virtual Client Client { get; set; }
    }
}
