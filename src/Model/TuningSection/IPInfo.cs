/*
 * Holds one IP string per row under IPInfoId; EF Core maps the non-nullable IP as required.
 */
namespace Model.TuningSection
{
    public class IPInfo
    {
        public int IPInfoId { get; set; }
        public string IP { get; set; } = null!;
    }
}
