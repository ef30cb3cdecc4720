/*
 * Adds a non-null boolean IsUsingCustomText column, stored as INTEGER, to both the
 * sub_work_assembly and sub_additional_work tables, and drops both columns when rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using BelbeRex._0.DB.DbModel;

#nullable disable
#pragma warning disable CA1814
namespace Migrations
{
    /// <inheritdoc />
    public partial class AddCustomTextAndMaterialAnnotation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default lets a non-null column be added to a table that already holds
            // rows, so each existing row reads as false.
            migrationBuilder.AddColumn<bool>(
                name: "IsUsingCustomText",
                table: "sub_work_assembly",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsUsingCustomText",
                table: "sub_additional_work",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the columns in the reverse order of Up, and any values stored in them are
            // lost.
            migrationBuilder.DropColumn(
                name: "IsUsingCustomText",
                table: "sub_additional_work");

            migrationBuilder.DropColumn(
                name: "IsUsingCustomText",
                table: "sub_work_assembly");
        }
    }
}
