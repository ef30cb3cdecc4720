/*
 * Defines the schema for two tables in an EF Core migration. One method sets a composite primary
 * key and two cascading foreign keys on a table whose columns carry StockId and SupplierId. The
 * other method builds sixteen column definitions for a transaction table and returns them packed
 * positionally into a TransactionRecord. Both methods only work on builders that the caller passes
 * in. They add operations to the migration and do nothing on their own.
 */
using System;
using Data;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace AppDbMigrations
{
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Takes the CreateTableBuilder for the link table and only adds constraints to it, so
            /// the StockId and SupplierId columns must already be defined in that table's columns
            /// object.
            /// </summary>
            internal void AddSupplierStockKeys(CreateTableBuilder<SupplierStockRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // The key spans both columns, with StockId listed first. Each stock and supplier
                // pair may appear only once, and the database rejects a second row with the same
                // pair.
                table.PrimaryKey(EncodedStringTable.GetCachedString852(), x => new { x.StockId, x.SupplierId });
                // With cascade delete, deleting the referenced row in the principal table also
                // deletes every link row that points to it.
                table.ForeignKey(
                    name: EncodedStringTable.GetCachedString853(),
                    column: x => x.SupplierId,
                    principalTable: EncodedStringTable.GetCachedString83(),
                    principalColumn: EncodedStringTable.GetCachedString140(),
                    onDelete: ReferentialAction.Cascade);
                // This second key also cascades, so deleting the row on either side removes the
                // matching link rows.
                table.ForeignKey(
                    name: EncodedStringTable.GetCachedString854(),
                    column: x => x.StockId,
                    principalTable: EncodedStringTable.GetCachedString90(),
                    principalColumn: EncodedStringTable.GetCachedString848(),
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// None of the columns is given an explicit name, so EF Core takes each column name
            /// from the matching property of the returned record.
            /// </summary>
            internal TransactionRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateTransactionColumns(ColumnsBuilder table)
            {
                // Arguments bind to the record's constructor by position. Swapping two string
                // arguments would still compile but would give a column the wrong length or
                // nullability. For example, the second argument has maxLength 50, while the first
                // has no length limit.
                return new TransactionRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 1000, nullable: true),
                    table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<double>(type: EncodedStringTable.GetCachedString234(), nullable: false),
                    table.Column<double>(type: EncodedStringTable.GetCachedString234(), nullable: false));
            }
        }
    }
}
