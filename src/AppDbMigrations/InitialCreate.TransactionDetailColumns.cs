/*
 * Declares the eleven columns of a transaction-detail table for an Entity Framework Core migration
 * and returns them together in one record. CreateTransactionDetailColumns calls table.Column once
 * per column on the supplied ColumnsBuilder, takes each store type from EncodedStringTable, and
 * passes the resulting builders to the record in a fixed positional order.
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
        [Serializable]
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Each table.Column call builds an AddColumnOperation and returns its
            /// OperationBuilder. The method keeps no other state and only gathers these eleven
            /// builders, so the columns it defines are exactly the calls below.
            /// </summary>
            internal TransactionDetailRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateTransactionDetailColumns(ColumnsBuilder table)
            {
                // No column here gets a name argument, so this method never sets a column name.
                // Each column gets only a CLR type, a store type and nullability.
                OperationBuilder<AddColumnOperation> transactionDetailId = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> transactionId = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                // PreTransactionId, StockId, WorkId and ServiceId are nullable, so rows can exist
                // before those details are known; TransactionDetailId and TransactionId are required.
                OperationBuilder<AddColumnOperation> preTransactionId = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: true);

                // StockId and WorkId add a maxLength of 50 on top of the shared text store type.
                // PreTransactionId and ServiceId use that same type with no length limit set here.
                OperationBuilder<AddColumnOperation> stockId = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    maxLength: 50,
                    nullable: true);

                OperationBuilder<AddColumnOperation> workId = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    maxLength: 50,
                    nullable: true);

                OperationBuilder<AddColumnOperation> serviceId = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: true);

                // Discount, Quantity and Rate share one store type distinct from the text columns
                // and are non-nullable, so every row needs a value for each.
                OperationBuilder<AddColumnOperation> discount = table.Column<double>(
                    type: EncodedStringTable.GetCachedString234(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> quantity = table.Column<double>(
                    type: EncodedStringTable.GetCachedString234(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> rate = table.Column<double>(
                    type: EncodedStringTable.GetCachedString234(),
                    nullable: false);

                // CreatedAt and UpdatedAt are DateTime on the CLR side. They are declared with the
                // same store type call as the string columns, not with the one used by the double
                // columns.
                OperationBuilder<AddColumnOperation> createdAt = table.Column<DateTime>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> updatedAt = table.Column<DateTime>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                // All eleven arguments share one generic type, so the compiler cannot catch a
                // reordering. Swapping two lines still builds, but it puts each builder in the
                // wrong slot of the record.
                return new TransactionDetailRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    transactionDetailId,
                    transactionId,
                    preTransactionId,
                    stockId,
                    workId,
                    serviceId,
                    discount,
                    quantity,
                    rate,
                    createdAt,
                    updatedAt);
            }
        }
    }
}
