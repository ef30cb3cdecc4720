/*
 * Defines nine column definitions for a migration table. Each table.Column call yields a builder
 * for one add-column operation on the supplied ColumnsBuilder. The method returns the nine
 * builders together in one record, in a fixed order.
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
            /// The record's members are matched to column definitions only by argument position,
            /// since no names are given here. Reordering the arguments would therefore silently
            /// swap which definition lands in which member.
            /// </summary>
            internal UserRecord<
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>,
                OperationBuilder<AddColumnOperation>> CreateUserColumns(ColumnsBuilder table)
            {
                // All five string columns and all four DateTime columns are stored as TEXT. Only
                // the third string is capped, at maxLength 100. Only the seventh argument, the
                // second DateTime, allows null, so rows may leave that value empty while every
                // other column must be filled.
                return new UserRecord<
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>,
                    OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(
                        type: "TEXT",
                        nullable: false),
                    table.Column<string>(
                        type: "TEXT",
                        nullable: false),
                    table.Column<string>(
                        type: "TEXT",
                        maxLength: 100,
                        nullable: false),
                    table.Column<string>(
                        type: "TEXT",
                        nullable: false),
                    table.Column<string>(
                        type: "TEXT",
                        nullable: false),
                    table.Column<DateTime>(
                        type: "TEXT",
                        nullable: false),
                    table.Column<DateTime>(
                        type: "TEXT",
                        nullable: true),
                    table.Column<DateTime>(
                        type: "TEXT",
                        nullable: false),
                    table.Column<DateTime>(
                        type: "TEXT",
                        nullable: false));
            }
        }
    }
}
