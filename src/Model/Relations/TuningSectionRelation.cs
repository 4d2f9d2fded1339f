/*
 * Apply is empty and adds no configuration to the model.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class TuningSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
        }
    }
}
