/*
 * Defines the manager account as an ASP.NET Core Identity user with a string key, and adds profile
 * fields and navigation collections. The constructor fills Id with a new GUID string, and
 * MangerRefreshToken.MangerId refers back to that value. Most related entity types appear in two
 * collections, one for each relationship back to a manager. Each collection starts as an empty
 * list, so callers can add to it without a null check.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MangerSection;
/// <summary>
/// Inheriting IdentityUser&lt;string&gt; brings in the Identity fields such as UserName, Email and
/// PasswordHash, with Id typed as string.
/// </summary>
public class Manger : IdentityUser<string>
{
    public Manger()
    {
        // Assigning Id here gives every new instance a unique key before it is saved; for a row
        // loaded from the database, the stored value replaces this one once construction finishes.
        Id = Guid.NewGuid().ToString();
    }
    #region Property

    public string? Name { get; set; }
    /// <summary>
    /// The date column type keeps only the day part of BirthDate.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? BirthDate { get; set; }
    [Column(TypeName = "int")]
    public int? GenderId { get; set; }
    public string? Notes { get; set; }
    public string? Photo { get; set; }
    /// <summary>
    /// Because this flag is nullable, null, false and true are three distinct stored states, and
    /// any filter on it must decide how null is treated.
    /// </summary>
    public bool? IsDeleted { get; set; }
    #endregion

    #region Navigation_Property
    /// <summary>
    /// A manager can hold many refresh tokens, each matched through MangerRefreshToken.MangerId.
    /// </summary>
    public virtual ICollection<MangerRefreshToken> MangerRefreshToken { get; set; } = new List<MangerRefreshToken>();
    /// <summary>
    /// Client, Client1 and Client2 are collections of the same type that differ only by suffix.
    /// Each must correspond to a different relationship from Client back to Manger, or the mapping
    /// cannot tell them apart.
    /// </summary>
    public virtual ICollection<Model.ClientSection.Client> Client { get; set; } = new List<Model.ClientSection.Client>();
    public virtual ICollection<Model.ClientSection.Client> Client1 { get; set; } = new List<Model.ClientSection.Client>();
    public virtual ICollection<Model.ClientSection.Client> Client2 { get; set; } = new List<Model.ClientSection.Client>();
    /// <summary>
    /// From here on each type appears twice, plain and with suffix 1, giving one collection per
    /// relationship to a manager.
    /// </summary>
    public virtual ICollection<Model.ClientSection.ClientBranch> ClientBranch { get; set; } = new List<Model.ClientSection.ClientBranch>();
    public virtual ICollection<Model.ClientSection.ClientBranch> ClientBranch1 { get; set; } = new List<Model.ClientSection.ClientBranch>();
    public virtual ICollection<Model.ClientSection.ClientBank> ClientBank { get; set; } = new List<Model.ClientSection.ClientBank>();
    public virtual ICollection<Model.ClientSection.ClientBank> ClientBank1 { get; set; } = new List<Model.ClientSection.ClientBank>();
    public virtual ICollection<Model.ClientSection.ClientStock> ClientStock { get; set; } = new List<Model.ClientSection.ClientStock>();
    public virtual ICollection<Model.ClientSection.ClientStock> ClientStock1 { get; set; } = new List<Model.ClientSection.ClientStock>();
    public virtual ICollection<Model.ClientSection.ClientConfiguration> ClientConfiguration { get; set; } = new List<Model.ClientSection.ClientConfiguration>();
    public virtual ICollection<Model.ClientSection.ClientConfiguration> ClientConfiguration1 { get; set; } = new List<Model.ClientSection.ClientConfiguration>();
    public virtual ICollection<Model.ClientSection.ClientLocker> ClientLocker { get; set; } = new List<Model.ClientSection.ClientLocker>();
    public virtual ICollection<Model.ClientSection.ClientLocker> ClientLocker1 { get; set; } = new List<Model.ClientSection.ClientLocker>();
    public virtual ICollection<Model.ClientSection.ClientFloor> ClientFloor { get; set; } = new List<Model.ClientSection.ClientFloor>();
    public virtual ICollection<Model.ClientSection.ClientFloor> ClientFloor1 { get; set; } = new List<Model.ClientSection.ClientFloor>();
    public virtual ICollection<Model.ClientSection.ClientHall> ClientHall { get; set; } = new List<Model.ClientSection.ClientHall>();
    public virtual ICollection<Model.ClientSection.ClientHall> ClientHall1 { get; set; } = new List<Model.ClientSection.ClientHall>();
    public virtual ICollection<Model.ClientSection.ClientTable> ClientTable { get; set; } = new List<Model.ClientSection.ClientTable>();
    public virtual ICollection<Model.ClientSection.ClientTable> ClientTable1 { get; set; } = new List<Model.ClientSection.ClientTable>();
    public virtual ICollection<Model.TuningSection.Country> Country { get; set; } = new List<Model.TuningSection.Country>();
    public virtual ICollection<Model.TuningSection.Country> Country1 { get; set; } = new List<Model.TuningSection.Country>();
    public virtual ICollection<Model.TuningSection.State> State { get; set; } = new List<Model.TuningSection.State>();
    public virtual ICollection<Model.TuningSection.State> State1 { get; set; } = new List<Model.TuningSection.State>();
    public virtual ICollection<Model.TuningSection.Town> Town { get; set; } = new List<Model.TuningSection.Town>();
    public virtual ICollection<Model.TuningSection.Town> Town1 { get; set; } = new List<Model.TuningSection.Town>();
    public virtual ICollection<Model.TuningSection.Township> Township { get; set; } = new List<Model.TuningSection.Township>();
    public virtual ICollection<Model.TuningSection.Township> Township1 { get; set; } = new List<Model.TuningSection.Township>();
    public virtual ICollection<Model.TuningSection.HeardAboutUs> HeardAboutUs { get; set; } = new List<Model.TuningSection.HeardAboutUs>();
    public virtual ICollection<Model.TuningSection.HeardAboutUs> HeardAboutUs1 { get; set; } = new List<Model.TuningSection.HeardAboutUs>();
    public virtual ICollection<Model.TuningSection.Module> Module { get; set; } = new List<Model.TuningSection.Module>();
    public virtual ICollection<Model.TuningSection.Module> Module1 { get; set; } = new List<Model.TuningSection.Module>();

    #endregion
}
