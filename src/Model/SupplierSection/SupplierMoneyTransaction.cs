/*
 * A supplier money transaction row tied to a client branch and keyed by its own id. It links one
 * locker and one client money transaction through non-nullable int ids, so both links are
 * required.
 */
using Core.Interface;
using Model.ClientSection;

namespace Model.SupplierSection;
public class SupplierMoneyTransaction : BasicClientUserBranchTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int SupplierMoneyTransactionId { get; set; }

    // Other Properties
    public int ClientLockerId { get; set; }
    public int ClientMoneyTransactionId { get; set; }

    // Navigation Properties
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
}
