#nullable disable
using System;
using System.Linq.Expressions;
using Data;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace AppDbMigrations
{
    using TaxCategoryColumns = TaxCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>;
    using TempDataColumns = TempDataRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>;
    using TransactionCategoryColumns = TransactionCategoryRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>;

    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            internal void BuildTable(CreateTableBuilder<TaxCategoryColumns> table)
            {
                string keyName = EncodedStringTable.GetCachedString810();

                ParameterExpression columns = Expression.Parameter(typeof(TaxCategoryColumns), EncodedStringTable.GetCachedString281());

                table.PrimaryKey(keyName, Expression.Lambda<Func<TaxCategoryColumns, object>>(Expression.Property(columns, typeof(TaxCategoryColumns).GetMethod("get_TaxCategoryId", Type.EmptyTypes)), columns));
            }

            internal TempDataColumns DefineTempDataColumns(ColumnsBuilder table)
            {
                return new TempDataColumns(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }

            internal void BuildTable(CreateTableBuilder<TempDataColumns> table)
            {
                string keyName = EncodedStringTable.GetCachedString811();

                ParameterExpression columns = Expression.Parameter(typeof(TempDataColumns), EncodedStringTable.GetCachedString281());

                table.PrimaryKey(keyName, Expression.Lambda<Func<TempDataColumns, object>>(Expression.Property(columns, typeof(TempDataColumns).GetMethod("get_TempDataId", Type.EmptyTypes)), columns));
            }

            internal TransactionCategoryColumns DefineTransactionCategoryColumns(ColumnsBuilder table)
            {
                OperationBuilder<AddColumnOperation> transactionCategoryId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false);

                OperationBuilder<AddColumnOperation> name = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false);

                OperationBuilder<AddColumnOperation> description = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 200, nullable: true);

                OperationBuilder<AddColumnOperation> transactionType = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false);

                OperationBuilder<AddColumnOperation> oldId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true);

                OperationBuilder<AddColumnOperation> createdDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false);

                OperationBuilder<AddColumnOperation> updatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false);

                return new TransactionCategoryColumns(transactionCategoryId, name, description, transactionType, oldId, createdDateTime, updatedDateTime);
            }

            internal void BuildTable(CreateTableBuilder<TransactionCategoryColumns> table)
            {
                string keyName = EncodedStringTable.GetCachedString812();

                ParameterExpression columns = Expression.Parameter(typeof(TransactionCategoryColumns), EncodedStringTable.GetCachedString281());

                table.PrimaryKey(keyName, Expression.Lambda<Func<TransactionCategoryColumns, object>>(Expression.Property(columns, typeof(TransactionCategoryColumns).GetMethod("get_TransactionCategoryId", Type.EmptyTypes)), columns));
            }
        }
    }
}
