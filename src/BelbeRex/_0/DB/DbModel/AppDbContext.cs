/*
 * EF Core context for the application's SQLite database file. A static constructor initialises the
 * native SQLite bundle once per process. Each instance then builds its connection from the backup
 * file path and a computed key hash, with foreign keys enforced. Tables are exposed as DbSet
 * properties, while OnModelCreating hands each entity's keys, relations and columns to a separate
 * configuration class rather than defining them here. Db.Context holds one shared instance of this
 * class.
 */
using BelbeRex._0.DB.DbConfig;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Migrations;

namespace BelbeRex._0.DB.DbModel;

public class AppDbContext : DbContext
{
    /// <summary>
    /// The static constructor runs once, before the first instance is created. Batteries_V2.Init
    /// registers the native SQLite provider that Microsoft.Data.Sqlite needs, so it has to happen
    /// before any connection is opened.
    /// </summary>
    static AppDbContext()
    {
        SQLitePCL.Batteries_V2.Init();
    }

    public DbSet<Account> Accounts { get; set; }
    public DbSet<Address> Addresses { get; set; }
    public DbSet<AddressTypes> AddressTypes { get; set; }
    public DbSet<DocTypes> DocTypes { get; set; }
    public DbSet<Firm> Firms { get; set; }
    public DbSet<Ledger> Ledgers { get; set; }
    public DbSet<StockLedger> StockLedgers { get; set; }
    public DbSet<PaymentDetails> PaymentDetails { get; set; }
    public DbSet<AdjustmentTaxAllocation> AdjustmentTaxAllocations { get; set; }
    public DbSet<TransactionEntity> TransactionEntity { get; set; }
    public DbSet<Stock> Stocks { get; set; }
    public DbSet<TaxCategory> TaxCategories { get; set; }
    public DbSet<TaxCategoryRateHistory> TaxCategoryRateHistories { get; set; }
    public DbSet<TransactionDetails> TransactionDetails { get; set; }
    public DbSet<Transactions> Transactions { get; set; }
    public DbSet<Unit> Units { get; set; }
    public DbSet<Contacts> Contacts { get; set; }
    public DbSet<BankAccounts> BankAccounts { get; set; }
    public DbSet<StockCategories> StockCategories { get; set; }
    public DbSet<TransactionCategory> TransactionCategories { get; set; }
    public DbSet<UserType> UserTypes { get; set; }
    public DbSet<User> Users { get; set; }
    public DbSet<TempData> TempData { get; set; }
    public DbSet<BackupSettings> BackupSettings { get; set; }
    public DbSet<Permission> Permissions { get; set; }
    public DbSet<AppConfig> AppConfigs { get; set; }
    public DbSet<PincodeCache> PincodeCache { get; set; }
    public DbSet<GLAccountType> GLAccountTypes { get; set; }
    public DbSet<GLAccount> GLAccounts { get; set; }
    public DbSet<JournalEntry> JournalEntries { get; set; }
    public DbSet<JournalEntryLine> JournalEntryLines { get; set; }

    /// <summary>
    /// EF Core calls OnConfiguring for each new context instance, so the file path and key hash are
    /// computed again every time a context is created.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        optionsBuilder.ConfigureWarnings(warnings =>
        {
            // EF Core raises PendingModelChangesWarning when the model differs from the latest
            // migration snapshot. Ignoring it stops that difference from being reported through
            // this warning.
            warnings.Ignore(RelationalEventId.PendingModelChangesWarning);
        });
        // The connection string has three parts. Data Source comes from
        // BackupPaths.GetBackupFilePath. Foreign Keys=True makes SQLite enforce the relations the
        // configurations declare, so deletes and inserts that break them fail. Password comes from
        // DatabaseMigrator.ComputeKeyHash, and Microsoft.Data.Sqlite passes it as the database key
        // when the connection opens.
        optionsBuilder.UseSqlite($"Data Source={BackupPaths.GetBackupFilePath()};Foreign Keys=True;Password={DatabaseMigrator.ComputeKeyHash()};");
    }

    /// <summary>
    /// The configuration class names do not all match the entity names, for example
    /// PartyEntityConfiguration. Check each class's generic type before changing a mapping. A new
    /// entity is mapped by adding its configuration here, and it needs a DbSet above to be queried
    /// through the context.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ApplyConfiguration(new AccountConfiguration());
        modelBuilder.ApplyConfiguration(new AddressConfiguration());
        modelBuilder.ApplyConfiguration(new AddressTypeConfiguration());
        modelBuilder.ApplyConfiguration(new DocTypeConfiguration());
        modelBuilder.ApplyConfiguration(new FirmConfiguration());
        modelBuilder.ApplyConfiguration(new LedgerConfiguration());
        modelBuilder.ApplyConfiguration(new StockLedgerConfiguration());
        modelBuilder.ApplyConfiguration(new PaymentDetailsConfiguration());
        modelBuilder.ApplyConfiguration(new AdjustmentTaxAllocationConfiguration());
        modelBuilder.ApplyConfiguration(new PartyEntityConfiguration());
        modelBuilder.ApplyConfiguration(new StockConfiguration());
        modelBuilder.ApplyConfiguration(new TaxCategoryConfiguration());
        modelBuilder.ApplyConfiguration(new TaxCategoryRateHistoryConfiguration());
        modelBuilder.ApplyConfiguration(new TransactionDetailsConfiguration());
        modelBuilder.ApplyConfiguration(new TransactionsConfiguration());
        modelBuilder.ApplyConfiguration(new UnitConfiguration());
        modelBuilder.ApplyConfiguration(new ContactsConfiguration());
        modelBuilder.ApplyConfiguration(new BankAccountConfiguration());
        modelBuilder.ApplyConfiguration(new StockCategoryConfiguration());
        modelBuilder.ApplyConfiguration(new FirmAccountCategoryConfiguration());
        modelBuilder.ApplyConfiguration(new UserTypeConfiguration());
        modelBuilder.ApplyConfiguration(new UserConfiguration());
        modelBuilder.ApplyConfiguration(new PermissionConfiguration());
        modelBuilder.ApplyConfiguration(new AppConfigConfiguration());
        modelBuilder.ApplyConfiguration(new TempDataConfiguration());
        modelBuilder.ApplyConfiguration(new PincodeCacheConfiguration());
        modelBuilder.ApplyConfiguration(new GLAccountTypeConfiguration());
        modelBuilder.ApplyConfiguration(new GLAccountConfiguration());
        modelBuilder.ApplyConfiguration(new JournalEntryConfiguration());
        modelBuilder.ApplyConfiguration(new JournalEntryLineConfiguration());
    }
}
