/*
 * Describes a bank belonging to one client, numbered by Code, and links it to the customer and
 * supplier bank checks and lockers that point at it; IsDeleted with a nullable DeletedDate lets a
 * bank be flagged while those rows still reference it.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.MangerSection;
using Model.SupplierSection;

namespace Model.ClientSection
{
    public class ClientBank : BasicMangerTable, IUserOperationInterface, IClientInterface, IIsDeleteInterface
    {
        public int ClientBankId { get; set; }
        public int Code { get; set; }
        public int ClientId { get; set; }
        public string Name { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual Client Client { get; set; }
        public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
        public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
        public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>() { };
    }
}
