/*
 * Builds the column and key definitions for three two-column link tables within the InitialCreate
 * migration. Each Create...Columns method fits the columns lambda of a CreateTable call: it adds
 * two required string columns of one shared store type and wraps their builders in a record. The
 * matching Add...Keys method then reads that record's properties through the lambdas it passes to
 * PrimaryKey and ForeignKey. The store type, constraint names and principal table and column names
 * all come from EncodedStringTable, so changing one getter there affects every table that calls
 * it.
 */
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace AppDbMigrations
{
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Both columns use the same type getter, so the two key columns share one store type;
            /// nullable is false because both become part of the composite primary key.
            /// </summary>
            internal JobberWorkRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateJobberWorkColumns(ColumnsBuilder table)
            {
                return new JobberWorkRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }

            /// <summary>
            /// The lambdas select properties of the record built by CreateJobberWorkColumns, and EF
            /// maps each selected property back to the column builder it holds.
            /// </summary>
            internal void AddJobberWorkKeys(CreateTableBuilder<JobberWorkRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // The anonymous type with both ids forms one composite key, so any JobberId and
                // WorkId pair can appear only once; the order listed sets the key's column order.
                table.PrimaryKey(EncodedStringTable.GetJobberWorkPrimaryKeyName(), x => new { x.JobberId, x.WorkId });
                // Deleting a principal row also deletes its link rows, while changes to the
                // principal key are not carried over to them.
                table.ForeignKey(
                    EncodedStringTable.GetJobberWorkJobberForeignKeyName(),
                    x => x.JobberId,
                    EncodedStringTable.GetCachedString83(),
                    EncodedStringTable.GetCachedString140(),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
                // Same pattern as the first foreign key, but on WorkId and against the second
                // principal table and column.
                table.ForeignKey(
                    EncodedStringTable.GetJobberWorkWorkForeignKeyName(),
                    x => x.WorkId,
                    EncodedStringTable.GetCachedString90(),
                    EncodedStringTable.GetSecondPrincipalColumnName(),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Same shape as CreateJobberWorkColumns; the distinct record type is what ties these
            /// columns to AddServicerServiceKeys.
            /// </summary>
            internal ServicerServiceRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateServiceServicerColumns(ColumnsBuilder table)
            {
                return new ServicerServiceRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }

            /// <summary>
            /// This overload takes the ServiceId/ServicerId table: the ServicerServiceRecord parameter
            /// type, not the name, sets it apart from the JobberWork version, so changing that type
            /// makes the two calls resolve to the same method.
            /// </summary>
            internal void AddServicerServiceKeys(CreateTableBuilder<ServicerServiceRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // Key order here is ServiceId then ServicerId, which sets the column order of this
                // table's primary key.
                table.PrimaryKey(EncodedStringTable.GetServiceServicerPrimaryKeyName(), x => new { x.ServiceId, x.ServicerId });
                // Targets the same principal table and column as the JobberId foreign key, with
                // the same cascade on delete.
                table.ForeignKey(
                    EncodedStringTable.GetServiceServicerServicerForeignKeyName(),
                    x => x.ServicerId,
                    EncodedStringTable.GetCachedString83(),
                    EncodedStringTable.GetCachedString140(),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
                // ServiceId references the same principal that WorkId references in the JobberWork
                // table.
                table.ForeignKey(
                    EncodedStringTable.GetServiceServicerServiceForeignKeyName(),
                    x => x.ServiceId,
                    EncodedStringTable.GetCachedString90(),
                    EncodedStringTable.GetSecondPrincipalColumnName(),
                    principalSchema: null,
                    onUpdate: ReferentialAction.NoAction,
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Builds the third link table's columns and wraps them in SupplierStockRecord for the
            /// CreateTable call that uses them.
            /// </summary>
            internal SupplierStockRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateSupplierStockColumns(ColumnsBuilder table)
            {
                return new SupplierStockRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }
        }
    }
}
