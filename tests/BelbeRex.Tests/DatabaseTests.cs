/*
 * Tests that the SQLite database is created encrypted, that its schema matches the EF model, and
 * that applying migrations a second time changes nothing. Each test opens the shared database
 * file, either directly with a keyed SqliteConnection or through AppDbContext. Query is the
 * raw-SQL helper the tests share. EveryEntityIsWrittenAndReadBack writes one row per mapped
 * entity, reads each back and then deletes it, so the shared file ends as it started.
 */
using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Migrations;
using Xunit;

namespace BelbeRex.Tests;

/// <summary>
/// xUnit does not run tests in the same collection in parallel, so these tests take turns on the
/// one database file.
/// </summary>
[Collection("Database")]
public class DatabaseTests
{
    /// <summary>
    /// Returns each row as its column values joined with "|". For example, a row holding 3 and "x"
    /// becomes "3|x".
    /// </summary>
    private static List<string> Query(SqliteConnection connection, string sql, params (string Name, object Value)[] parameters)
    {
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, value);
        var rows = new List<string>();
        using var reader = command.ExecuteReader();
        while (reader.Read())
            rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i))));
        return rows;
    }

    /// <summary>
    /// Opens the backup file with the migrator's key hash as the password, the way the application
    /// opens it.
    /// </summary>
    private static SqliteConnection OpenKeyed() =>
        new($"Data Source={BackupPaths.GetBackupFilePath()};Password={DatabaseMigrator.ComputeKeyHash()}");

    [Fact]
    public void NewDatabaseIsEncryptedAndHoldsEveryMappedTableAndBothViews()
    {
        const string names = "SELECT name FROM sqlite_master WHERE type = $type";
        using (var plain = new SqliteConnection($"Data Source={BackupPaths.GetBackupFilePath()}"))
        {
            plain.Open();
            // Without the key the file cannot be read as a database; SQLite error 26 is "file is
            // not a database".
            var error = Assert.Throws<SqliteException>(() => Query(plain, names, ("$type", "table")));
            Assert.Equal(26, error.SqliteErrorCode);
        }
        // Clears the pool so the unkeyed connection is not reused when the file is opened again
        // with the key.
        SqliteConnection.ClearAllPools();

        using var keyed = OpenKeyed();
        keyed.Open();
        var tables = Query(keyed, names, ("$type", "table"));
        using var context = new AppDbContext();
        foreach (var entity in context.Model.GetEntityTypes().Where(e => e.GetTableName() != null))
            Assert.Contains(entity.GetTableName(), tables);
        Assert.Equal(new[] { "LedgerEntries", "StockLedgerView" }, Query(keyed, names, ("$type", "view")).Order());
        // EF selects every column the two view entities map.
        context.Ledgers.ToList();
        context.StockLedgers.ToList();

        // The connection check opens the file: it passes here, and fails where the key opens none.
        Assert.Equal("Success", DbOperations.CheckDatabaseConnection(null));
        var dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        // Points the data folder to a subfolder, so the backup path moves and the real file is
        // left untouched.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(dataHome, "other"));
        try
        {
            File.WriteAllText(BackupPaths.GetBackupFilePath(), "not a database");
            Assert.StartsWith("Save failed", DbOperations.CheckDatabaseConnection(null));
        }
        finally { Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome); }
    }

    [Fact]
    public void SecondRunChangesNothing()
    {
        // Takes each schema object's type, name and SQL text, plus one row of seeded-table counts,
        // so any change to the schema or the seed data shows up as a difference.
        const string snapshot = @"SELECT type || name || IFNULL(sql, '') FROM sqlite_master
            UNION ALL SELECT 'rows' || (SELECT COUNT(*) FROM AddressTypes) || (SELECT COUNT(*) FROM UserTypes)
              || (SELECT COUNT(*) FROM TransactionCategories) || (SELECT COUNT(*) FROM GLAccountTypes)
              || (SELECT COUNT(*) FROM GLAccounts) || (SELECT COUNT(*) FROM DocTypes)";
        using var keyed = OpenKeyed();
        keyed.Open();
        var before = Query(keyed, snapshot);
        using (var context = new AppDbContext())
            DbMigrator.ApplyMigrations(context);
        Assert.Equal(before, Query(keyed, snapshot));
    }

    [Fact]
    public void SetupFindsItsReferenceRows()
    {
        using var context = new AppDbContext();
        Assert.NotNull(context.AddressTypes.First(x => x.TypeName == "Head Office"));
        Assert.NotNull(context.UserTypes.First(x => x.Name == "Admin"));
        Assert.NotNull(context.UserTypes.First(x => x.Name == "User"));
        Assert.NotNull(context.TransactionCategories.First(x => x.TransactionType == TransactionEntityType.Main));
    }

    [Fact]
    public void EveryEntityIsWrittenAndReadBack()
    {
        using var context = new AppDbContext();
        // One connection for the whole test, so foreign keys can be off: each entity is written
        // alone, and removed again so the shared database is left as it was.
        context.Database.OpenConnection();
        context.Database.ExecuteSqlRaw("PRAGMA foreign_keys = OFF");
        var written = new List<object>();
        foreach (var entityType in context.Model.GetEntityTypes().Where(e => e.FindPrimaryKey() != null && !e.IsPropertyBag))
        {
            var entity = Activator.CreateInstance(entityType.ClrType);
            // && binds tighter than ||: this selects every non-key property with a CLR property,
            // plus string keys the constructor left null. Other keys keep whatever value the
            // constructor set.
            foreach (var property in entityType.GetProperties().Where(p => p.PropertyInfo != null && !p.IsPrimaryKey() || p.ClrType == typeof(string) && p.IsPrimaryKey() && p.PropertyInfo.GetValue(entity) == null))
            {
                var type = Nullable.GetUnderlyingType(property.ClrType) ?? property.ClrType;
                // Fits strings to the column's maximum length. For "Code" with a maximum of 3,
                // "vCode" is cut to "vCo"; with no maximum, the whole of "vCode" is kept.
                object value = type == typeof(string) ? ("v" + property.Name)[..Math.Min(property.GetMaxLength() ?? 99, property.Name.Length + 1)]
                    : type.IsEnum ? Enum.GetValues(type).Cast<object>().Last()
                    : type == typeof(DateTime) ? new DateTime(2026, 1, 2, 3, 4, 5)
                    : type == typeof(bool) ? true
                    // Negative in a unique index (TransactionNumber), clear of the documents other tests save.
                    : Convert.ChangeType(property.GetContainingIndexes().Any(i => i.IsUnique) ? -7 : 7, type);
                property.PropertyInfo.SetValue(entity, value);
            }
            context.Add(entity);
            written.Add(entity);
        }
        context.SaveChanges();
        // Clears the tracker so that Find reads from the database and does not return the
        // instances that were just saved.
        context.ChangeTracker.Clear();

        foreach (var entity in written)
        {
            var entityType = context.Model.FindEntityType(entity.GetType());
            var key = entityType.FindPrimaryKey().Properties.Select(p => p.PropertyInfo.GetValue(entity)).ToArray();
            var read = context.Find(entity.GetType(), key);
            Assert.NotNull(read);
            foreach (var property in entityType.GetProperties().Where(p => p.PropertyInfo != null))
                Assert.Equal(property.PropertyInfo.GetValue(entity), property.PropertyInfo.GetValue(read));
        }
        // Only the entities loaded by Find are still tracked at this point, so this deletes
        // exactly the rows the test wrote.
        context.RemoveRange(context.ChangeTracker.Entries().Select(e => e.Entity).ToList());
        context.SaveChanges();
        // Foreign keys are turned back on before the context is disposed, because the connection
        // may be used again.
        context.Database.ExecuteSqlRaw("PRAGMA foreign_keys = ON");
    }
}
