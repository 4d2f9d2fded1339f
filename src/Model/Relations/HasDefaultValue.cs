/*
 * Apply is empty, so calling it leaves the model builder unchanged.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class HasDefaultValue
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
        }
    }
}
