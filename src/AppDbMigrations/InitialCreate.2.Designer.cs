using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

#nullable disable

namespace AppDbMigrations
{
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            internal void ConfigureTable(
                CreateTableBuilder<ColumnChain23<
                    ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder,
                    ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder,
                    ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder,
                    ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey("PK_Transaction", x => x.TransactionsId);
                table.ForeignKey(
                    name: "FK_Transaction_Parties_AuthorId",
                    column: x => x.AuthorId,
                    principalTable: "Parties",
                    principalColumn: "PartyId",
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_Transaction_Address_BillAddressId",
                    column: x => x.BillAddressId,
                    principalTable: "Address",
                    principalColumn: "AddressId",
                    onDelete: ReferentialAction.NoAction);
                table.ForeignKey(
                    name: "FK_Transaction_Address_ShippingAddressId",
                    column: x => x.ShippingAddressId,
                    principalTable: "Address",
                    principalColumn: "AddressId",
                    onDelete: ReferentialAction.NoAction);
                table.ForeignKey(
                    name: "FK_Transaction_TxDocType_DocTypeId",
                    column: x => x.DocTypeId,
                    principalTable: "TxDocType",
                    principalColumn: "DocTypeId",
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_Transaction_Parties_ProviderId",
                    column: x => x.ProviderId,
                    principalTable: "Parties",
                    principalColumn: "PartyId",
                    onDelete: ReferentialAction.Restrict);
                table.ForeignKey(
                    name: "FK_Transaction_Parties_ReceiverId",
                    column: x => x.ReceiverId,
                    principalTable: "Parties",
                    principalColumn: "PartyId",
                    onDelete: ReferentialAction.Restrict);
            }
        }
    }
}
