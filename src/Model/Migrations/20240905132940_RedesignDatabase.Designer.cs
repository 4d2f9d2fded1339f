using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240905132940_RedesignDatabase")]
    /// <inheritdoc />
    public partial class RedesignDatabase : Migration
    {
    }
}
