/*
 * Adds a required branch key and navigation to the client-user audit columns.
 */
using Model.ClientSection;

namespace Model
{
    public class BasicClientUserBranchTable : BasicClientUserTable
    {
		public int ClientBranchId { get; set; }
		public virtual ClientBranch ClientBranch { get; set; }
	}
}
