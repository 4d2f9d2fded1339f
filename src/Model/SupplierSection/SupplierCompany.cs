/*
 * SupplierCompany row keyed by SupplierCompanyId; client, user and code fields are inherited.
 */
using Core.Interface;

namespace Model.SupplierSection;
public class SupplierCompany : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int SupplierCompanyId { get; set; }
}
