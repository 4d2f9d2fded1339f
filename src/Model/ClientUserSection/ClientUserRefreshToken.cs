/*
 * Stores a refresh token issued to a user, with its issue and expiry times. Each row gets its own
 * GUID key at construction, and the owning user is optional because ClientUserId is nullable.
 */
using System;
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserRefreshToken
    {
        public ClientUserRefreshToken()
        {
            // Gives every new token row a 36-character GUID string key, well within the
            // 450-character limit on Id.
            this.Id = Guid.NewGuid().ToString();
        }

        [Key]
        [StringLength(450)]
        public string Id { get; set; }

        /// <summary>
        /// The names imply UTC, but DateTime does not enforce it. Callers must store UTC values so
        /// that comparisons against ExpiresUtc are correct.
        /// </summary>
        public DateTime IssuedUtc { get; set; }

        public DateTime ExpiresUtc { get; set; }

        /// <summary>
        /// Token is declared non-nullable but has no initialiser. Set it before saving, because the
        /// Required attribute rejects null.
        /// </summary>
        [Required]
        [StringLength(450)]
        public string Token { get; set; }

        /// <summary>
        /// Nullable, so a token row can exist without an owning user.
        /// </summary>
        [StringLength(450)]
        public string? ClientUserId { get; set; }

        /// <summary>
        /// Binds this navigation to ClientUserId. When ClientUserId is null, the token has no user
        /// attached.
        /// </summary>
        [ForeignKey("ClientUserId")]
        public virtual ClientUser ClientUser { get; set; }
    }
}
