/*
 * Supplier row keyed by SupplierId; client, user and code fields are inherited.
 */
using Core.Interface;

namespace Model.SupplierSection;
public class Supplier : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int SupplierId { get; set; }
}
