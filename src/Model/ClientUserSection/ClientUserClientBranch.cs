/*
 * A link entity connecting one user to one client branch. It carries a soft-delete flag and
 * timestamp, so an ended assignment can keep its row.
 */
using Model.ClientSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserClientBranch
    {
        public int ClientUserClientBranchId { get; set; }
        public string ClientUserId { get; set; } = null!;
        public int ClientBranchId { get; set; }
        /// <summary>
        /// Nullable, and set apart from IsDeleted. A deleted link should carry both values.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        //NAVIGATION PROPERTIES
        public virtual ClientUser ClientUser { get; set; } = null!;
        public virtual ClientBranch ClientBranch { get; set; } = null!;
    }
}
