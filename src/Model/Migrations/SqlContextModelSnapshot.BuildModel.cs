using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Model.Migrations
{
    partial class SqlContextModelSnapshot : ModelSnapshot
    {
        // The first commit holds no model snapshot; it is not restored (see README).
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
        }
    }
}
