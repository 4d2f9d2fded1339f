/*
 * Gives each ClientHalls row a required link to a ClientBranches row. Up adds the ClientBranchId
 * column, indexes it, then adds the foreign key, and Down removes them in reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Model;
#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace Model.Migrations
{
    /// <inheritdoc />
    public partial class WrokingInClientHall : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing ClientHalls rows are filled with the
            // defaultValue of 0 when it is added.
            migrationBuilder.AddColumn<int>(
                name: "ClientBranchId",
                table: "ClientHalls",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The index is created before the foreign key, so lookups of halls by branch use it.
            migrationBuilder.CreateIndex(
                name: "IX_ClientHalls_ClientBranchId",
                table: "ClientHalls",
                column: "ClientBranchId");

            // Restrict rejects deleting a ClientBranches row while any ClientHalls row still
            // references it.
            migrationBuilder.AddForeignKey(
                name: "FK_ClientHalls_ClientBranches_ClientBranchId",
                table: "ClientHalls",
                column: "ClientBranchId",
                principalTable: "ClientBranches",
                principalColumn: "ClientBranchId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first because it depends on the column.
            migrationBuilder.DropForeignKey(
                name: "FK_ClientHalls_ClientBranches_ClientBranchId",
                table: "ClientHalls");

            migrationBuilder.DropIndex(
                name: "IX_ClientHalls_ClientBranchId",
                table: "ClientHalls");

            // The column is dropped last, once the key and index no longer reference it.
            migrationBuilder.DropColumn(
                name: "ClientBranchId",
                table: "ClientHalls");
        }
    }
}
