/*
 * Builds the column and key definitions for the contact table in the InitialCreate migration.
 * CreateContactColumns creates eight column operations and packs them into a ContactRecord, whose
 * properties act as handles for those columns. AddContactKeys takes a CreateTableBuilder typed
 * over that same record and adds a primary key and two foreign keys by selecting those properties.
 * Because the builder's record type comes from the columns, the columns must be defined before the
 * keys.
 */
using System;
using Data;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Returns the columns in a fixed order: a required string, two nullable strings, a
            /// required string capped at 100, a nullable string capped at 100, a nullable string
            /// capped at 15, and two required DateTime columns.
            /// </summary>
            internal ContactRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateContactColumns(ColumnsBuilder table)
            {
                // The arguments bind by position to ContactRecord's constructor, so swapping two
                // of them attaches a column's type, length and nullability to a different
                // property.
                return new ContactRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 15, nullable: true),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }

            internal void AddContactKeys(CreateTableBuilder<ContactRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // ContactId, chosen from the record, becomes the primary key.
                table.PrimaryKey(EncodedStringTable.GetCachedString837(), x => x.ContactId);
                // AccountId references another table; with no onDelete given, the ForeignKey
                // default of ReferentialAction.NoAction applies.
                table.ForeignKey(
                    name: EncodedStringTable.GetCachedString838(),
                    column: x => x.AccountId,
                    principalTable: EncodedStringTable.GetCachedString86(),
                    principalColumn: EncodedStringTable.GetCachedString55());
                // FirmId follows the same pattern against a different principal table and column.
                table.ForeignKey(
                    name: EncodedStringTable.GetCachedString839(),
                    column: x => x.FirmId,
                    principalTable: EncodedStringTable.GetCachedString75(),
                    principalColumn: EncodedStringTable.GetCachedString99());
            }
        }
    }
}
