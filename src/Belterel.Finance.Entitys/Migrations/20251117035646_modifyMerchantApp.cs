/*
 * Resizes three non-nullable string columns of MerchantApps and keeps their comments. Up narrows
 * Name and Code from nvarchar(200) to nvarchar(32) and widens Description to nvarchar(500); Down
 * puts all three back to nvarchar(200). The old type and length in each call describe the column
 * before that step, so Up and Down mirror each other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    /// <inheritdoc />
    public partial class modifyMerchantApp : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Narrowing to 32 characters only works if no stored Name is longer; one 40-character
            // name makes SQL Server reject the whole change.
            migrationBuilder.AlterColumn<string>(
                name: "Name",
                table: "MerchantApps",
                type: "nvarchar(32)",
                maxLength: 32,
                nullable: false,
                comment: "应用名称",
                oldClrType: typeof(string),
                oldType: "nvarchar(200)",
                oldMaxLength: 200,
                oldComment: "应用名称");

            // Widening from 200 to 500 keeps every existing Description value unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                table: "MerchantApps",
                type: "nvarchar(500)",
                maxLength: 500,
                nullable: false,
                comment: "应用描述",
                oldClrType: typeof(string),
                oldType: "nvarchar(200)",
                oldMaxLength: 200,
                oldComment: "应用描述");

            // Code has a unique index in the model, and after this step every code must fit in 32
            // characters, the same rule as Name above.
            migrationBuilder.AlterColumn<string>(
                name: "Code",
                table: "MerchantApps",
                type: "nvarchar(32)",
                maxLength: 32,
                nullable: false,
                comment: "应用代号",
                oldClrType: typeof(string),
                oldType: "nvarchar(200)",
                oldMaxLength: 200,
                oldComment: "应用代号");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Widening back to 200 keeps every Name already stored.
            migrationBuilder.AlterColumn<string>(
                name: "Name",
                table: "MerchantApps",
                type: "nvarchar(200)",
                maxLength: 200,
                nullable: false,
                comment: "应用名称",
                oldClrType: typeof(string),
                oldType: "nvarchar(32)",
                oldMaxLength: 32,
                oldComment: "应用名称");

            // Rolling back needs each Description to be 200 characters or fewer; longer text saved
            // after Up blocks the rollback.
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                table: "MerchantApps",
                type: "nvarchar(200)",
                maxLength: 200,
                nullable: false,
                comment: "应用描述",
                oldClrType: typeof(string),
                oldType: "nvarchar(500)",
                oldMaxLength: 500,
                oldComment: "应用描述");

            migrationBuilder.AlterColumn<string>(
                name: "Code",
                table: "MerchantApps",
                type: "nvarchar(200)",
                maxLength: 200,
                nullable: false,
                comment: "应用代号",
                oldClrType: typeof(string),
                oldType: "nvarchar(32)",
                oldMaxLength: 32,
                oldComment: "应用代号");
        }
    }
}
