/*
 * Adds a non-null boolean UseMaterialAndJob column, stored as INTEGER, to both the Models and
 * Materials tables, and Down drops both again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations
{
    /// <inheritdoc />
    public partial class AddUseMaterialAndJobAsAnnotation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills every existing Models row, so the non-null constraint holds
            // without a separate data step.
            migrationBuilder.AddColumn<bool>(
                name: "UseMaterialAndJob",
                table: "Models",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "UseMaterialAndJob",
                table: "Materials",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the columns in the reverse order of Up, and the stored flag values are
            // lost.
            migrationBuilder.DropColumn(
                name: "UseMaterialAndJob",
                table: "Materials");

            migrationBuilder.DropColumn(
                name: "UseMaterialAndJob",
                table: "Models");
        }
    }
}
