/*
 * Builds the initial schema for a SQLite database through EF Core migrations. Up creates 26
 * tables, ordered so that each foreign key it declares points at a table already created or at its
 * own table, and then adds every index once all tables exist. Down drops the same 26 tables,
 * removing dependent tables before the tables they reference, and lets SQLite discard each table's
 * indexes along with it. BuildTargetModel rebuilds the matching EF model in three passes over
 * entity names, and EF compares later migrations against that snapshot. Table, column and
 * constraint names all come from EncodedStringTable, and many column and key bodies come from
 * ColumnDefinitions.EntityConfigurations, so an edit in either place changes the schema this
 * migration produces.
 */
using System;
using Data;
using Microsoft.EntityFrameworkCore;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260329065739_init")]
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Tables in dependency order, with the column and key bodies of ColumnDefinitions
            // where they exist; the rest follow BuildTargetModel below. Constraint and index
            // names that no body carries take EF's PK_/FK_/IX_ form from the same table and
            // column names.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString72(),
                columns: table => new
                {
                    AddressTypeId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    TypeName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    Description = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // The key name is built from the same GetCachedString72 call as the table
                    // name, so renaming the table string also renames its key. The text key has no
                    // value-generation annotation, so every insert must supply AddressTypeId
                    // itself.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString72(), x => x.AddressTypeId);
                });

            // Only this table marks its key with Sqlite:Autoincrement. SQLite then assigns Id
            // values that are not reused: if rows 1 and 2 are deleted, the next insert still gets
            // 3 rather than 1.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString73(),
                columns: table => new
                {
                    Id = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    IsEnabled = table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    IntervalHours = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    LastBackupTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    GoogleDriveFolderId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    GoogleDriveFolderName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    GoogleEmail = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    ClientId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    ClientSecret = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    RetentionDays = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false)
                },
                constraints: table =>
                {
                    // Id is the key. An insert that leaves Id unset gets the next autoincrement
                    // value from SQLite.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString73(), x => x.Id);
                });

            // Across these tables, int and bool columns take their store type from
            // GetCachedString202 and text and DateTime columns take theirs from
            // GetCachedString197, so a single type string serves several CLR types.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString74(),
                columns: table => new
                {
                    DocTypeId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    TypeName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: false),
                    Description = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    TransactionType = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    MaterialMovement = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: true),
                    DocIncrementOffset = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    IsTaxed = table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // A single text key, which the application must fill.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString74(), x => x.DocTypeId);
                });

            // This table is a principal for the accounts, bank account, address and
            // transaction-entity tables, so it is created before all of them.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString75(),
                columns: table => new
                {
                    FirmId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    FirmName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 200, nullable: false),
                    FirmDescription = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 1000, nullable: true),
                    Alias = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    TaxNo = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 50, nullable: true),
                    TaxType = table.Column<int>(type: EncodedStringTable.GetCachedString202(), maxLength: 50, nullable: true),
                    OldId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // FirmId is the key. A separate unique index on another of this table's
                    // columns is added later with the other indexes.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString75(), x => x.FirmId);
                });

            // PermissionKey, PermissionName and Category are required. A unique index on one of
            // these columns is added at the end of Up.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString76(),
                columns: table => new
                {
                    PermissionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    PermissionKey = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    PermissionName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 200, nullable: false),
                    Category = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    Description = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString76(), x => x.PermissionId);
                });

            // Columns and keys both come from ColumnDefinitions. CreateTable ties the two
            // callbacks through one TColumns type, so the key callback can only name properties of
            // the object that the column callback returns.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString77(),
                columns: ColumnDefinitions.EntityConfigurations.CreateStockCategoryColumns,
                constraints: ColumnDefinitions.EntityConfigurations.AddStockCategoryKeys);

            // The same BuildTable key callback also serves the next two tables, so an edit to
            // BuildTable changes the keys of all three.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString78(),
                columns: ColumnDefinitions.EntityConfigurations.CreateTaxCategoryColumns,
                constraints: ColumnDefinitions.EntityConfigurations.BuildTable);

            // This table's columns come from DefineTempDataColumns. Its keys come from the shared
            // BuildTable callback, and no foreign key here or in any later table points at it.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString79(),
                columns: ColumnDefinitions.EntityConfigurations.DefineTempDataColumns,
                constraints: ColumnDefinitions.EntityConfigurations.BuildTable);

            // This table is the target of the transaction-category link in the table named by
            // GetCachedString90, so it has to exist before that table.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString80(),
                columns: ColumnDefinitions.EntityConfigurations.DefineTransactionCategoryColumns,
                constraints: ColumnDefinitions.EntityConfigurations.BuildTable);

            // This table is the principal for the stock table's required UnitId link, so it is
            // created before that table.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString81(),
                columns: ColumnDefinitions.EntityConfigurations.CreateUnitColumns,
                constraints: ColumnDefinitions.EntityConfigurations.DefineUnitPrimaryKey);

            // User types come before both the users table and the user-type/permission link table,
            // since each of those depends on it.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString82(),
                columns: ColumnDefinitions.EntityConfigurations.CreateUserTypeColumns,
                constraints: ColumnDefinitions.EntityConfigurations.DefineUserTypePrimaryKey);

            // This table is the target of the category, tax-category and unit links, and it also
            // points back at itself. Rate is the only column here that uses the GetCachedString234
            // store type, which is the same type the Amount column uses later. Description is
            // required, with a maxLength of 200.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString83(),
                columns: table => new
                {
                    StockId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    StockNo = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    WorkNo = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    ServiceNo = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    SerialNo = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    CategoryId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    Description = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 200, nullable: false),
                    Rate = table.Column<double>(type: EncodedStringTable.GetCachedString234(), nullable: false),
                    FirmId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    TaxCategoryId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    UnitId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    OldId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    ReferenceStockId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // StockId is the key. It is also the target column (GetCachedString140) of the
                    // self-link below and of three links from the transaction detail table.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString83(), x => x.StockId);
                    // CategoryId is nullable, so a row may have no category. Restrict makes
                    // deleting a category fail while any row here still references it.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString77() + "_" + EncodedStringTable.GetCachedString123(),
                        column: x => x.CategoryId,
                        principalTable: EncodedStringTable.GetCachedString77(),
                        principalColumn: EncodedStringTable.GetCachedString817(),
                        onDelete: ReferentialAction.Restrict);
                    // Self-reference: ReferenceStockId names another row of this same table. With
                    // Restrict, if row A references row B, then deleting B fails until A's
                    // ReferenceStockId is cleared or A is deleted.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString125(),
                        column: x => x.ReferenceStockId,
                        principalTable: EncodedStringTable.GetCachedString83(),
                        principalColumn: EncodedStringTable.GetCachedString140(),
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is given, so EF emits NO ACTION. In SQLite this still refuses to
                    // leave dangling references, but it checks at the end of the statement rather
                    // than at once as RESTRICT does.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString78() + "_" + EncodedStringTable.GetCachedString127(),
                        column: x => x.TaxCategoryId,
                        principalTable: EncodedStringTable.GetCachedString78(),
                        principalColumn: EncodedStringTable.GetCachedString127());
                    // UnitId is not nullable, so every row must name an existing unit. Restrict
                    // stops a unit that is in use from being deleted.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString81() + "_" + EncodedStringTable.GetCachedString129(),
                        column: x => x.UnitId,
                        principalTable: EncodedStringTable.GetCachedString81(),
                        principalColumn: EncodedStringTable.GetCachedString129(),
                        onDelete: ReferentialAction.Restrict);
                });

            // The users table takes both columns and keys from ColumnDefinitions. It has to exist
            // before the accounts table, which links to it through UserId.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString84(),
                columns: ColumnDefinitions.EntityConfigurations.CreateUserColumns,
                constraints: ColumnDefinitions.EntityConfigurations.AddUserKeys);

            // A link table whose columns come from ColumnDefinitions. Unlike the tables around it,
            // its keys are written out here.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString85(),
                columns: ColumnDefinitions.EntityConfigurations.CreateUserTypePermissionColumns,
                constraints: table =>
                {
                    // The composite key allows each UserTypeId/PermissionId pair only once, while
                    // each value on its own may repeat. Because the key's index starts with
                    // UserTypeId, lookups by PermissionId alone use the separate index added at
                    // the end of Up.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString85(), x => new { x.UserTypeId, x.PermissionId });
                    // Cascade: deleting a permission deletes its link rows here instead of being
                    // blocked.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString85() + "_" + EncodedStringTable.GetCachedString76() + "_" + EncodedStringTable.GetCachedString168(),
                        column: x => x.PermissionId,
                        principalTable: EncodedStringTable.GetCachedString76(),
                        principalColumn: EncodedStringTable.GetCachedString168(),
                        onDelete: ReferentialAction.Cascade);
                    // Cascade on the user-type side as well, so deleting a user type removes all
                    // of its permission links.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString85() + "_" + EncodedStringTable.GetCachedString82() + "_" + EncodedStringTable.GetCachedString58(),
                        column: x => x.UserTypeId,
                        principalTable: EncodedStringTable.GetCachedString82(),
                        principalColumn: EncodedStringTable.GetCachedString58(),
                        onDelete: ReferentialAction.Cascade);
                });

            // This table is referenced by the bank account, transaction-entity and payment detail
            // tables, so it is created before them.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString86(),
                columns: table => new
                {
                    AccountId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UserId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    FirmId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    FirstName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    LastName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: true),
                    DOB = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    OldId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // AccountId is the key. Later links target it through the column name
                    // GetCachedString55.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString86(), x => x.AccountId);
                    // FirmId is nullable and its link has no onDelete, so it gets NO ACTION. An
                    // account may have no firm, but a firm that accounts still reference cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString75() + "_" + EncodedStringTable.GetCachedString99(),
                        column: x => x.FirmId,
                        principalTable: EncodedStringTable.GetCachedString75(),
                        principalColumn: EncodedStringTable.GetCachedString99());
                    // UserId is nullable and uses NO ACTION. A unique index added later on this
                    // table's GetCachedString54 column, the name that also ends this constraint,
                    // lets each user appear in at most one account row.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString84() + "_" + EncodedStringTable.GetCachedString54(),
                        column: x => x.UserId,
                        principalTable: EncodedStringTable.GetCachedString84(),
                        principalColumn: EncodedStringTable.GetCachedString54());
                });

            // Columns are passed by position to AddressRecord rather than through a named
            // anonymous object. EF reads the returned object's properties as columns, so an
            // argument's position decides which column it defines, and reordering the arguments
            // silently changes the schema. In order there are: two required text columns, two
            // nullable text columns, one required text column of up to 500, five required text
            // columns of up to 100, one of up to 20, a bool and two DateTimes.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString87(),
                columns: table => new AddressRecord<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 500, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 100, nullable: false),
                    table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 20, nullable: false),
                    table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)),
                constraints: ColumnDefinitions.EntityConfigurations.AddAddressKeys);

            // BankName, AccountName and AccountNo are required. IFSC is optional, and Primary is a
            // required bool.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString88(),
                columns: table => new
                {
                    BankAccountId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    AccountId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    FirmId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    BankName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    AccountName = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    AccountNo = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    IFSC = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    Primary = table.Column<bool>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // BankAccountId is the key.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString88(), x => x.BankAccountId);
                    // Both AccountId and FirmId are nullable, so a row may link to an account, a
                    // firm, both or neither; the schema does not require either one. A referenced
                    // account cannot be deleted, because this link uses NO ACTION.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString88() + "_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString55(),
                        column: x => x.AccountId,
                        principalTable: EncodedStringTable.GetCachedString86(),
                        principalColumn: EncodedStringTable.GetCachedString55());
                    // The firm link also uses NO ACTION, which means a firm that still has bank
                    // account rows cannot be deleted.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString88() + "_" + EncodedStringTable.GetCachedString75() + "_" + EncodedStringTable.GetCachedString99(),
                        column: x => x.FirmId,
                        principalTable: EncodedStringTable.GetCachedString75(),
                        principalColumn: EncodedStringTable.GetCachedString99());
                });

            // The contact table takes columns and keys from ColumnDefinitions. Its indexes are
            // added later on the same account and firm column names that other tables use.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString89(),
                columns: ColumnDefinitions.EntityConfigurations.CreateContactColumns,
                constraints: ColumnDefinitions.EntityConfigurations.AddContactKeys);

            // CreateTransactionEntityColumns has no class prefix, so it is a member of this class.
            // The lambda below relies on its result exposing TransEntityId, AccountId, AddressId,
            // FirmId and TransactionCategoryId.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString90(),
                columns: CreateTransactionEntityColumns,
                constraints: table =>
                {
                    // TransEntityId is the key.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString90(), x => x.TransEntityId);
                    // Restrict: an account referenced by any row here cannot be deleted.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString55(),
                        column: x => x.AccountId,
                        principalTable: EncodedStringTable.GetCachedString86(),
                        principalColumn: EncodedStringTable.GetCachedString55(),
                        onDelete: ReferentialAction.Restrict);
                    // AddressId has a unique index added later, so each address row can back at
                    // most one row of this table. Restrict keeps the address from being deleted
                    // while that row exists.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString87() + "_" + EncodedStringTable.GetCachedString145(),
                        column: x => x.AddressId,
                        principalTable: EncodedStringTable.GetCachedString87(),
                        principalColumn: EncodedStringTable.GetCachedString145(),
                        onDelete: ReferentialAction.Restrict);
                    // Restrict also guards the firm that this row names.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString75() + "_" + EncodedStringTable.GetCachedString99(),
                        column: x => x.FirmId,
                        principalTable: EncodedStringTable.GetCachedString75(),
                        principalColumn: EncodedStringTable.GetCachedString99(),
                        onDelete: ReferentialAction.Restrict);
                    // The transaction category cannot be deleted while any row here still uses it.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString80() + "_" + EncodedStringTable.GetCachedString148(),
                        column: x => x.TransactionCategoryId,
                        principalTable: EncodedStringTable.GetCachedString80(),
                        principalColumn: EncodedStringTable.GetCachedString148(),
                        onDelete: ReferentialAction.Restrict);
                });

            // Columns and keys come from ColumnDefinitions. An index on this table's
            // GetCachedString112 column is added later.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString91(),
                columns: ColumnDefinitions.EntityConfigurations.CreateJobberWorkColumns,
                constraints: ColumnDefinitions.EntityConfigurations.AddJobberWorkKeys);

            // Columns and keys come from ColumnDefinitions. An index on its GetCachedString120
            // column follows later.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString92(),
                columns: ColumnDefinitions.EntityConfigurations.CreateServiceServicerColumns,
                constraints: ColumnDefinitions.EntityConfigurations.AddServicerServiceKeys);

            // Columns and keys come from ColumnDefinitions. An index on its GetCachedString131
            // column follows later.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString93(),
                columns: ColumnDefinitions.EntityConfigurations.CreateSupplierStockColumns,
                constraints: ColumnDefinitions.EntityConfigurations.AddSupplierStockKeys);

            // The table named by GetCachedString94 is the principal for the payment detail,
            // transaction detail and parent/child link tables. It is created before them, and each
            // of them targets its GetCachedString865 column.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString94(),
                columns: ColumnDefinitions.EntityConfigurations.CreateTransactionColumns,
                constraints: ColumnDefinitions.EntityConfigurations.ConfigureTable);

            // PayDate, TransactionId, Mode and Amount are required. Amount uses the same store
            // type as Rate in the stock table.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString95(),
                columns: table => new
                {
                    PaymentDetailId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    PayDate = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    TransactionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    PreTransactionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    Description = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 255, nullable: true),
                    ReferenceDetails = table.Column<string>(type: EncodedStringTable.GetCachedString197(), maxLength: 255, nullable: true),
                    Mode = table.Column<int>(type: EncodedStringTable.GetCachedString202(), nullable: false),
                    ReceiverId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: true),
                    Amount = table.Column<double>(type: EncodedStringTable.GetCachedString234(), nullable: false),
                    CreatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    UpdatedDateTime = table.Column<DateTime>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // PaymentDetailId is the key.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString95(), x => x.PaymentDetailId);
                    // The constraint name ends in GetCachedString114 while the target column is
                    // GetCachedString55, the accounts key used by the other account links. This is
                    // because the name takes its last part from the dependent column, ReceiverId.
                    // Restrict blocks deleting an account that is still named as a receiver.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString95() + "_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString114(),
                        column: x => x.ReceiverId,
                        principalTable: EncodedStringTable.GetCachedString86(),
                        principalColumn: EncodedStringTable.GetCachedString55(),
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: deleting a row of the GetCachedString94 table also deletes its
                    // payment details. TransactionId is required, so every payment detail belongs
                    // to exactly one such row.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString95() + "_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString116(),
                        column: x => x.TransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865(),
                        onDelete: ReferentialAction.Cascade);
                });

            // Columns come from ColumnDefinitions. The lambda below relies on them exposing
            // TransactionDetailId, PreTransactionId, ServiceId, StockId, TransactionId and WorkId.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString96(),
                columns: ColumnDefinitions.EntityConfigurations.CreateTransactionDetailColumns,
                constraints: table =>
                {
                    // TransactionDetailId is the key.
                    table.PrimaryKey("PK_" + EncodedStringTable.GetCachedString96(), x => x.TransactionDetailId);
                    // This link has no onDelete, so it uses NO ACTION. If a detail row of
                    // transaction T1 names T2 through PreTransactionId, deleting T2 fails, even
                    // though deleting T1 would cascade and remove that detail row.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString136(),
                        column: x => x.PreTransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865());
                    // ServiceId, StockId and WorkId all point at the stock table's key column
                    // GetCachedString140, each with Restrict. A single stock row can therefore be
                    // held by any of the three roles.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString138(),
                        column: x => x.ServiceId,
                        principalTable: EncodedStringTable.GetCachedString83(),
                        principalColumn: EncodedStringTable.GetCachedString140(),
                        onDelete: ReferentialAction.Restrict);
                    // This link has the same target and the same Restrict rule as the service
                    // link. Its index is named after GetCachedString140, the same string as the
                    // target key column.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString140(),
                        column: x => x.StockId,
                        principalTable: EncodedStringTable.GetCachedString83(),
                        principalColumn: EncodedStringTable.GetCachedString140(),
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: detail rows are removed together with the transaction they belong
                    // to.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString116(),
                        column: x => x.TransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865(),
                        onDelete: ReferentialAction.Cascade);
                    // The third link into the stock table. Its constraint and index names end in
                    // GetCachedString112, which is also the name of the column indexed on the
                    // table named by GetCachedString91.
                    table.ForeignKey(
                        name: "FK_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString112(),
                        column: x => x.WorkId,
                        principalTable: EncodedStringTable.GetCachedString83(),
                        principalColumn: EncodedStringTable.GetCachedString140(),
                        onDelete: ReferentialAction.Restrict);
                });

            // The two required columns form the whole table, pairing a parent row with a child row
            // of the GetCachedString94 table.
            migrationBuilder.CreateTable(
                name: EncodedStringTable.GetCachedString97(),
                columns: table => new
                {
                    ParentTransactionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    ChildTransactionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // Unlike the other constraints, this key and the two links below take whole
                    // names from GetCachedString872–874 and are not built from prefixes. The
                    // composite key lets each parent/child pair appear only once.
                    table.PrimaryKey(EncodedStringTable.GetCachedString872(), x => new { x.ParentTransactionId, x.ChildTransactionId });
                    // Restrict on the child side: a transaction that appears as a child here
                    // cannot be deleted until its link row is removed. This differs from detail
                    // rows, which cascade.
                    table.ForeignKey(
                        name: EncodedStringTable.GetCachedString873(),
                        column: x => x.ChildTransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865(),
                        onDelete: ReferentialAction.Restrict);
                    // The parent side is also Restrict, so link rows must go before either of the
                    // transactions they join. The composite key's index serves lookups by
                    // ParentTransactionId.
                    table.ForeignKey(
                        name: EncodedStringTable.GetCachedString874(),
                        column: x => x.ParentTransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865(),
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes come after all the tables because each one needs only its own table. SQLite
            // does not index foreign-key columns on its own, so these indexes back joins and the
            // child-side lookups that SQLite runs to enforce Restrict, NO ACTION and Cascade when
            // a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString99(),
                table: EncodedStringTable.GetCachedString86(),
                column: EncodedStringTable.GetCachedString99());

            // Unique: no two account rows may share a value in this column. SQLite treats NULLs as
            // distinct in unique indexes, so any number of rows may leave it empty.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString86() + "_" + EncodedStringTable.GetCachedString54(),
                table: EncodedStringTable.GetCachedString86(),
                column: EncodedStringTable.GetCachedString54(),
                unique: true);

            // The first of three indexes on the address table. Its column names GetCachedString55
            // and GetCachedString99 are the same names the other tables use for their account and
            // firm links.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString87() + "_" + EncodedStringTable.GetCachedString55(),
                table: EncodedStringTable.GetCachedString87(),
                column: EncodedStringTable.GetCachedString55());

            // Indexes the address table's GetCachedString103 column, a name that no other index
            // here uses.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString87() + "_" + EncodedStringTable.GetCachedString103(),
                table: EncodedStringTable.GetCachedString87(),
                column: EncodedStringTable.GetCachedString103());

            // Indexes the firm column of the address table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString87() + "_" + EncodedStringTable.GetCachedString99(),
                table: EncodedStringTable.GetCachedString87(),
                column: EncodedStringTable.GetCachedString99());

            // These two indexes mirror the bank account table's two links, on the account column
            // and the firm column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString88() + "_" + EncodedStringTable.GetCachedString55(),
                table: EncodedStringTable.GetCachedString88(),
                column: EncodedStringTable.GetCachedString55());

            // Indexes the firm column of the bank account table, so the firm link's checks and
            // joins can find rows without a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString88() + "_" + EncodedStringTable.GetCachedString99(),
                table: EncodedStringTable.GetCachedString88(),
                column: EncodedStringTable.GetCachedString99());

            // The contact table gets the same pair of account and firm indexes as the bank account
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString89() + "_" + EncodedStringTable.GetCachedString55(),
                table: EncodedStringTable.GetCachedString89(),
                column: EncodedStringTable.GetCachedString55());

            // Indexes the firm column of the contact table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString89() + "_" + EncodedStringTable.GetCachedString99(),
                table: EncodedStringTable.GetCachedString89(),
                column: EncodedStringTable.GetCachedString99());

            // Unique index on the firm table's GetCachedString110 column. Inserting a second firm
            // with the same value fails.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString75() + "_" + EncodedStringTable.GetCachedString110(),
                table: EncodedStringTable.GetCachedString75(),
                column: EncodedStringTable.GetCachedString110(),
                unique: true);

            // Indexes the payment detail's receiver column, the one that ends the receiver
            // constraint's name.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString95() + "_" + EncodedStringTable.GetCachedString114(),
                table: EncodedStringTable.GetCachedString95(),
                column: EncodedStringTable.GetCachedString114());

            // Indexes the payment detail's transaction column, which the cascade uses to find the
            // rows to delete when a transaction goes.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString95() + "_" + EncodedStringTable.GetCachedString116(),
                table: EncodedStringTable.GetCachedString95(),
                column: EncodedStringTable.GetCachedString116());

            // Unique index on the permissions table's GetCachedString118 column, so two
            // permissions cannot share that value.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString76() + "_" + EncodedStringTable.GetCachedString118(),
                table: EncodedStringTable.GetCachedString76(),
                column: EncodedStringTable.GetCachedString118(),
                unique: true);

            // This and the next three indexes cover the stock table's four link columns. They
            // appear in the same order in which the links were declared.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString123(),
                table: EncodedStringTable.GetCachedString83(),
                column: EncodedStringTable.GetCachedString123());

            // Indexes the self-link column, so finding the rows that reference a given stock row
            // does not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString125(),
                table: EncodedStringTable.GetCachedString83(),
                column: EncodedStringTable.GetCachedString125());

            // Indexes the tax-category link column of the stock table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString127(),
                table: EncodedStringTable.GetCachedString83(),
                column: EncodedStringTable.GetCachedString127());

            // Indexes the required unit link column of the stock table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString83() + "_" + EncodedStringTable.GetCachedString129(),
                table: EncodedStringTable.GetCachedString83(),
                column: EncodedStringTable.GetCachedString129());

            // GetCachedString59 names a column in three tables, each with its own unique index.
            // Uniqueness holds within each table, not across the three.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString77() + "_" + EncodedStringTable.GetCachedString59(),
                table: EncodedStringTable.GetCachedString77(),
                column: EncodedStringTable.GetCachedString59(),
                unique: true);

            // Unique index on the tax-category table's GetCachedString133 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString78() + "_" + EncodedStringTable.GetCachedString133(),
                table: EncodedStringTable.GetCachedString78(),
                column: EncodedStringTable.GetCachedString133(),
                unique: true);

            // Another unique index on a GetCachedString59 column, this one for the
            // transaction-category table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString80() + "_" + EncodedStringTable.GetCachedString59(),
                table: EncodedStringTable.GetCachedString80(),
                column: EncodedStringTable.GetCachedString59(),
                unique: true);

            // This index and the next four cover the transaction detail table's five links, one
            // index per foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString136(),
                table: EncodedStringTable.GetCachedString96(),
                column: EncodedStringTable.GetCachedString136());

            // Indexes the service link column of the transaction detail table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString138(),
                table: EncodedStringTable.GetCachedString96(),
                column: EncodedStringTable.GetCachedString138());

            // Indexes the stock link column of the transaction detail table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString140(),
                table: EncodedStringTable.GetCachedString96(),
                column: EncodedStringTable.GetCachedString140());

            // Indexes the transaction column of the detail table, which the cascade from the
            // GetCachedString94 table searches on delete.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString116(),
                table: EncodedStringTable.GetCachedString96(),
                column: EncodedStringTable.GetCachedString116());

            // Indexes the work link column of the transaction detail table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString96() + "_" + EncodedStringTable.GetCachedString112(),
                table: EncodedStringTable.GetCachedString96(),
                column: EncodedStringTable.GetCachedString112());

            // Indexes the account column of the table named by GetCachedString90.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString55(),
                table: EncodedStringTable.GetCachedString90(),
                column: EncodedStringTable.GetCachedString55());

            // Unique: together with the address link above, each address is used by at most one
            // row of this table. SQLite lets multiple rows leave the column NULL.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString145(),
                table: EncodedStringTable.GetCachedString90(),
                column: EncodedStringTable.GetCachedString145(),
                unique: true);

            // Indexes the firm column of the table named by GetCachedString90.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString99(),
                table: EncodedStringTable.GetCachedString90(),
                column: EncodedStringTable.GetCachedString99());

            // Indexes the transaction-category column of the table named by GetCachedString90.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString90() + "_" + EncodedStringTable.GetCachedString148(),
                table: EncodedStringTable.GetCachedString90(),
                column: EncodedStringTable.GetCachedString148());

            // This index and the next five are single-column indexes on the GetCachedString94
            // table, covering columns whose links are set up through ColumnDefinitions.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString152(),
                table: EncodedStringTable.GetCachedString94(),
                column: EncodedStringTable.GetCachedString152());

            // Indexes the GetCachedString94 table's GetCachedString154 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString154(),
                table: EncodedStringTable.GetCachedString94(),
                column: EncodedStringTable.GetCachedString154());

            // This single index on GetCachedString157 is kept apart from the composite index
            // below, because that one starts with GetCachedString156 and cannot serve lookups on
            // GetCachedString157 alone.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString157(),
                table: EncodedStringTable.GetCachedString94(),
                column: EncodedStringTable.GetCachedString157());

            // Indexes the GetCachedString94 table's GetCachedString160 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString160(),
                table: EncodedStringTable.GetCachedString94(),
                column: EncodedStringTable.GetCachedString160());

            // Uses the same column name as the payment detail receiver index, this time on the
            // GetCachedString94 table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString114(),
                table: EncodedStringTable.GetCachedString94(),
                column: EncodedStringTable.GetCachedString114());

            // Indexes the GetCachedString94 table's GetCachedString163 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString163(),
                table: EncodedStringTable.GetCachedString94(),
                column: EncodedStringTable.GetCachedString163());

            // Unique over the pair, not each column alone. Rows (A, 1) and (A, 2) may both exist,
            // but a second (A, 1) is rejected. A row with NULL in either column never collides.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString94() + "_" + EncodedStringTable.GetCachedString156() + "_" + EncodedStringTable.GetCachedString157(),
                table: EncodedStringTable.GetCachedString94(),
                columns: new[] { EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157() },
                unique: true);

            // Indexes the users table's firm column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString84() + "_" + EncodedStringTable.GetCachedString99(),
                table: EncodedStringTable.GetCachedString84(),
                column: EncodedStringTable.GetCachedString99());

            // Unique index on the users table's GetCachedString56 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString84() + "_" + EncodedStringTable.GetCachedString56(),
                table: EncodedStringTable.GetCachedString84(),
                column: EncodedStringTable.GetCachedString56(),
                unique: true);

            // Indexes the users table's GetCachedString58 column. That same name is the user-type
            // key targeted by the permission link table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString84() + "_" + EncodedStringTable.GetCachedString58(),
                table: EncodedStringTable.GetCachedString84(),
                column: EncodedStringTable.GetCachedString58());

            // Unique index on GetCachedString59 within the user-type table.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString82() + "_" + EncodedStringTable.GetCachedString59(),
                table: EncodedStringTable.GetCachedString82(),
                column: EncodedStringTable.GetCachedString59(),
                unique: true);

            // The three tables built from ColumnDefinitions each get one index here.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString91() + "_" + EncodedStringTable.GetCachedString112(),
                table: EncodedStringTable.GetCachedString91(),
                column: EncodedStringTable.GetCachedString112());

            // Indexes the GetCachedString92 table's GetCachedString120 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString92() + "_" + EncodedStringTable.GetCachedString120(),
                table: EncodedStringTable.GetCachedString92(),
                column: EncodedStringTable.GetCachedString120());

            // Indexes the GetCachedString93 table's GetCachedString131 column.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString93() + "_" + EncodedStringTable.GetCachedString131(),
                table: EncodedStringTable.GetCachedString93(),
                column: EncodedStringTable.GetCachedString131());

            // Indexes the link table's GetCachedString150 column. The composite key's index starts
            // with ParentTransactionId, so lookups on the other column need their own index.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString97() + "_" + EncodedStringTable.GetCachedString150(),
                table: EncodedStringTable.GetCachedString97(),
                column: EncodedStringTable.GetCachedString150());

            // Indexes the link table's second key column, for lookups by permission and for the
            // permission-side cascade.
            migrationBuilder.CreateIndex(
                name: "IX_" + EncodedStringTable.GetCachedString85() + "_" + EncodedStringTable.GetCachedString168(),
                table: EncodedStringTable.GetCachedString85(),
                column: EncodedStringTable.GetCachedString168());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // When SQLite foreign keys are on, dropping a table first deletes its rows, and that
            // would trip the Restrict and NO ACTION links of any table still holding references.
            // For this reason each dependent table shown above is dropped before the table it
            // points at. Indexes are not dropped separately because SQLite removes them with their
            // table. A null schema means the default schema.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString73(), schema: null);
            // The bank account table goes before the accounts and firm tables that it references.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString88(), schema: null);
            // The contact table is dropped ahead of the accounts and firm tables as well.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString89(), schema: null);
            // This table, named by GetCachedString91, is dropped before the tables its
            // ColumnDefinitions keys may point at.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString91(), schema: null);
            // Payment details go before the GetCachedString94 table and the accounts table they
            // reference.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString95(), schema: null);
            // This table, named by GetCachedString92, is dropped early so that no table dropped
            // later is still referenced by it.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString92(), schema: null);
            // This table, named by GetCachedString93, is dropped early for the same reason.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString93(), schema: null);
            // This table has no incoming links, so any position in the order would work.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString79(), schema: null);
            // Transaction details go before both the stock table and the GetCachedString94 table.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString96(), schema: null);
            // The parent/child link table has to go before the GetCachedString94 table, because
            // both of its links use Restrict.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString97(), schema: null);
            // The user-type/permission link table goes before permissions and user types.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString85(), schema: null);
            // The stock table is dropped only after the transaction detail table. Its self-link
            // does not stop it from being dropped.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString83(), schema: null);
            // By this point the payment detail, transaction detail and link tables are gone, so
            // nothing shown still references this table.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString94(), schema: null);
            // Permissions are dropped after their link table.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString76(), schema: null);
            // Stock categories are dropped after the stock table that referenced them.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString77(), schema: null);
            // Tax categories are dropped after the stock table as well.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString78(), schema: null);
            // Units are dropped after the stock table, whose UnitId was required.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString81(), schema: null);
            // No link shown in Up targets this table, so it can be dropped at this point.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString74(), schema: null);
            // The table named by GetCachedString90 goes before the address, transaction-category,
            // accounts and firm tables it references.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString90(), schema: null);
            // The address table is dropped only after the table whose unique AddressId link
            // pointed at it.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString87(), schema: null);
            // Transaction categories are dropped after the table named by GetCachedString90.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString80(), schema: null);
            // Accounts are dropped after every table shown linking to them: bank account,
            // transaction entity and payment detail.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString86(), schema: null);
            // No link shown in Up targets this table, so dropping it late is harmless.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString72(), schema: null);
            // Users are dropped after the accounts table that linked to them through UserId.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString84(), schema: null);
            // Firms are dropped after accounts, bank accounts, addresses, contacts and transaction
            // entities.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString75(), schema: null);
            // User types come last, after both the users table and the user-type/permission link
            // table.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString82(), schema: null);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Adds a model-wide annotation as a key/value pair taken from two table strings,
            // before any entity is declared.
            modelBuilder.HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            // Each `??` assignment builds its Action once, stores it in a static ColumnDefinitions
            // field, and reuses it on every later call instead of allocating a new delegate.
            // Entity(name, action) finds or adds the entity with that name, so calling it again
            // with the same name keeps configuring the same entity. This first pass declares 28
            // entities.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ColumnDefinitions.ConfigureEntity1 ?? (ColumnDefinitions.ConfigureEntity1 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCoreTable)));

            // Same pattern: the ConfigureExtendedTable delegate is cached in ConfigureEntity2 and
            // applied to the entity named by GetCachedString173.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ColumnDefinitions.ConfigureEntity2 ?? (ColumnDefinitions.ConfigureEntity2 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureExtendedTable)));

            // Caches ConfigureShortTable in ConfigureEntity3 for the entity named by
            // GetCachedString174.
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), ColumnDefinitions.ConfigureEntity3 ?? (ColumnDefinitions.ConfigureEntity3 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureShortTable)));

            // Caches ConfigureNumericTable in ConfigureEntity4 for the entity named by
            // GetCachedString175.
            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), ColumnDefinitions.ConfigureEntity4 ?? (ColumnDefinitions.ConfigureEntity4 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNumericTable)));

            // Caches ConfigureIndexedTable in ConfigureEntity5. The same entity name comes back in
            // the second pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), ColumnDefinitions.ConfigureEntity5 ?? (ColumnDefinitions.ConfigureEntity5 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureIndexedTable)));

            // Caches ConfigureLookupTable in ConfigureEntity6. The entity named by
            // GetCachedString177 is revisited in the second pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), ColumnDefinitions.ConfigureEntity6 ?? (ColumnDefinitions.ConfigureEntity6 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureLookupTable)));

            // Caches ConfigureFlagTable in ConfigureEntity7 for the entity named by
            // GetCachedString178. That name is not called again in either later pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), ColumnDefinitions.ConfigureEntity7 ?? (ColumnDefinitions.ConfigureEntity7 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureFlagTable)));

            // Caches ConfigureUniqueCodeTable in ConfigureEntity8. The entity named by
            // GetCachedString179 returns only in the third pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), ColumnDefinitions.ConfigureEntity8 ?? (ColumnDefinitions.ConfigureEntity8 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureUniqueCodeTable)));

            // Caches ConfigureViewTable in ConfigureEntity9 for the entity named by
            // GetCachedString180.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), ColumnDefinitions.ConfigureEntity9 ?? (ColumnDefinitions.ConfigureEntity9 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureViewTable)));

            // Caches ConfigureRecordsWithDefaults in ConfigureEntity10 for the entity named by
            // GetCachedString181.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), ColumnDefinitions.ConfigureEntity10 ?? (ColumnDefinitions.ConfigureEntity10 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureRecordsWithDefaults)));

            // Caches ConfigureUniqueCodes in ConfigureEntity11 for the entity named by
            // GetCachedString182. No later call uses that name.
            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), ColumnDefinitions.ConfigureEntity11 ?? (ColumnDefinitions.ConfigureEntity11 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureUniqueCodes)));

            // The entity named by GetCachedString183 appears in all three passes.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ColumnDefinitions.ConfigureEntity12 ?? (ColumnDefinitions.ConfigureEntity12 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureIndexedRecords)));

            // Caches ConfigureNullableFlagRecords in ConfigureEntity13. The entity named by
            // GetCachedString184 appears again in the third pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), ColumnDefinitions.ConfigureEntity13 ?? (ColumnDefinitions.ConfigureEntity13 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNullableFlagRecords)));

            // Caches ConfigureDatabaseView in ConfigureEntity14 for the entity named by
            // GetCachedString185.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), ColumnDefinitions.ConfigureEntity14 ?? (ColumnDefinitions.ConfigureEntity14 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDatabaseView)));

            // Caches ConfigureLimitedTextRecords in ConfigureEntity15 for the entity named by
            // GetCachedString186.
            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), ColumnDefinitions.ConfigureEntity15 ?? (ColumnDefinitions.ConfigureEntity15 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureLimitedTextRecords)));

            // Caches ConfigureSimpleKeyRecords in ConfigureEntity16 for the entity named by
            // GetCachedString187.
            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), ColumnDefinitions.ConfigureEntity16 ?? (ColumnDefinitions.ConfigureEntity16 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSimpleKeyRecords)));

            // Caches ConfigureUniqueReferenceRecords in ConfigureEntity17 for the entity named by
            // GetCachedString188.
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), ColumnDefinitions.ConfigureEntity17 ?? (ColumnDefinitions.ConfigureEntity17 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureUniqueReferenceRecords)));

            // Caches ConfigureMultiIndexedRecords in ConfigureEntity18 for the entity named by
            // GetCachedString189.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), ColumnDefinitions.ConfigureEntity18 ?? (ColumnDefinitions.ConfigureEntity18 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureMultiIndexedRecords)));

            // The entity named by GetCachedString190 appears in all three passes.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ColumnDefinitions.ConfigureEntity19 ?? (ColumnDefinitions.ConfigureEntity19 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureIndexedDetailRecords)));

            // The entity named by GetCachedString191 appears in all three passes.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ColumnDefinitions.ConfigureEntity20 ?? (ColumnDefinitions.ConfigureEntity20 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCompositeUniqueRecords)));

            // Caches ConfigureShortCodeRecords in ConfigureEntity21 for the entity named by
            // GetCachedString192.
            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), ColumnDefinitions.ConfigureEntity21 ?? (ColumnDefinitions.ConfigureEntity21 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureShortCodeRecords)));

            // The entity named by GetCachedString193 appears in all three passes.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ColumnDefinitions.ConfigureEntity22 ?? (ColumnDefinitions.ConfigureEntity22 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureScheduledRecords)));

            // Caches ConfigureKeyedTableWithUniqueIndex in ConfigureEntity23 for the entity named
            // by GetCachedString194.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), ColumnDefinitions.ConfigureEntity23 ?? (ColumnDefinitions.ConfigureEntity23 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureKeyedTableWithUniqueIndex)));

            // From here on, the entity names reuse the table names from GetCachedString91, 92, 93
            // and 97 that Up passed to CreateTable.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), ColumnDefinitions.ConfigureEntity24 ?? (ColumnDefinitions.ConfigureEntity24 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCompositeKeyIndexedTable)));

            // Caches ConfigureSecondCompositeKeyTable in ConfigureEntity25 for the entity named by
            // GetCachedString92.
            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), ColumnDefinitions.ConfigureEntity25 ?? (ColumnDefinitions.ConfigureEntity25 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSecondCompositeKeyTable)));

            // Caches ConfigureThirdCompositeKeyTable in ConfigureEntity26 for the entity named by
            // GetCachedString93.
            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), ColumnDefinitions.ConfigureEntity26 ?? (ColumnDefinitions.ConfigureEntity26 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureThirdCompositeKeyTable)));

            // Caches ConfigureFourthCompositeKeyTable in ConfigureEntity27 for the entity named by
            // GetCachedString97.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), ColumnDefinitions.ConfigureEntity27 ?? (ColumnDefinitions.ConfigureEntity27 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureFourthCompositeKeyTable)));

            // This is the 28th and last call of the first pass. Every entity name used below has
            // already been declared above.
            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), ColumnDefinitions.ConfigureEntity28 ?? (ColumnDefinitions.ConfigureEntity28 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCompositeKeyUnnamedSchemaTable)));

            // The second pass revisits 17 of the first-pass names with a new cached delegate each.
            // Because Entity(name, …) finds the entity that already exists, these calls extend
            // those entities rather than adding new ones.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ColumnDefinitions.ConfigureEntity29 ?? (ColumnDefinitions.ConfigureEntity29 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCoreRelationships)));

            // Second-pass call for the entity named by GetCachedString173, cached in
            // ConfigureEntity30.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ColumnDefinitions.ConfigureEntity30 ?? (ColumnDefinitions.ConfigureEntity30 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDependentRelationships)));

            // Second-pass call for the entity named by GetCachedString176, cached in
            // ConfigureEntity31.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), ColumnDefinitions.ConfigureEntity31 ?? (ColumnDefinitions.ConfigureEntity31 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureOptionalRelationships)));

            // Second-pass call for the entity named by GetCachedString177, cached in
            // ConfigureEntity32.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), ColumnDefinitions.ConfigureEntity32 ?? (ColumnDefinitions.ConfigureEntity32 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSecondOptionalRelationships)));

            // Second-pass call for the entity named by GetCachedString180, cached in
            // ConfigureEntity33.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), ColumnDefinitions.ConfigureEntity33 ?? (ColumnDefinitions.ConfigureEntity33 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSingleRelationship)));

            // Second-pass call for the entity named by GetCachedString181, cached in
            // ConfigureEntity34.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), ColumnDefinitions.ConfigureEntity34 ?? (ColumnDefinitions.ConfigureEntity34 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureLinkedRelationships)));

            // Second-pass call for the entity named by GetCachedString183, cached in
            // ConfigureEntity35.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ColumnDefinitions.ConfigureEntity35 ?? (ColumnDefinitions.ConfigureEntity35 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureMultiForeignKeyRelationships)));

            // Second-pass call for the entity named by GetCachedString185, cached in
            // ConfigureEntity36.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), ColumnDefinitions.ConfigureEntity36 ?? (ColumnDefinitions.ConfigureEntity36 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDualRelationships)));

            // Second-pass call for the entity named by GetCachedString189, cached in
            // ConfigureEntity37.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), ColumnDefinitions.ConfigureEntity37 ?? (ColumnDefinitions.ConfigureEntity37 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureMultiTargetRelationships)));

            // Second-pass call for the entity named by GetCachedString190, cached in
            // ConfigureEntity38.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ColumnDefinitions.ConfigureEntity38 ?? (ColumnDefinitions.ConfigureEntity38 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureEventRelationships)));

            // Second-pass call for the entity named by GetCachedString191, cached in
            // ConfigureEntity39.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ColumnDefinitions.ConfigureEntity39 ?? (ColumnDefinitions.ConfigureEntity39 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureAuditRelationships)));

            // Second-pass call for the entity named by GetCachedString193, cached in
            // ConfigureEntity40.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ColumnDefinitions.ConfigureEntity40 ?? (ColumnDefinitions.ConfigureEntity40 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureRequiredParentRelationship)));

            // Second-pass calls for the entities named by GetCachedString91, 92, 93 and 97 start
            // here and run in the same order as in the first pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), ColumnDefinitions.ConfigureEntity41 ?? (ColumnDefinitions.ConfigureEntity41 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCrossRequiredRelationships)));

            // Second-pass call for the entity named by GetCachedString92, cached in
            // ConfigureEntity42.
            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), ColumnDefinitions.ConfigureEntity42 ?? (ColumnDefinitions.ConfigureEntity42 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCrossRelationshipsTwo)));

            // Second-pass call for the entity named by GetCachedString93, cached in
            // ConfigureEntity43.
            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), ColumnDefinitions.ConfigureEntity43 ?? (ColumnDefinitions.ConfigureEntity43 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCrossRelationshipsThree)));

            // Second-pass call for the entity named by GetCachedString97, cached in
            // ConfigureEntity44.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), ColumnDefinitions.ConfigureEntity44 ?? (ColumnDefinitions.ConfigureEntity44 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDoubleTargetRelationships)));

            // This is the 17th and last second-pass call.
            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), ColumnDefinitions.ConfigureEntity45 ?? (ColumnDefinitions.ConfigureEntity45 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureReverseRequiredRelationships)));

            // The third pass makes 11 calls, again on names already declared. It runs after both
            // earlier passes on every entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ColumnDefinitions.ConfigureEntity46 ?? (ColumnDefinitions.ConfigureEntity46 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationsGroupOne)));

            // Third-pass call for the entity named by GetCachedString173, cached in
            // ConfigureEntity47.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ColumnDefinitions.ConfigureEntity47 ?? (ColumnDefinitions.ConfigureEntity47 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingle)));

            // Third-pass call for the entity named by GetCachedString174, cached in
            // ConfigureEntity48.
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), ColumnDefinitions.ConfigureEntity48 ?? (ColumnDefinitions.ConfigureEntity48 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleTwo)));

            // Third-pass call for the entity named by GetCachedString179, cached in
            // ConfigureEntity49.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), ColumnDefinitions.ConfigureEntity49 ?? (ColumnDefinitions.ConfigureEntity49 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationsGroupTwo)));

            // Third-pass call for the entity named by GetCachedString183, cached in
            // ConfigureEntity50.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ColumnDefinitions.ConfigureEntity50 ?? (ColumnDefinitions.ConfigureEntity50 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationsGroupThree)));

            // Third-pass call for the entity named by GetCachedString184, cached in
            // ConfigureEntity51.
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), ColumnDefinitions.ConfigureEntity51 ?? (ColumnDefinitions.ConfigureEntity51 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleThree)));

            // Third-pass call for the entity named by GetCachedString188, cached in
            // ConfigureEntity52.
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), ColumnDefinitions.ConfigureEntity52 ?? (ColumnDefinitions.ConfigureEntity52 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleFour)));

            // Third-pass call for the entity named by GetCachedString190, cached in
            // ConfigureEntity53.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ColumnDefinitions.ConfigureEntity53 ?? (ColumnDefinitions.ConfigureEntity53 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationPairA)));

            // Third-pass call for the entity named by GetCachedString191, cached in
            // ConfigureEntity54.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ColumnDefinitions.ConfigureEntity54 ?? (ColumnDefinitions.ConfigureEntity54 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationPairB)));

            // Third-pass call for the entity named by GetCachedString193, cached in
            // ConfigureEntity55.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ColumnDefinitions.ConfigureEntity55 ?? (ColumnDefinitions.ConfigureEntity55 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleFive)));

            // This is the last of the 56 cached delegates, ConfigureEntity1 through
            // ConfigureEntity56. Each is created at most once per process and is then shared by
            // every later build of this model.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), ColumnDefinitions.ConfigureEntity56 ?? (ColumnDefinitions.ConfigureEntity56 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleSix)));
        }
    }
}
