/*
 * Defines the columns and primary keys for the Units and UserTypes tables of the initial
 * migration. Each Create method turns a ColumnsBuilder into a record that holds one column builder
 * per member. The matching Define method then receives a CreateTableBuilder typed over that same
 * record and picks the key column through a record member. The columns must therefore be built
 * first, and the key can only refer to members of that record.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Returns six required columns for Units. No column is given a name argument, so each
            /// column takes its name from the record property that holds it when the create-table
            /// call reads the record.
            /// </summary>
            internal UnitRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateUnitColumns(ColumnsBuilder table)
            {
                // Arguments are positional, so reordering them reassigns which column each
                // UnitRecord member names. SQLite stores DateTime values as TEXT, and it does
                // not enforce the maxLength limits of 100, 255 and 10.
                return new UnitRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<string>(type: "TEXT", maxLength: 100, nullable: false),
                    table.Column<string>(type: "TEXT", maxLength: 255, nullable: false),
                    table.Column<string>(type: "TEXT", maxLength: 10, nullable: false),
                    table.Column<DateTime>(type: "TEXT", nullable: false),
                    table.Column<DateTime>(type: "TEXT", nullable: false));
            }

            internal void DefineUnitPrimaryKey(CreateTableBuilder<UnitRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // The lambda selects the UnitId member of the record returned by
                // CreateUnitColumns. The key is named PK_Units, so it has to stay distinct from
                // other key names in the same database.
                table.PrimaryKey("PK_Units", x => x.UnitId);
            }

            internal UserTypeRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateUserTypeColumns(ColumnsBuilder table)
            {
                // Of the five UserTypes columns, only the third is nullable, so rows may leave it
                // empty while every other column must have a value.
                return new UserTypeRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<string>(type: "TEXT", nullable: true),
                    table.Column<DateTime>(type: "TEXT", nullable: false),
                    table.Column<DateTime>(type: "TEXT", nullable: false));
            }

            internal void DefineUserTypePrimaryKey(CreateTableBuilder<UserTypeRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // This key mirrors the Units key, using the UserTypeId member of the record from
                // CreateUserTypeColumns under the name PK_UserTypes.
                table.PrimaryKey("PK_UserTypes", x => x.UserTypeId);
            }
        }
    }
}
