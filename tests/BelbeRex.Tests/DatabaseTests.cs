using BelbeRex._0.DB.DbModel;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Migrations;
using Xunit;

namespace BelbeRex.Tests;

[Collection("Database")]
public class DatabaseTests
{
    private static List<string> Names(SqliteConnection connection, string type)
    {
        using var command = connection.CreateCommand();
        command.CommandText = "SELECT name FROM sqlite_master WHERE type = $type";
        command.Parameters.AddWithValue("$type", type);
        var names = new List<string>();
        using var reader = command.ExecuteReader();
        while (reader.Read())
            names.Add(reader.GetString(0));
        return names;
    }

    [Fact]
    public void NewDatabaseIsEncryptedAndHoldsEveryMappedTable()
    {
        var path = BackupPaths.GetBackupFilePath();
        using (var plain = new SqliteConnection($"Data Source={path}"))
        {
            plain.Open();
            var error = Assert.Throws<SqliteException>(() => Names(plain, "table"));
            Assert.Equal(26, error.SqliteErrorCode);
        }
        SqliteConnection.ClearAllPools();

        using var keyed = new SqliteConnection($"Data Source={path};Password={DatabaseMigrator.ComputeKeyHash()}");
        keyed.Open();
        var tables = Names(keyed, "table");
        using var context = new AppDbContext();
        foreach (var entity in context.Model.GetEntityTypes().Where(e => e.GetTableName() != null))
            Assert.Contains(entity.GetTableName(), tables);
    }
}
