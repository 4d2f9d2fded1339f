using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    public partial class WrokingInClientTable : Migration
    {
        // The first commit holds no operations for this migration; it is not restored (see README).
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
