/*
 * Grants a user one PartTypePermissionType. The permission is held while this row exists, since
 * the entity has no soft-delete or expiry fields.
 */
using Model.ClientSection;
using Model.CustomerSection;
using Model.TuningSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserPermission
    {
        public int ClientUserPermissionId { get; set; }
        public string ClientUserId { get; set; } = null!;
        /// <summary>
        /// A required foreign key. The user's permissions are the set of these values across the
        /// user's ClientUserPermission rows.
        /// </summary>
        public int PartTypePermissionTypeId { get; set; }

        //NAVIGATION PROPERTIES
        public virtual ClientUser ClientUser { get; set; } = null!;
        public virtual PartTypePermissionType PartTypePermissionType { get; set; } = null!;
    }
}
