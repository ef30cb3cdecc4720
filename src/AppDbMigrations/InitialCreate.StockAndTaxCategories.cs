/*
 * Supplies column and key definitions for two tables in the InitialCreate migration, as helpers
 * nested in its ColumnDefinitions class. Each Create method takes the ColumnsBuilder that
 * CreateTable hands to its columns lambda and packs one AddColumnOperation builder per column into
 * a generic record. When no name is given, EF Core uses the property names of that record as
 * column names. AddStockCategoryKeys then receives the CreateTableBuilder typed to that same
 * record, so the primary key can point at a column through a record property. Store types and the
 * key name come from EncodedStringTable lookups.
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
            /// Builds the first table's eight columns; only the third column, Name, has a length
            /// limit, 100.
            /// </summary>
            internal StockCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateStockCategoryColumns(ColumnsBuilder table)
            {
                // The record constructor is positional, so moving an argument moves that column's
                // builder to a different property, which changes the column's name and, for the
                // StockCategoryId position, which column becomes the primary key.
                return new StockCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }

            /// <summary>
            /// Serves as the constraints step of the CreateTable call whose columns came from
            /// CreateStockCategoryColumns, because its type argument must match that record
            /// exactly; the key lambda reads StockCategoryId, so the key follows whichever builder
            /// was passed into that property's position.
            /// </summary>
            internal void AddStockCategoryKeys(CreateTableBuilder<StockCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey(EncodedStringTable.GetCachedString809(), x => x.StockCategoryId);
            }

            /// <summary>
            /// Builds the second table's seven columns; the second to fourth string columns are
            /// capped at 50, 200 and 1000 characters, and only the third and fourth allow null.
            /// </summary>
            internal TaxCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateTaxCategoryColumns(ColumnsBuilder table)
            {
                // The double column and both DateTime columns are non-nullable, so the database
                // will reject rows without values for them; as with the first record, argument
                // order fixes each column's property and hence its name.
                return new TaxCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 200, nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 1000, nullable: true),
                    table.Column<double>(type: EncodedStringTable.GetCachedString234(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }
        }
    }
}
