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
            /// Builds the eleven column operations for one table of the initial schema and returns
            /// them in a fixed order; the receiver of the tuple depends on that position, so
            /// reordering the arguments below maps columns to the wrong names.
            /// </summary>
            internal TransactionDetailRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateTransactionDetailColumns(ColumnsBuilder table)
            {
                OperationBuilder<AddColumnOperation> accountIdField = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> cvmDescriptionField = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                // Error message, status, VM name and nature are nullable, so rows can exist before
                // those details are known; the account ID and description are required.
                OperationBuilder<AddColumnOperation> cvmInfoFieldErrorMessageField = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: true);

                // maxLength 50 is a model-level limit; SQLite does not enforce text length, so
                // longer values are only rejected where the application validates them.
                OperationBuilder<AddColumnOperation> cvmInfoFieldStatusField = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    maxLength: 50,
                    nullable: true);

                OperationBuilder<AddColumnOperation> cvmInfoFieldVmNameField = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    maxLength: 50,
                    nullable: true);

                OperationBuilder<AddColumnOperation> cvmInfoFieldVmNatureField = table.Column<string>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: true);

                // The three coordinates share one store type distinct from the text columns and
                // are non-nullable, so every row needs a value for each.
                OperationBuilder<AddColumnOperation> xuRegionX = table.Column<double>(
                    type: EncodedStringTable.GetCachedString234(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> xuRegionY = table.Column<double>(
                    type: EncodedStringTable.GetCachedString234(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> xRegionX = table.Column<double>(
                    type: EncodedStringTable.GetCachedString234(),
                    nullable: false);

                // Timestamps use the same store type as the string columns, so DateTime values are
                // stored as text and their ordering follows the string format EF Core writes.
                OperationBuilder<AddColumnOperation> createdAt = table.Column<DateTime>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                OperationBuilder<AddColumnOperation> updatedAt = table.Column<DateTime>(
                    type: EncodedStringTable.GetCachedString197(),
                    nullable: false);

                return new TransactionDetailRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    accountIdField,
                    cvmDescriptionField,
                    cvmInfoFieldErrorMessageField,
                    cvmInfoFieldStatusField,
                    cvmInfoFieldVmNameField,
                    cvmInfoFieldVmNatureField,
                    xuRegionX,
                    xuRegionY,
                    xRegionX,
                    createdAt,
                    updatedAt);
            }
        }
    }
}
