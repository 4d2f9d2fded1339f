using Microsoft.EntityFrameworkCore;
using Model.ShipmentCostSection;

namespace Model
{
    internal static class ShipmentCostRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
        }
    }
}
