using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    public partial class RedesignDatabase : Migration
    {
        // The first commit holds no table creation for this migration; it is not restored (see README).
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
