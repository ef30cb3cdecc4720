/*
 * Builds the ten column definitions of one migration table and returns them bundled in a record so
 * that the table-creation code can refer to each column builder. Store types come from cached
 * lookups in EncodedStringTable: one lookup serves the string and DateTime columns, and a
 * different one serves the integer column.
 */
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
        /// <summary>
        /// Each table.Column call registers an add-column operation on the given builder and
        /// returns its OperationBuilder, which is kept for the returned record.
        /// </summary>
        private static TransactionEntityRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateTransactionEntityColumns(ColumnsBuilder table)
        {
            // This identifier column is required and has no maxLength, so its size is left to the
            // store type alone.
            var transEntityId = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: false);

            // The 200 passed as maxLength caps this optional column.
            var name = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 200,
                nullable: true);

            // The description gets a larger 1000 limit and may be null.
            var transEntityDescription = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 1000,
                nullable: true);

            // These four id columns are optional strings with no length cap.
            var accountId = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: true);

            var firmId = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: true);

            var addressId = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: true);

            var transactionCategoryId = table.Column<string>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: true);

            // This is the only integer column, which is why it uses the other type lookup.
            var partyEntityType = table.Column<int>(
                type: EncodedStringTable.GetCachedString202(),
                nullable: false);

            // Both timestamps are required, so every row must supply them.
            var createdDateTime = table.Column<System.DateTime>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: false);

            var updatedDateTime = table.Column<System.DateTime>(
                type: EncodedStringTable.GetCachedString197(),
                nullable: false);

            // All ten arguments share one type, so the compiler cannot catch a swapped position;
            // this order must match the record's parameter order.
            return new TransactionEntityRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                transEntityId, name, transEntityDescription, accountId, firmId, addressId, transactionCategoryId, partyEntityType, createdDateTime, updatedDateTime);
        }
    }
}
