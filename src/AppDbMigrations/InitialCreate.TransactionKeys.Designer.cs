using Data;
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
            internal void ConfigureTable(
                CreateTableBuilder<TransactionRecord<
                    OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey("PK_Transaction", x => x.TransactionsId);
                table.ForeignKey(
                    name: "FK_Transaction_Parties_AuthorId",
                    column: x => x.AuthorId,
                    principalTable: EncodedStringTable.GetCachedString86(),
                    principalColumn: EncodedStringTable.GetCachedString55(),
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_Transaction_Address_BillAddressId",
                    column: x => x.BillAddressId,
                    principalTable: EncodedStringTable.GetCachedString87(),
                    principalColumn: EncodedStringTable.GetCachedString145(),
                    onDelete: ReferentialAction.NoAction);
                table.ForeignKey(
                    name: "FK_Transaction_Address_ShippingAddressId",
                    column: x => x.ShippingAddressId,
                    principalTable: EncodedStringTable.GetCachedString87(),
                    principalColumn: EncodedStringTable.GetCachedString145(),
                    onDelete: ReferentialAction.NoAction);
                table.ForeignKey(
                    name: "FK_Transaction_TxDocType_DocTypeId",
                    column: x => x.DocTypeId,
                    principalTable: EncodedStringTable.GetCachedString74(),
                    principalColumn: EncodedStringTable.GetCachedString157(),
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_Transaction_Parties_ProviderId",
                    column: x => x.ProviderId,
                    principalTable: EncodedStringTable.GetCachedString90(),
                    principalColumn: EncodedStringTable.GetCachedString848(),
                    onDelete: ReferentialAction.Restrict);
                table.ForeignKey(
                    name: "FK_Transaction_Parties_ReceiverId",
                    column: x => x.ReceiverId,
                    principalTable: EncodedStringTable.GetCachedString90(),
                    principalColumn: EncodedStringTable.GetCachedString848(),
                    onDelete: ReferentialAction.Restrict);
            }
        }
    }
}
