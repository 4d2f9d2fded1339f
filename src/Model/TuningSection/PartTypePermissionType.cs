/*
 * Each row pairs one part type with one permission type by their int ids.
 */
namespace Model.TuningSection
{
    public class PartTypePermissionType
    {
        public int PartTypePermissionTypeId { get; set; }
        public int PartTypeId { get; set; }
        public int PermissionTypeId { get; set; }
    }
}
