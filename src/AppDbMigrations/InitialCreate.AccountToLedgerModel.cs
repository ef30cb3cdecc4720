using System;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
#if INITIALCREATE_ACCOUNTTOLEDGERMODEL_UP_DOWN
        // Duplicate Up/Down of InitialCreate, another schema's tables: kept out of the build.
        // The built Up and Down are in InitialCreate.cs.
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Decimal values are kept as TEXT, so EF Core reads them back as exact decimals. SQL
            // arithmetic over them, such as SUM in the views, converts them to floating point
            // first.
            migrationBuilder.CreateTable(
                name: "Account",
                columns: table => new
                {
                    AccountId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Balance = table.Column<decimal>(type: "TEXT", nullable: false),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsSynced = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Account", x => x.AccountId);
                });

            migrationBuilder.CreateTable(
                name: "Category",
                columns: table => new
                {
                    CategoryId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Icon = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    IsDefault = table.Column<bool>(type: "INTEGER", nullable: true),
                    IsActive = table.Column<bool>(type: "INTEGER", nullable: true),
                    DisplayOrder = table.Column<int>(type: "INTEGER", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsSynced = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Category", x => x.CategoryId);
                });

            // Autoincrement keeps SQLite from reusing ids of deleted rows.
            migrationBuilder.CreateTable(
                name: "GoogleDriveOauthConfig",
                columns: table => new
                {
                    GoogleDriveOauthConfigId = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    OauthClientJson = table.Column<string>(type: "TEXT", nullable: false),
                    FolderId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GoogleDriveOauthConfig", x => x.GoogleDriveOauthConfigId);
                });

            // Name here is not unique, so unlike accounts two liabilities may share a name.
            migrationBuilder.CreateTable(
                name: "Liability",
                columns: table => new
                {
                    LiabilityId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    LiabilityTypeId = table.Column<string>(type: "TEXT", nullable: false),
                    CreditLimit = table.Column<decimal>(type: "TEXT", nullable: false),
                    DueDate = table.Column<int>(type: "INTEGER", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsSynced = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Liability", x => x.LiabilityId);
                });

            migrationBuilder.CreateTable(
                name: "LiabilityType",
                columns: table => new
                {
                    LiabilityTypeId = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    IsSynced = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LiabilityType", x => x.LiabilityTypeId);
                });

            migrationBuilder.CreateTable(
                name: "SyncMetadata",
                columns: table => new
                {
                    SyncMetadataId = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EntityType = table.Column<string>(type: "TEXT", nullable: false),
                    EntityId = table.Column<int>(type: "INTEGER", nullable: false),
                    AccountId = table.Column<int>(type: "INTEGER", nullable: false),
                    ServerUpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LocalUpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Checksum = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SyncMetadata", x => x.SyncMetadataId);
                });

            // Deleting a Category row deletes its transactions through the cascade below. Setting
            // IsDeleted keeps them in place.
            migrationBuilder.CreateTable(
                name: "Transaction",
                columns: table => new
                {
                    TransactionId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CategoryId = table.Column<string>(type: "TEXT", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false),
                    Amount = table.Column<decimal>(type: "TEXT", nullable: false),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: true),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true),
                    IsSynced = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Transaction", x => x.TransactionId);
                    // CategoryId is required, so every transaction must point at an existing
                    // category row.
                    table.ForeignKey(
                        name: "FK_Transaction_Category_CategoryId",
                        column: x => x.CategoryId,
                        principalTable: "Category",
                        principalColumn: "CategoryId",
                        onDelete: ReferentialAction.Cascade);
                });

            // TransactionId is the key, so a transaction has at most one DebtPayment row. This
            // keeps the one-to-one join in vw_AllDebtPayments from duplicating amounts.
            migrationBuilder.CreateTable(
                name: "DebtPayment",
                columns: table => new
                {
                    TransactionId = table.Column<string>(type: "TEXT", nullable: false),
                    LiabilityId = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false).Annotation("Relational:ColumnType", "TEXT"),
                    ParentTransactionId = table.Column<int>(type: "INTEGER", nullable: false).Annotation("Relational:ColumnType", "INTEGER"),
                    ChildTransactionId = table.Column<int>(type: "INTEGER", nullable: false).Annotation("Relational:ColumnType", "INTEGER"),
                    Type = table.Column<string>(type: "TEXT", nullable: false).Annotation("Relational:ColumnType", "TEXT"),
                    InterestRate = table.Column<decimal>(type: "TEXT", nullable: true).Annotation("Relational:ColumnType", "TEXT"),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: true).Annotation("Relational:ColumnType", "INTEGER"),
                    DeletedAt = table.Column<DateTime>(type: "TEXT", nullable: true).Annotation("Relational:ColumnType", "TEXT"),
                    IsSynced = table.Column<DateTime>(type: "TEXT", nullable: false).Annotation("Relational:ColumnType", "TEXT"),
                    GroupId = table.Column<int>(type: "INTEGER", nullable: false).Annotation("Relational:ColumnType", "INTEGER")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DebtPayment", x => x.TransactionId);
                    // Removing a Liability row removes all of its debt payments.
                    table.ForeignKey(
                        name: "FK_DebtPayment_Liability_LiabilityId",
                        column: x => x.LiabilityId,
                        principalTable: "Liability",
                        principalColumn: "LiabilityId",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Liability debt payments");

            // The composite key stops the same parent and child pair from being linked twice.
            migrationBuilder.CreateTable(
                name: "TransactionLink",
                columns: table => new
                {
                    ParentTransactionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false),
                    ChildTransactionId = table.Column<string>(type: EncodedStringTable.GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(EncodedStringTable.GetCachedString872(), x => new { x.ParentTransactionId, x.ChildTransactionId });
                    // Restrict means a transaction cannot be deleted while any link still refers
                    // to it, as either parent or child. Links must be removed first.
                    table.ForeignKey(
                        name: EncodedStringTable.GetCachedString873(),
                        column: x => x.ChildTransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865(),
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: EncodedStringTable.GetCachedString874(),
                        column: x => x.ParentTransactionId,
                        principalTable: EncodedStringTable.GetCachedString94(),
                        principalColumn: EncodedStringTable.GetCachedString865(),
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Account_AccountId",
                table: "Account",
                column: "AccountId");

            migrationBuilder.CreateIndex(
                name: "IX_Account_IsDeleted",
                table: "Account",
                column: "IsDeleted");

            // Name is nullable, and SQLite allows any number of NULLs in a unique index, so
            // several unnamed accounts can exist while named ones must differ.
            migrationBuilder.CreateIndex(
                name: "IX_Account_Name",
                table: "Account",
                column: "Name",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Category_CategoryId",
                table: "Category",
                column: "CategoryId");

            migrationBuilder.CreateIndex(
                name: "IX_Category_IsDeleted",
                table: "Category",
                column: "IsDeleted");

            migrationBuilder.CreateIndex(
                name: "IX_DebtPayment_LiabilityId",
                table: "DebtPayment",
                column: "LiabilityId");

            migrationBuilder.CreateIndex(
                name: "IX_Liability_IsDeleted",
                table: "Liability",
                column: "IsDeleted");

            migrationBuilder.CreateIndex(
                name: "IX_Liability_LiabilityId",
                table: "Liability",
                column: "LiabilityId");

            // Non-unique index used for lookups by name only.
            migrationBuilder.CreateIndex(
                name: "IX_Liability_Name",
                table: "Liability",
                column: "Name");

            migrationBuilder.CreateIndex(
                name: "IX_Transaction_CategoryId",
                table: "Transaction",
                column: "CategoryId");

            // Supports the date-range filtering done on the daily and category views.
            migrationBuilder.CreateIndex(
                name: "IX_Transaction_CreatedAt",
                table: "Transaction",
                column: "CreatedAt");

            // Supports the IsDeleted filters used by the views and queries.
            migrationBuilder.CreateIndex(
                name: "IX_Transaction_IsDeleted",
                table: "Transaction",
                column: "IsDeleted");

            // One row per non-deleted borrow or lend entry, with RepaidAmount as the sum of non-deleted repayment and
            // interest_paid rows whose ParentTransactionId equals the entry's ChildTransactionId.
            // The subquery groups by type as well, so repayments and interest arrive as separate
            // rows and the outer SUM adds them. Example: a borrow with ChildTransactionId 7,
            // repayments of 100 and 50 and interest of 10 all pointing at 7 gives 150 + 10 = 160.
            // An entry with no payments gets 0 through IFNULL rather than null.
            migrationBuilder.CreateView(
                name: "vw_CurrentDebtOutstanding",
                schema: "public",
                columns: new[] { "ChildTransactionId", "LiabilityId", "Type", "InterestRate", "CreatedAt", "ParentTransactionId", "GroupId", "RepaidAmount" },
                comment: "Loan remaining balances",
                sql: @"
    SELECT 
        dp.ChildTransactionId,
        dp.LiabilityId,
        dp.Type COLLATE NOCASE AS Type,
        dp.InterestRate,
        dp.CreatedAt,
        dp.ParentTransactionId,
        dp.GroupId,  
        IFNULL(SUM(rep.rep_amt), 0) AS RepaidAmount
    FROM vw_AllDebtPayments dp
    LEFT JOIN (
        SELECT 
            ParentTransactionId,
            Type COLLATE NOCASE AS Type, 
            SUM(Amount) AS rep_amt
        FROM vw_AllDebtPayments
        WHERE LOWER(Type) IN ('repayment', 'interest_paid') COLLATE NOCASE AND (IsDeleted = 0 OR IsDeleted IS NULL)
        GROUP BY ParentTransactionId, Type
    ) AS rep ON dp.ChildTransactionId = rep.ParentTransactionId
    WHERE LOWER(dp.Type) IN ('borrow', 'lend') COLLATE NOCASE AND (dp.IsDeleted = 0 OR dp.IsDeleted IS NULL)
    GROUP BY dp.ChildTransactionId, dp.LiabilityId, dp.Type, dp.InterestRate, dp.CreatedAt, dp.ParentTransactionId, dp.GroupId");

            // Joins each DebtPayment to its own Transaction row through the shared TransactionId
            // key. Amount, note and dates come from the transaction, and type, liability and links
            // come from the payment. With LEFT JOIN a payment whose transaction row is missing
            // still appears, with null Amount, and SUM in the view above skips such rows.
            migrationBuilder.CreateView(
                name: "vw_AllDebtPayments",
                schema: "public",
                columns: new[] { "AccountId", "CategoryId", "CreatedAt", "Type", "Amount", "Note", "IsDeleted", "DeletedAt", "IsSynced", "DebtPaymentId", "LiabilityId", "ParentTransactionId", "ChildTransactionId", "InterestRate", "GroupId" },
                comment: "Debt/Loan Payments",
                sql: @"
                SELECT 
        NULL AS AccountId,
        c.CategoryId,t.CreatedAt,
        dp.Type COLLATE NOCASE AS Type,
        t.Amount,t.Note,t.IsDeleted,t.DeletedAt,t.IsSynced,
        dp.TransactionId AS DebtPaymentId,
        dp.LiabilityId,
        dp.ParentTransactionId,
        dp.ChildTransactionId,
        dp.InterestRate,dp.GroupId
    FROM DebtPayment dp
    LEFT JOIN [Transaction] t ON t.TransactionId = dp.TransactionId
    LEFT JOIN Category c ON c.CategoryId = t.CategoryId");

            // DATE() drops the time part, so all transactions of one calendar day fall into one
            // row. Net adds income and subtracts every other type, not only expense. Example: on
            // one day, income of 500 and expense of 120 give income 500, expense 120 and net 380.
            // A row with a type that is neither would lower net without showing in expense.
            migrationBuilder.CreateView(
                name: "vw_DailyBreakdown",
                columns: new[] { "date", "income", "expense", "net" },
                comment: "Filter by date range on view",
                sql: @"
    SELECT 
        DATE(t.CreatedAt) AS date,
        SUM(CASE WHEN LOWER(t.Type) = 'income' COLLATE NOCASE THEN t.Amount ELSE 0 END) AS income,
        SUM(CASE WHEN LOWER(t.Type) = 'expense' COLLATE NOCASE THEN t.Amount ELSE 0 END) AS expense,
        SUM(CASE WHEN LOWER(t.Type) = 'income' COLLATE NOCASE THEN t.Amount ELSE -t.Amount END) AS net
    FROM [Transaction] t 
    WHERE (t.IsDeleted = 0 OR t.IsDeleted IS NULL)
    GROUP BY DATE(t.CreatedAt)
    ORDER BY date DESC");

            // Grouping also by transaction CreatedAt and IsDeleted gives one row per category for
            // each distinct transaction timestamp and deletion state. Callers filter by date and
            // deletion on these columns and then sum amount again per category. A category with no
            // transactions appears once, with null amount and null transaction columns.
            migrationBuilder.CreateView(
                name: "vw_CategoryBreakdown",
                columns: new[] { "CategoryId", "Name", "Icon", "type", "amount", "categoryCreatedAt", "transactionCreatedAt", "categoryIsDeleted", "transactionIsDeleted" },
                comment: "Filter by date range on view",
                sql: @"
    SELECT 
        c.CategoryId,
        c.Name,
        c.Icon,
        c.Type COLLATE NOCASE AS type,
        SUM(t.Amount) AS amount,
        c.CreatedAt AS categoryCreatedAt,
        t.CreatedAt AS transactionCreatedAt,c.IsDeleted AS categoryIsDeleted,t.IsDeleted AS transactionIsDeleted
    FROM Category c 
    LEFT JOIN [Transaction] t ON t.CategoryId = c.CategoryId 
    GROUP BY c.CategoryId, c.Name, c.Icon, c.Type,c.CreatedAt,t.CreatedAt,c.IsDeleted,t.IsDeleted");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the tables and then the views.
            migrationBuilder.DropTable(
                name: "Account");

            migrationBuilder.DropTable(
                name: "DebtPayment");

            migrationBuilder.DropTable(
                name: "GoogleDriveOauthConfig");

            migrationBuilder.DropTable(
                name: "LiabilityType");

            migrationBuilder.DropTable(
                name: "SyncMetadata");

            migrationBuilder.DropTable(
                name: "TransactionLink");

            migrationBuilder.DropTable(
                name: "Transaction");

            migrationBuilder.DropTable(
                name: "Liability");

            migrationBuilder.DropTable(
                name: "Category");

            migrationBuilder.DropView(
                name: "vw_CurrentDebtOutstanding");

            migrationBuilder.DropView(
                name: "vw_AllDebtPayments");

            migrationBuilder.DropView(
                name: "vw_DailyBreakdown");

            migrationBuilder.DropView(
                name: "vw_CategoryBreakdown");
        }
#endif

        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Model configuration for one entity. It sets the key, column types, indexes and table
            /// name through EntityTypeBuilder. Every column type comes from the same lookup, so
            /// changing that lookup changes the type of every column built here.
            /// </summary>
            internal void ConfigureCoreTable(EntityTypeBuilder b)
            {
                // Generated on add, so EF Core fills this key when an entity is added without one.
                b.Property<string>(EncodedStringTable.GetCachedString55())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime?>(EncodedStringTable.GetCachedString876())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString99())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                // Required, with at most 100 characters. EF Core checks the length on save only
                // through validation, because SQLite TEXT does not enforce it.
                b.Property<string>(EncodedStringTable.GetCachedString877())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString878())
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString879())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString54())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString55());

                b.HasIndex(EncodedStringTable.GetCachedString99());

                // Unique index, so a second row with an equal value fails on insert. On this
                // entity only this index is unique.
                b.HasIndex(EncodedStringTable.GetCachedString54())
                    .IsUnique();

                b.ToTable(EncodedStringTable.GetCachedString86());
            }

            /// <summary>
            /// Keyed on its own generated column. The three indexes below are not unique.
            /// </summary>
            internal void ConfigureExtendedTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString145())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString55())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString103())
                    .IsRequired()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString199())
                    .IsRequired()
                    .HasMaxLength(500)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString785())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString198())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<bool>(EncodedStringTable.GetCachedString881())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<string>(EncodedStringTable.GetCachedString786())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString99())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString196())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString787())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                // Capped at 20 characters, the shortest limit on this entity.
                b.Property<string>(EncodedStringTable.GetCachedString788())
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString145());

                b.HasIndex(EncodedStringTable.GetCachedString55());

                b.HasIndex(EncodedStringTable.GetCachedString103());

                b.HasIndex(EncodedStringTable.GetCachedString99());

                b.ToTable(EncodedStringTable.GetCachedString87());
            }

            /// <summary>
            /// Small entity with a generated key and no indexes beyond the key.
            /// </summary>
            internal void ConfigureShortTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString103())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString760())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString882())
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString103());

                b.ToTable(EncodedStringTable.GetCachedString72());
            }

            /// <summary>
            /// Integer key generated on add. The other int and bool columns map to the
            /// INTEGER-style type used for flags and counts.
            /// </summary>
            internal void ConfigureNumericTable(EntityTypeBuilder b)
            {
                b.Property<int>(EncodedStringTable.GetCachedString883())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<string>(EncodedStringTable.GetCachedString884())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString885())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString886())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString887())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString888())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<int>(EncodedStringTable.GetCachedString889())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<bool>(EncodedStringTable.GetCachedString890())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<DateTime?>(EncodedStringTable.GetCachedString891())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<int>(EncodedStringTable.GetCachedString892())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.HasKey(EncodedStringTable.GetCachedString883());

                b.ToTable(EncodedStringTable.GetCachedString73());
            }

            /// <summary>
            /// Three required text columns with no length limit, plus two non-unique indexes.
            /// </summary>
            internal void ConfigureIndexedTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString893())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString55())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString894())
                    .IsRequired()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString791())
                    .IsRequired()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString790())
                    .IsRequired()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString99())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString792())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<bool>(EncodedStringTable.GetCachedString895())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString893());

                b.HasIndex(EncodedStringTable.GetCachedString55());

                b.HasIndex(EncodedStringTable.GetCachedString99());

                b.ToTable(EncodedStringTable.GetCachedString88());
            }

            /// <summary>
            /// Length limits of 100 and 15 apply to the optional columns, and only one column is
            /// required.
            /// </summary>
            internal void ConfigureLookupTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString896())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString55())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString789())
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString61())
                    .HasMaxLength(100)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString99())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString897())
                    .HasMaxLength(15)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString896());

                b.HasIndex(EncodedStringTable.GetCachedString55());

                b.HasIndex(EncodedStringTable.GetCachedString99());

                b.ToTable(EncodedStringTable.GetCachedString89());
            }

            /// <summary>
            /// The nullable int column allows "no value", unlike the other int columns here.
            /// </summary>
            internal void ConfigureFlagTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString157())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString760())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<int>(EncodedStringTable.GetCachedString898())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<bool>(EncodedStringTable.GetCachedString899())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<int?>(EncodedStringTable.GetCachedString900())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<int>(EncodedStringTable.GetCachedString901())
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<string>(EncodedStringTable.GetCachedString882())
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString157());

                b.ToTable(EncodedStringTable.GetCachedString74());
            }

            /// <summary>
            /// This key is generated on add, and a separate unique index on a length-limited column
            /// enforces a second identity.
            /// </summary>
            internal void ConfigureUniqueCodeTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString99())
                    .ValueGeneratedOnAdd()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString779())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString902())
                    .HasMaxLength(1000)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString903())
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString879())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString110())
                    .HasMaxLength(50)
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<int?>(EncodedStringTable.GetCachedString782())
                    .HasMaxLength(50)
                    .HasColumnType(EncodedStringTable.GetCachedString202());

                b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasKey(EncodedStringTable.GetCachedString99());

                // Unique index. SQLite still allows several rows where this column is null.
                b.HasIndex(EncodedStringTable.GetCachedString110())
                    .IsUnique();

                b.ToTable(EncodedStringTable.GetCachedString75());
            }

            /// <summary>
            /// Entity read from a view rather than a table. No key is set here.
            /// </summary>
            internal void ConfigureViewTable(EntityTypeBuilder b)
            {
                b.Property<double>(EncodedStringTable.GetCachedString768())
                    .HasColumnType(EncodedStringTable.GetCachedString234());

                b.Property<DateTime>(EncodedStringTable.GetCachedString709())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<double>(EncodedStringTable.GetCachedString767())
                    .HasColumnType(EncodedStringTable.GetCachedString234());

                b.Property<string>(EncodedStringTable.GetCachedString157())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString766())
                    .IsRequired()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString883())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString765())
                    .IsRequired()
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString160())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.Property<string>(EncodedStringTable.GetCachedString114())
                    .HasColumnType(EncodedStringTable.GetCachedString197());

                b.HasIndex(EncodedStringTable.GetCachedString157());

                // A null table name tells EF Core not to create or migrate a table for this
                // entity.
                b.ToTable((string)null);

                // Maps queries to the named view. The null schema keeps the default schema.
                b.ToView(EncodedStringTable.GetCachedString904(), (string)null);
            }
        }
    }
}
