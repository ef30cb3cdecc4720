using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using Xunit;

namespace BelbeRex.Tests;

/// <summary>
/// All database tests share this collection: the database path is process-wide, so they run one
/// after another on one database in a fresh temporary folder.
/// </summary>
[CollectionDefinition("Database")]
public class DatabaseCollection : ICollectionFixture<TestDatabase>
{
}

/// <summary>
/// Points LocalApplicationData (XDG_DATA_HOME) at a new temporary folder before the first database
/// use, then builds the schema as start-up does: the model's tables, then DbMigrator.
/// </summary>
public class TestDatabase
{
    public string DataFolder { get; }

    public TestDatabase()
    {
        DataFolder = Path.Combine(Path.GetTempPath(), "belberex-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(DataFolder);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataFolder);
        using var context = new AppDbContext();
        context.Database.EnsureCreated();
        DbMigrator.ApplyMigrations(context);
    }
}
