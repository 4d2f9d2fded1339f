/*
 * Apply is empty, so calling it adds nothing to the model.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class ManufacturingRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
        }
    }
}
