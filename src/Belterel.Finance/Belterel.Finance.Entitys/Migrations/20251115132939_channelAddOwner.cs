/*
 * Adds a nullable OwnerID column to Channels, indexes it and ties it by foreign key to
 * Accounts.ID. Down removes all three in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    /// <inheritdoc />
    public partial class channelAddOwner : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing channel rows need no value. A NULL owner passes the foreign
            // key check.
            migrationBuilder.AddColumn<string>(
                name: "OwnerID",
                table: "Channels",
                type: "nvarchar(32)",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_Channels_OwnerID",
                table: "Channels",
                column: "OwnerID");

            // The column type nvarchar(32) matches the type of the Accounts.ID key it points to.
            migrationBuilder.AddForeignKey(
                name: "FK_Channels_Accounts_OwnerID",
                table: "Channels",
                column: "OwnerID",
                principalTable: "Accounts",
                principalColumn: "ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first, because SQL Server will not drop a column that a foreign
            // key still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_Channels_Accounts_OwnerID",
                table: "Channels");

            migrationBuilder.DropIndex(
                name: "IX_Channels_OwnerID",
                table: "Channels");

            migrationBuilder.DropColumn(
                name: "OwnerID",
                table: "Channels");
        }
    }
}
