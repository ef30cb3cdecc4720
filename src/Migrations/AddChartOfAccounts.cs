/*
 * Adds two nullable text columns to an existing table, then builds a ledger schema: account types,
 * accounts that refer to a type and optionally to a parent account, journal entries that point at
 * existing payment-detail and transaction rows, and journal entry lines that tie an entry to an
 * account and optionally to a party. Up creates each table only after the tables it references,
 * then adds the lookup indexes. Down drops the tables in the reverse order and removes the two
 * columns last. The column and key builders for two of the tables come from the
 * EntityConfigurations helpers, whose record types give the key lambdas named properties.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using System;
using AppDbMigrations;
using Data;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::BelbeRex._0.DB.DbModel.AppDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20260719101725_AddChartOfAccounts")]
    /// <inheritdoc />
    public partial class AddChartOfAccounts : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The chart of accounts and the journal, from this migration's target model; names
            // that no body carries take EF's PK_/FK_/IX_ form from the same table and column names.
            migrationBuilder.AddColumn<string>(
                name: EncodedStringTable.GetCachedString246(),
                table: EncodedStringTable.GetCachedString74(),
                type: "TEXT",
                nullable: true);

            // Both added columns are nullable, so rows already in the table simply get null and no
            // default value is needed.
            migrationBuilder.AddColumn<string>(
                name: EncodedStringTable.GetCachedString247(),
                table: EncodedStringTable.GetCachedString74(),
                type: "TEXT",
                nullable: true);

            // The account type table is created first because the accounts table below holds a
            // restricting foreign key into it.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString248(),
                columns: table => new
                {
                    GLAccountTypeId = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    NormalBalance = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Name is capped at 50 characters, and NormalBalance is stored as a non-null
                    // INTEGER.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString248(), x => x.GLAccountTypeId);
                });

            // Columns come from DefineColumns, so x.GLAccountId and the other key properties
            // resolve against the record it returns rather than an anonymous type.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString250(),
                columns: EntityConfigurations.EntityConfigurations2.DefineColumns,
                constraints: table =>
                {
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString250(), x => x.GLAccountId);
                    // With Restrict, an account type cannot be deleted while any account still
                    // refers to it.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString248() + "_" + EncodedStringTable.GetCachedString255(),
                        column: x => x.GLAccountTypeId,
                        principalTable: EncodedStringTable.GetCachedString248(),
                        principalColumn: EncodedStringTable.GetCachedString255(),
                        onDelete: ReferentialAction.Restrict);
                    // This key points back into the accounts table itself, so accounts can form a
                    // parent and child tree; with Restrict, a parent cannot be deleted while it
                    // still has children.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString257(),
                        column: x => x.ParentAccountId,
                        principalTable: EncodedStringTable.GetCachedString250(),
                        principalColumn: EncodedStringTable.GetCachedString263(),
                        onDelete: ReferentialAction.Restrict);
                });

            // EF takes column names from the properties of the columns object, so the seven
            // builders must stay in the record's parameter order; swapping two would give a column
            // another's type or nullability. There are two non-null DateTime columns and one
            // non-null bool column, and three of the strings are nullable.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString249(),
                columns: table => new JournalEntryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<DateTime>(type: "TEXT", nullable: false),
                    table.Column<string>(type: "TEXT", nullable: true),
                    table.Column<string>(type: "TEXT", nullable: true),
                    table.Column<string>(type: "TEXT", nullable: true),
                    table.Column<bool>(type: "INTEGER", nullable: false),
                    table.Column<DateTime>(type: "TEXT", nullable: false)),
                constraints: EntityConfigurations.EntityConfigurations2.ConfigureKeys);

            // Each line carries both a Debit and a Credit as non-null REAL values, and PartyId is
            // the only optional reference.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString251(),
                columns: table => new
                {
                    JournalEntryLineId = table.Column<string>(type: "TEXT", nullable: false),
                    JournalEntryId = table.Column<string>(type: "TEXT", nullable: false),
                    GLAccountId = table.Column<string>(type: "TEXT", nullable: false),
                    PartyId = table.Column<string>(type: "TEXT", nullable: true),
                    Debit = table.Column<double>(type: "REAL", nullable: false),
                    Credit = table.Column<double>(type: "REAL", nullable: false),
                    LineDescription = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Lines are created last because they reference accounts, journal entries and
                    // the existing party table.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString251(), x => x.JournalEntryLineId);
                    // Restrict keeps an account from being deleted while any journal line posts to
                    // it.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString251() + "_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString263(),
                        column: x => x.GLAccountId,
                        principalTable: EncodedStringTable.GetCachedString250(),
                        principalColumn: EncodedStringTable.GetCachedString263(),
                        onDelete: ReferentialAction.Restrict);
                    // Cascade is the one cascading rule in this migration: deleting a journal
                    // entry removes all of its lines with it.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString251() + "_" + EncodedStringTable.GetCachedString249() + "_" + EncodedStringTable.GetCachedString265(),
                        column: x => x.JournalEntryId,
                        principalTable: EncodedStringTable.GetCachedString249(),
                        principalColumn: EncodedStringTable.GetCachedString265(),
                        onDelete: ReferentialAction.Cascade);
                    // PartyId is nullable, so a line need not name a party; when it does, that
                    // party row cannot be deleted while the line exists.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString251() + "_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString267(),
                        column: x => x.PartyId,
                        principalTable: EncodedStringTable.GetCachedString90(),
                        principalColumn: EncodedStringTable.GetCachedString848(),
                        onDelete: ReferentialAction.Restrict);
                });

            // A unique index: inserting a second account with the same value in this column fails.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString253(),
                table: EncodedStringTable.GetCachedString250(),
                column: EncodedStringTable.GetCachedString253(),
                unique: true);

            // These indexes cover the foreign key columns, so the lookups behind the Restrict and
            // Cascade checks do not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString255(),
                table: EncodedStringTable.GetCachedString250(),
                column: EncodedStringTable.GetCachedString255());

            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString250() + "_" + EncodedStringTable.GetCachedString257(),
                table: EncodedStringTable.GetCachedString250(),
                column: EncodedStringTable.GetCachedString257());

            // Indexes on two columns of the journal entries table, which back the foreign keys set
            // up in ConfigureKeys.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString249() + "_" + EncodedStringTable.GetCachedString259(),
                table: EncodedStringTable.GetCachedString249(),
                column: EncodedStringTable.GetCachedString259());

            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString249() + "_" + EncodedStringTable.GetCachedString261(),
                table: EncodedStringTable.GetCachedString249(),
                column: EncodedStringTable.GetCachedString261());

            // The three line indexes cover the account, journal entry and party references
            // declared above.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString251() + "_" + EncodedStringTable.GetCachedString263(),
                table: EncodedStringTable.GetCachedString251(),
                column: EncodedStringTable.GetCachedString263());

            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString251() + "_" + EncodedStringTable.GetCachedString265(),
                table: EncodedStringTable.GetCachedString251(),
                column: EncodedStringTable.GetCachedString265());

            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString251() + "_" + EncodedStringTable.GetCachedString267(),
                table: EncodedStringTable.GetCachedString251(),
                column: EncodedStringTable.GetCachedString267());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Lines go first because they hold foreign keys into both journal entries and
            // accounts; dropping them earlier would leave those references blocking the later
            // drops.
            migrationBuilder.DropTable(name: EncodedStringTable.GetCachedString251());

            // Journal entries are dropped next; they are referenced only by the lines, which are
            // already gone.
            migrationBuilder.DropTable(name: EncodedStringTable.GetCachedString249());

            // Accounts must go before account types because of their restricting foreign key to
            // the type table.
            migrationBuilder.DropTable(name: EncodedStringTable.GetCachedString250());

            // Account types are the last table dropped, once nothing refers to them.
            migrationBuilder.DropTable(name: EncodedStringTable.GetCachedString248());

            // The two columns added at the start of Up are removed last, reversing Up step by
            // step.
            migrationBuilder.DropColumn(name: EncodedStringTable.GetCachedString246(), table: EncodedStringTable.GetCachedString74());

            migrationBuilder.DropColumn(name: EncodedStringTable.GetCachedString247(), table: EncodedStringTable.GetCachedString74());
        }

        [Serializable]
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Serves as the constraints callback for the journal entries table. It is typed on the
            /// same record the columns lambda builds, so x.JournalEntryId and the source ids are
            /// real properties.
            /// </summary>
            internal void ConfigureKeys(CreateTableBuilder<JournalEntryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // The primary key name comes from a helper rather than the "PK_" concatenation
                // used for the other tables.
                table.PrimaryKey(EncodedStringTable.GetPrimaryKeyName(), x => x.JournalEntryId);
                // Restrict means a payment detail row cannot be deleted while a journal entry
                // still names it as its source.
                table.ForeignKey(
                    name: EncodedStringTable.GetPaymentDetailForeignKeyName(),
                    column: x => x.SourcePaymentDetailId,
                    principalTable: EncodedStringTable.GetCachedString95(),
                    principalColumn: EncodedStringTable.GetPaymentDetailPrincipalColumn(),
                    onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.Restrict);
                // The transaction reference follows the same rule: a referenced transaction row
                // blocks its own deletion until the journal entry is removed.
                table.ForeignKey(
                    name: EncodedStringTable.GetTransactionForeignKeyName(),
                    column: x => x.SourceTransactionId,
                    principalTable: EncodedStringTable.GetCachedString94(),
                    principalColumn: EncodedStringTable.GetTransactionPrincipalColumn(),
                    onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.Restrict);
            }

            /// <summary>
            /// Builds the nine column definitions for the accounts table and wraps them in a
            /// record, whose property names become the column names.
            /// </summary>
            internal GLAccountRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> DefineColumns(ColumnsBuilder table)
            {
                // Order matters as in the journal entries table. The second and third strings are
                // capped at 20 and 100 characters, the fifth is the only nullable column, and the
                // record ends with two non-null bools and two non-null DateTimes.
                return new GLAccountRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 20, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }
        }
    }
}
