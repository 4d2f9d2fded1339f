/*
 * Apply has no body, so it leaves the model unchanged.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class SupplierRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
        }
    }
}
