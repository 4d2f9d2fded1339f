/*
 * A link entity connecting one user to one client stock. Like the branch and locker links, it
 * records soft deletion with a flag and an optional timestamp.
 */
using Model.ClientSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserClientStock
    {
        public int CLientUserClientStockId { get; set; }
        public string ClientUserId { get; set; } = null!;
        public int ClientStockId { get; set; }
        /// <summary>
        /// Null while the link is active. A deleted link should also have IsDeleted set to true.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        //NAVIGATION PROPERTIES
        public virtual ClientUser ClientUser { get; set; } = null!;
        public virtual ClientStock ClientStock { get; set; } = null!;
    }
}
