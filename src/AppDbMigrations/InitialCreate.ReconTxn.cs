/*
 * Adds the RECON_TXN table to a SQLite database through Entity Framework Core migrations. Up
 * creates the table with an auto-numbered key and four optional links to ACCOUNT, ADDRESS, FIRM
 * and TRANSACTION_CATEGORY. Down removes the table again.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260329065739_init")]
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each C# type is decimal or DateTime, while the SQLite type sets how values are
            // stored. The key's type is plain "INTEGER" because SQLite allows AUTOINCREMENT only
            // on an INTEGER PRIMARY KEY column.
            migrationBuilder.CreateTable(
                name: "RECON_TXN",
                columns: table => new
                {
                    TransEntityId = table.Column<decimal>(type: "INTEGER", precision: 10, nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    AccountId = table.Column<decimal>(type: "REAL(8,0)", precision: 8, nullable: true),
                    AddressId = table.Column<decimal>(type: "REAL(8,0)", precision: 8, nullable: true),
                    FirmId = table.Column<decimal>(type: "INTEGER(10,0)", precision: 10, nullable: true),
                    TransactionCategoryId = table.Column<decimal>(type: "INTEGER(10,0)", precision: 10, nullable: true),
                    TransDate = table.Column<DateTime>(type: "INTEGER", nullable: true),
                    ValueDate = table.Column<DateTime>(type: "INTEGER", nullable: true),
                    PostingDate = table.Column<DateTime>(type: "INTEGER", nullable: true),
                    Debit = table.Column<decimal>(type: "REAL", nullable: true),
                    Credit = table.Column<decimal>(type: "REAL", nullable: true)
                },
                constraints: table =>
                {
                    // With AUTOINCREMENT, SQLite does not reuse a key that was handed out before.
                    // For example, if ids 1 to 5 exist and row 5 is deleted, the next insert still
                    // gets id 6.
                    table.PrimaryKey("PK_RECON_TXN", x => x.TransEntityId);
                    // Restrict blocks deleting an ACCOUNT row while any RECON_TXN row still points
                    // to it. AccountId is nullable, so a row may have no account.
                    table.ForeignKey(
                        name: "FK_RECON_TXN_ACCOUNT_AccountId",
                        column: x => x.AccountId,
                        principalTable: "ACCOUNT",
                        principalColumn: "AccountId",
                        onDelete: ReferentialAction.Restrict);
                    // ADDRESS rows follow the same rule: they cannot be deleted while a RECON_TXN
                    // row still refers to them.
                    table.ForeignKey(
                        name: "FK_RECON_TXN_ADDRESS_AddressId",
                        column: x => x.AddressId,
                        principalTable: "ADDRESS",
                        principalColumn: "AddressId",
                        onDelete: ReferentialAction.Restrict);
                    // FIRM rows follow the same rule: they cannot be deleted while a RECON_TXN row
                    // still refers to them.
                    table.ForeignKey(
                        name: "FK_RECON_TXN_FIRM_FirmId",
                        column: x => x.FirmId,
                        principalTable: "FIRM",
                        principalColumn: "FirmId",
                        onDelete: ReferentialAction.Restrict);
                    // TRANSACTION_CATEGORY rows follow the same rule: they cannot be deleted while
                    // a RECON_TXN row still refers to them.
                    table.ForeignKey(
                        name: "FK_RECON_TXN_TRANSACTION_CATEGORY_TransactionCategoryId",
                        column: x => x.TransactionCategoryId,
                        principalTable: "TRANSACTION_CATEGORY",
                        principalColumn: "TransactionCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every row in it, along with its key and foreign key
            // constraints.
            migrationBuilder.DropTable(
                name: "RECON_TXN");
        }
    }
}
