/*
 * Flat lookup of a shipping cost per location text, with Cost stored as decimal(18, 2); it has no
 * navigation properties.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ShipmentSection
{
    public class ShipmentCost : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ShipmentCostId { get; set; }
        public string Location { get; set; } = null!;
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Cost { get; set; }
    }
}
