/*
 * Registers ReplaceAndLower in the EF model so LINQ queries translate its calls into SQL.
 */
using Microsoft.EntityFrameworkCore;

namespace Model;
internal static class DbFunctionOnModelCreating
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.HasDbFunction(() => CustomDBFunction.ReplaceAndLower(default));
    }
}
