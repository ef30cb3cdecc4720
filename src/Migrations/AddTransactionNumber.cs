/*
 * Adds a required integer TransactionNumber column to Transactions, fills it from SQLite's rowid,
 * then makes it unique; Down undoes these steps in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations
{
    /// <inheritdoc />
    public partial class AddTransactionNumber : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "TransactionNumber",
                table: "Transactions",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // Every existing row would otherwise keep the default 0, so this must run before the
            // unique index is created; rows with rowids 1, 2 and 5 get 1, 2 and 5.
            migrationBuilder.Sql("UPDATE Transactions SET TransactionNumber = rowid");

            migrationBuilder.CreateIndex(
                name: "IX_Transactions_TransactionNumber",
                table: "Transactions",
                column: "TransactionNumber",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index goes first because SQLite refuses to drop an indexed column.
            migrationBuilder.DropIndex(
                name: "IX_Transactions_TransactionNumber",
                table: "Transactions");

            migrationBuilder.DropColumn(
                name: "TransactionNumber",
                table: "Transactions");
        }
    }
}
