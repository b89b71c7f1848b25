/*
 * Adds the AppTransactionLogs table, which holds log rows tied to one AppTransactions row each,
 * and removes it again when the migration is rolled back. Up creates the table with a cascading
 * foreign key to AppTransactions and then adds two indexes. Down drops only this table.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belterel.Finance.Entitys.Migrations
{
    /// <inheritdoc />
    public partial class addTranLogs : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Version is a SQL Server rowversion, so the server fills it on every insert and
            // update even though the column is declared nullable.
            migrationBuilder.CreateTable(
                name: "AppTransactionLogs",
                columns: table => new
                {
                    ID = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "主键"),
                    TransactionID = table.Column<string>(type: "nvarchar(32)", nullable: false),
                    AppName = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "应用名称"),
                    ChannelName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, comment: "渠道名称"),
                    IP = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: true, comment: "应用IP"),
                    OrderNo = table.Column<string>(type: "nvarchar(64)", maxLength: 64, nullable: false, comment: "平台订单号"),
                    Method = table.Column<byte>(type: "tinyint", nullable: false, comment: "请求方式"),
                    Data = table.Column<string>(type: "nvarchar(2096)", maxLength: 2096, nullable: false, comment: "数据内容"),
                    Result = table.Column<byte>(type: "tinyint", nullable: false, comment: "响应结果"),
                    Creator = table.Column<string>(type: "nvarchar(32)", maxLength: 32, nullable: false, comment: "创建者"),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false, comment: "创建时间(秒)"),
                    Version = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true, comment: "并发版本")
                },
                constraints: table =>
                {
                    // No identity or default is declared for the nvarchar(32) ID, so each row
                    // needs its ID set before insert.
                    table.PrimaryKey("PK_AppTransactionLogs", x => x.ID);
                    // TransactionID is non-nullable and cascades, so every log row must reference
                    // an existing transaction, and deleting that transaction deletes its logs.
                    table.ForeignKey(
                        name: "FK_AppTransactionLogs_AppTransactions_TransactionID",
                        column: x => x.TransactionID,
                        principalTable: "AppTransactions",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "交易接口日志表");

            // This index is not unique, so one order number may have many log rows; it serves
            // lookups by OrderNo alone or by OrderNo plus TransactionID.
            migrationBuilder.CreateIndex(
                name: "IX_AppTransactionLogs_OrderNo_TransactionID",
                table: "AppTransactionLogs",
                columns: new[] { "OrderNo", "TransactionID" });

            // The composite index leads with OrderNo, so it cannot serve filters on TransactionID
            // alone, such as foreign-key joins and cascade deletes.
            migrationBuilder.CreateIndex(
                name: "IX_AppTransactionLogs_TransactionID",
                table: "AppTransactionLogs",
                column: "TransactionID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all logged rows, and its key and indexes go with it.
            migrationBuilder.DropTable(
                name: "AppTransactionLogs");
        }
    }
}
