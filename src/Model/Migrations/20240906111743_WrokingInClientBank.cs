/*
 * Moves the ClientBanks table's CreatedId and ModifiedId foreign keys from ClientUsers to Mangers
 * and adds the soft-delete columns DeletedDate and IsDeleted. Up drops the old constraints, adds
 * the columns, then creates the new constraints. Down undoes those steps in the same order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240906111743_WrokingInClientBank")]
    /// <inheritdoc />
    public partial class WrokingInClientBank : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns keep their names and values and only the referenced table changes, so
            // the old constraints must go before the new ones reuse those columns.
            migrationBuilder.DropForeignKey(
                name: "FK_ClientBanks_ClientUsers_CreatedId",
                table: "ClientBanks");

            migrationBuilder.DropForeignKey(
                name: "FK_ClientBanks_ClientUsers_ModifiedId",
                table: "ClientBanks");

            migrationBuilder.AddColumn<DateTime>(
                name: "DeletedDate",
                table: "ClientBanks",
                type: "datetime2",
                nullable: true);

            // The column is non-null with a default of false, so every existing row starts as not
            // deleted and its DeletedDate stays null.
            migrationBuilder.AddColumn<bool>(
                name: "IsDeleted",
                table: "ClientBanks",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Creating this constraint needs each existing non-null CreatedId to match an Id in
            // Mangers, or the migration fails. Restrict blocks deleting a referenced Mangers row.
            migrationBuilder.AddForeignKey(
                name: "FK_ClientBanks_Mangers_CreatedId",
                table: "ClientBanks",
                column: "CreatedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ClientBanks_Mangers_ModifiedId",
                table: "ClientBanks",
                column: "ModifiedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ClientBanks_Mangers_CreatedId",
                table: "ClientBanks");

            migrationBuilder.DropForeignKey(
                name: "FK_ClientBanks_Mangers_ModifiedId",
                table: "ClientBanks");

            // Dropping these columns loses any soft-delete state recorded since Up ran.
            migrationBuilder.DropColumn(
                name: "DeletedDate",
                table: "ClientBanks");

            migrationBuilder.DropColumn(
                name: "IsDeleted",
                table: "ClientBanks");

            // As in Up, existing CreatedId and ModifiedId values must match ClientUsers Ids for
            // these constraints to be created.
            migrationBuilder.AddForeignKey(
                name: "FK_ClientBanks_ClientUsers_CreatedId",
                table: "ClientBanks",
                column: "CreatedId",
                principalTable: "ClientUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ClientBanks_ClientUsers_ModifiedId",
                table: "ClientBanks",
                column: "ModifiedId",
                principalTable: "ClientUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
