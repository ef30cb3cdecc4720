/*
 * Schema migration whose Up adds two columns to one table and a nullable, indexed foreign-key
 * column to a second table that references the first table. Down undoes these steps in the reverse
 * order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using static Data.EncodedStringTable;
#nullable disable
namespace AppDbMigrations
{
    public partial class AddMaterialTransformToStock : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get the default false, which a column with nullable false needs when
            // it is added to a table that already holds data.
            migrationBuilder.AddColumn<bool>(
                name: GetCachedString217(),
                table: GetCachedString83(),
                type: GetCachedString202(),
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<string>(
                name: GetCachedString218(),
                table: GetCachedString83(),
                type: GetCachedString197(),
                nullable: true);

            // Nullable, so existing rows are valid without a referenced row; the length limit of
            // 50 matches the model's limit for this property.
            migrationBuilder.AddColumn<string>(
                name: GetCachedString219(),
                table: GetCachedString96(),
                type: GetCachedString197(),
                maxLength: 50,
                nullable: true);

            migrationBuilder.CreateIndex(
                name: GetCachedString220(),
                table: GetCachedString96(),
                column: GetCachedString219());

            // Restrict blocks deleting a row in the first table while any row in the second table
            // still references it.
            migrationBuilder.AddForeignKey(
                name: GetCachedString221(),
                table: GetCachedString96(),
                column: GetCachedString219(),
                principalTable: GetCachedString83(),
                principalColumn: GetCachedString140(),
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first, so that the constraint no longer depends on the index and column
            // removed next.
            migrationBuilder.DropForeignKey(
                name: GetCachedString221(),
                table: GetCachedString96());

            migrationBuilder.DropIndex(
                name: GetCachedString220(),
                table: GetCachedString96());

            migrationBuilder.DropColumn(
                name: GetCachedString219(),
                table: GetCachedString96());

            migrationBuilder.DropColumn(
                name: GetCachedString218(),
                table: GetCachedString83());

            migrationBuilder.DropColumn(
                name: GetCachedString217(),
                table: GetCachedString83());
        }
    }
}
