/*
 * Adds a non-null boolean TaxIncluded column, stored as INTEGER, to the Transactions table on
 * upgrade, and removes it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations
{
    /// <inheritdoc />
    public partial class AddTaxIncludedToTransactions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive false, since SQLite cannot add a NOT NULL column to a table
            // that has rows unless the column has a default.
            migrationBuilder.AddColumn<bool>(
                name: "TaxIncluded",
                table: "Transactions",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored TaxIncluded value, so running Up again
            // sets all rows back to false.
            migrationBuilder.DropColumn(
                name: "TaxIncluded",
                table: "Transactions");
        }
    }
}
