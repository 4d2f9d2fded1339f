/*
 * Entity Framework Core migration that removes the ExpirationDate column from the
 * ManufacturingOutputs and ManufacturingInputs tables when applied. Rolling it back adds both
 * columns again as nullable Date columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Model;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240909175555_WorkingInManufacturing")]
    public partial class WorkingInManufacturing : Migration
    {
        /// <summary>
        /// Dropping a column discards its stored values, so a later rollback cannot bring back
        /// earlier dates.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ExpirationDate",
                table: "ManufacturingOutputs");

            migrationBuilder.DropColumn(
                name: "ExpirationDate",
                table: "ManufacturingInputs");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column is nullable so that existing rows can take it on rollback; those rows
            // come back with null dates.
            migrationBuilder.AddColumn<DateTime>(
                name: "ExpirationDate",
                table: "ManufacturingOutputs",
                type: "Date",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ExpirationDate",
                table: "ManufacturingInputs",
                type: "Date",
                nullable: true);
        }
    }
}
