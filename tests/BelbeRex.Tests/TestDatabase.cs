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

/// <summary>Parties and items made for the document and ledger tests.</summary>
public static class TestData
{
    public static Address Address(string state)
    {
        using var db = new AppDbContext();
        return new() { AddressTypeId = db.AddressTypes.First().AddressTypeId, Address_ = "1 Road", Locality = "Centre", City = "Town", District = "District", State = state, Country = "India", ZipCode = "600001", DefaultAddress = true };
    }

    public static string Party(TransactionEntityType type, string state = null)
    {
        using var db = new AppDbContext();
        var firm = new Firm { FirmName = type + " " + Guid.NewGuid().ToString("N")[..6] };
        if (state != null) firm.Addresses = new List<Address> { Address(state) };
        var entity = new TransactionEntity
        {
            TransEntityName = firm.FirmName, TransEntityDescription = "", TransEntityByFirm = firm, PartyEntityType = TransactionEntityTypes.Firm,
            TransactionCategory = db.TransactionCategories.FirstOrDefault(c => c.TransactionType == type) ?? new TransactionCategory { Name = type.ToString(), TransactionType = type },
        };
        db.TransactionEntity.Add(entity);
        db.SaveChanges();
        return entity.TransEntityId;
    }

    public static string Item()
    {
        using var db = new AppDbContext();
        var code = "I" + Guid.NewGuid().ToString("N")[..6];
        var stock = new Stock { StockNo = code, Description = "Material", Rate = 100, TaxCategory = new TaxCategory { TaxCode = code, TaxRate = 18 } };
        db.Stocks.Add(stock);
        db.SaveChanges();
        return stock.StockId;
    }
}
