/*
 * Registers no relationships; Apply leaves the model builder unchanged.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class ShipmentCostRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
        }
    }
}
