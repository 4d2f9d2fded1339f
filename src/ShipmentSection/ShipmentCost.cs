using Core.Interface;

namespace Model.ShipmentSection
{
    public class ShipmentCost : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ShipmentCostId { get; set; }
        public string Location { get; set; } = null!;
        public float Cost { get; set; }
    }
}
