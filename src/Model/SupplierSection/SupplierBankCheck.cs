/*
 * A supplier bank check row tied to a client branch and keyed by SupplierBankCheckId. It links one
 * bank, one locker and one money transaction, each through an int id paired with its navigation.
 * Because the ids are non-nullable, EF Core treats each link as required.
 */
using Core.Interface;
using Model.ClientSection;

namespace Model.SupplierSection;
public class SupplierBankCheck : BasicClientUserBranchTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int SupplierBankCheckId { get; set; }

    // Other Properties
    public int ClientBankId { get; set; }
    public int ClientLockerId { get; set; }
    public int ClientMoneyTransactionId { get; set; }

    // Navigation Properties
    public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual ClientBank ClientBank { get; set; }
}
