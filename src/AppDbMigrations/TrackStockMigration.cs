/*
 * Adds a non-null boolean TrackStock column to the Products table, and Down removes it again.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    public partial class TrackStockMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of false fills existing rows, which a non-null column needs, and matches
            // the model's HasDefaultValue(false).
            migrationBuilder.AddColumn<bool>(
                name: "TrackStock",
                table: "Products",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping loses every stored TrackStock value, so running Up again resets all rows to
            // false.
            migrationBuilder.DropColumn(
                name: "TrackStock",
                table: "Products");
        }
    }
}
