#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using System;
using AppDbMigrations;
using Data;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnOperation = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::BelbeRex._0.DB.DbModel.AppDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20260719101725_AddChartOfAccounts")]
    /// <inheritdoc />
    public partial class AddChartOfAccounts : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        [Serializable]
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// This sets the key and both restricted links on a table whose builder carries seven
            /// column operations.
            /// </summary>
            internal void ConfigureKeys(CreateTableBuilder<ColumnBuilderSet<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation>> table)
            {
                // The primary key is the single column JournalEntryId, so two rows can never share
                // that id.
                table.PrimaryKey(EncodedStringTable.GetPrimaryKeyName(), x => x.JournalEntryId);
                // Restrict works the same way for payment details. A payment detail that a
                // record's SourcePaymentDetailId still points to must be unlinked or removed
                // before the payment detail can be deleted.
                table.ForeignKey(
                    name: EncodedStringTable.GetPaymentDetailForeignKeyName(),
                    column: x => x.SourcePaymentDetailId,
                    principalTable: EncodedStringTable.GetCachedString95(),
                    principalColumn: EncodedStringTable.GetPaymentDetailPrincipalColumn(),
                    onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.Restrict);
                // Restrict means a transaction row cannot be deleted while any record here still
                // names it in SourceTransactionId, so journal history cannot be removed by a
                // cascade.
                table.ForeignKey(
                    name: EncodedStringTable.GetTransactionForeignKeyName(),
                    column: x => x.SourceTransactionId,
                    principalTable: EncodedStringTable.GetCachedString94(),
                    principalColumn: EncodedStringTable.GetTransactionPrincipalColumn(),
                    onDelete: global::Microsoft.EntityFrameworkCore.Migrations.ReferentialAction.Restrict);
            }

            /// <summary>
            /// This builds the nine columns of the coded record table. The tuple's type parameters
            /// must match this count exactly, so adding or dropping a column means changing both
            /// this signature and the constructor call.
            /// </summary>
            internal ColumnBuilderTuple<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation> DefineColumns(ColumnsBuilder table)
            {
                // Each column's position in the tuple is fixed. Only the fifth text column accepts
                // null. The two flags and the two dates are required, so inserts must always
                // supply them.
                return new ColumnBuilderTuple<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation>(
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
