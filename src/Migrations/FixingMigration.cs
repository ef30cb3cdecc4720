/*
 * Adds a non-nullable REAL PaymentBalance column to the Billing table on upgrade and drops it on
 * downgrade, matching the property that the designer's target model declares for that entity.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations
{
    /// <inheritdoc />
    public partial class FixingMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive 0.0, because the column cannot be null.
            migrationBuilder.AddColumn<double>(
                name: "PaymentBalance",
                table: "Billing",
                type: "REAL",
                nullable: false,
                defaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored balances are lost when the column is dropped.
            migrationBuilder.DropColumn(
                name: "PaymentBalance",
                table: "Billing");
        }
    }
}
