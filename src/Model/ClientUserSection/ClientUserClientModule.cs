/*
 * A link entity pairing a user with a client module. Unlike the branch, stock and locker links, it
 * has no soft-delete fields.
 */
using Model.ClientSection;
using Model.CustomerSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserClientModule
    {
        public int ClientUserClientModuleId { get; set; }
        /// <summary>
        /// With no IsDeleted flag here, removing a module from a user means deleting this row.
        /// </summary>
        public int ClientModuleId { get; set; }
        public string ClientUserId { get; set; } = null!;

        //NAVIGATION PROPERTIES
        public virtual ClientModule ClientModule { get; set; } = null!;
        public virtual ClientUser ClientUser { get; set; } = null!;
    }
}
