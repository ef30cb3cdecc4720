/*
 * Sets up keys and columns for two tables in the initial migration. One method gives the user
 * table a primary key and two cascading foreign keys; the other builds the user-type permission
 * table's two required string columns. Constraint names, referenced tables and column types all
 * come from EncodedStringTable.
 */
#nullable disable

using Data;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace AppDbMigrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// The lambdas pick properties of the column record behind the table builder, so they
            /// must match its UserId, FirmId and UserTypeId members.
            /// </summary>
            internal void AddUserKeys(CreateTableBuilder<UserRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                table.PrimaryKey(EncodedStringTable.jlb(), x => x.UserId);
                // With Cascade, deleting the referenced row also deletes every user row that
                // points at it.
                table.ForeignKey(
                    name: EncodedStringTable.jlc(),
                    column: x => x.FirmId,
                    principalTable: EncodedStringTable.GetCachedString75(),
                    principalColumn: EncodedStringTable.GetCachedString99(),
                    onDelete: ReferentialAction.Cascade);
                // The same cascade applies here, so deleting a type also deletes its users.
                table.ForeignKey(
                    name: EncodedStringTable.jld(),
                    column: x => x.UserTypeId,
                    principalTable: EncodedStringTable.GetCachedString82(),
                    principalColumn: EncodedStringTable.GetCachedString58(),
                    onDelete: ReferentialAction.Cascade);
            }

            /// <summary>
            /// Both columns share one store type and are non-nullable, so every inserted row must
            /// give both values.
            /// </summary>
            internal UserTypePermissionRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateUserTypePermissionColumns(ColumnsBuilder table)
            {
                return new UserTypePermissionRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false));
            }
        }
    }
}
