/*
 * Makes the Description column of MerchantApps accept NULL, and Down undoes that; type, length and
 * comment stay the same in both directions.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    /// <inheritdoc />
    public partial class modifyMerchantApp2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here; the old* arguments repeat the current type, length
            // and comment so the column keeps its other settings.
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                table: "MerchantApps",
                type: "nvarchar(500)",
                maxLength: 500,
                nullable: true,
                comment: "应用描述",
                oldClrType: typeof(string),
                oldType: "nvarchar(500)",
                oldMaxLength: 500,
                oldComment: "应用描述");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A default is supplied because the column becomes NOT NULL again, while rows saved
            // after Up may hold NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                table: "MerchantApps",
                type: "nvarchar(500)",
                maxLength: 500,
                nullable: false,
                defaultValue: "",
                comment: "应用描述",
                oldClrType: typeof(string),
                oldType: "nvarchar(500)",
                oldMaxLength: 500,
                oldNullable: true,
                oldComment: "应用描述");
        }
    }
}
