/*
 * Adds the key constraints of the address table to an Entity Framework Core create-table builder:
 * a primary key on AddressId and three foreign keys that cascade on delete. The constraint names,
 * principal tables and principal columns all come from EncodedStringTable calls, not from
 * literals.
 */
using Data;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace AppDbMigrations;

public partial class InitialCreate : Migration
{
    private sealed partial class ColumnDefinitions
    {
        /// <summary>
        /// Each lambda picks a column from the AddressRecord the builder was created with, so each
        /// key refers to a column already declared for this table.
        /// </summary>
        internal void AddAddressKeys(CreateTableBuilder<AddressRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
        {
            // AddressId alone forms the primary key, so its value must be unique in each row.
            table.PrimaryKey(EncodedStringTable.GetAddressPrimaryKeyName(), x => x.AddressId);
            // The third and fourth arguments name the principal table and column. With Cascade,
            // deleting a referenced row also deletes every address row that points to it.
            table.ForeignKey(EncodedStringTable.GetAccountForeignKeyName(), x => x.AccountId, EncodedStringTable.GetCachedString86(), EncodedStringTable.GetCachedString55(), onDelete: ReferentialAction.Cascade);
            table.ForeignKey(EncodedStringTable.GetAddressTypeForeignKeyName(), x => x.AddressTypeId, EncodedStringTable.GetCachedString72(), EncodedStringTable.GetCachedString103(), onDelete: ReferentialAction.Cascade);
            // A firm row behaves the same way: removing it removes the addresses that reference
            // it.
            table.ForeignKey(EncodedStringTable.GetFirmForeignKeyName(), x => x.FirmId, EncodedStringTable.GetCachedString75(), EncodedStringTable.GetCachedString99(), onDelete: ReferentialAction.Cascade);
        }
    }
}
