/*
 * Stores one refresh token issued to a manager, with its issue and expiry times. The constructor
 * gives each row a new GUID string key, and MangerId links the token to its Manger.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MangerSection;
public class MangerRefreshToken
{
    public MangerRefreshToken()
    {
        Id = Guid.NewGuid().ToString();
    }

    [Key]
    [StringLength(450)]
    public string? Id { get; set; }
    public DateTime IssuedUtc { get; set; }
    public DateTime ExpiresUtc { get; set; }

    [Required]
    [StringLength(450)]
    public string Token { get; set; }
    [Required]
    [StringLength(450)]
    public string MangerId { get; set; }
    [ForeignKey("MangerId")]
    public virtual Manger? Manger { get; set; }
}
