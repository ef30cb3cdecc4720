/*
 * Adds two columns to a single table on Up, a nullable text column and a required integer column,
 * and drops the same two on Down so that a rollback returns the table to its earlier shape.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Data;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations
{
    /// <inheritdoc />
    public partial class AddDocNumberFormat : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get no value and no default is needed.
            migrationBuilder.AddColumn<string>(
                name: EncodedStringTable.GetCachedString272(),
                table: EncodedStringTable.GetCachedString74(),
                type: EncodedStringTable.GetCachedString197(),
                nullable: true);

            // Non-nullable, so the default of 0 fills every existing row when the column is added.
            migrationBuilder.AddColumn<int>(
                name: EncodedStringTable.GetCachedString273(),
                table: EncodedStringTable.GetCachedString74(),
                type: EncodedStringTable.GetCachedString202(),
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Values stored in these two columns are lost on rollback.
            migrationBuilder.DropColumn(
                name: EncodedStringTable.GetCachedString272(),
                table: EncodedStringTable.GetCachedString74());

            migrationBuilder.DropColumn(
                name: EncodedStringTable.GetCachedString273(),
                table: EncodedStringTable.GetCachedString74());
        }
    }
}
