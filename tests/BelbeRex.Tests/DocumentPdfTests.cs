using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Migrations;
using Xunit;

namespace BelbeRex.Tests;

/// <summary>
/// The PDF documents: a saved bill through the print window's path (LoadForPrint, GetDocumentPath)
/// and the ledger report. PDFsharp draws with DejaVu here (FontService's resolver).
/// </summary>
[Collection("Database")]
public class DocumentPdfTests
{
    private readonly TestDatabase _database;

    public DocumentPdfTests(TestDatabase database) => _database = database;

    private static Firm NewFirm(string name, string city) => new()
    {
        FirmName = name,
        TaxNo = name + "-GST",
        Addresses = new[] { "REG_ADDRESS", "BILLING_ADDRESS" }.Select(type => new Address
        {
            Address_ = "1 Main Road", Locality = "Centre", City = city, District = city, State = "Kerala", Country = "India",
            ZipCode = "680001", DefaultAddress = type == "BILLING_ADDRESS", AddressType = new AddressTypes { TypeName = type },
        }).ToList(),
        Contacts = new List<Contacts> { new() { ContactName = name, PhoneNumber = "9000000000" } },
    };

    private static TransactionEntity NewEntity(Firm firm, TransactionEntityType type) => new()
    {
        TransEntityName = firm.FirmName,
        TransEntityByFirm = firm,
        PartyEntityType = TransactionEntityTypes.Firm,
        TransactionCategory = new TransactionCategory { Name = type.ToString(), TransactionType = type },
    };

    /// <summary>Saves a sell bill of two stock lines through DbOperations.SaveTransaction and returns its id.</summary>
    private static string SaveBill(double lineTaxRate)
    {
        var own = NewEntity(NewFirm("Own Firm", "Thrissur"), TransactionEntityType.Main);
        var party = NewEntity(NewFirm("Party Firm", "Kochi"), TransactionEntityType.Debitor);
        var author = new Account { FirstName = "Test", LastName = "User" };
        var docType = new DocTypes { TypeName = "SellBill", DisplayName = "Sell Bill", TransactionType = TransactionsType.Debit, IsTaxed = true };
        var tax = new TaxCategory { TaxCode = "8471", TaxCategoryName = "Goods", TaxRate = 5 };
        var widget = new Stock { StockNo = "S-1", Description = "Widget", Rate = 100, TaxCategory = tax };
        var service = new Stock { ServiceNo = "SV-1", Description = "Fitting service", Rate = 50, TaxCategory = tax };
        using (var db = new AppDbContext())
        {
            db.AddRange(own, party, author, docType, widget, service);
            db.SaveChanges();
        }

        var bill = new Transactions
        {
            DocId = DbOperations.NextDocumentNumber(docType, DateTime.Today),
            DocTypeId = docType.DocTypeId,
            ProviderId = own.TransEntityId,
            ReceiverId = party.TransEntityId,
            AuthorId = author.AccountId,
            BillDate = DateTime.Today,
            TDetails = new List<TransactionDetails>
            {
                new() { StockId = widget.StockId, Quantity = 2, Rate = 100, TaxRate = lineTaxRate },
                new() { ServiceId = service.StockId, Quantity = 1, Rate = 50, TaxRate = lineTaxRate },
            },
        };
        DbOperations.SaveTransaction(bill);
        return bill.TransactionsId;
    }

    private static T WithDocumentsIn<T>(string folder, Func<T> action)
    {
        // The user's Documents folder (MyDocuments) is HOME/Documents here, and only when it exists.
        var home = Environment.GetEnvironmentVariable("HOME");
        Directory.CreateDirectory(Path.Combine(folder, "Documents"));
        Environment.SetEnvironmentVariable("HOME", folder);
        try { return action(); }
        finally { Environment.SetEnvironmentVariable("HOME", home); }
    }

    [Fact(Skip = "Hidden strings: AmountToWords formats the amount with a hidden format string; with the stand-in that gives no digits and its int.Parse fails, so no bill PDF is written here (README).")]
    public void SavedBillRendersToPdfFile()
    {
        var id = SaveBill(lineTaxRate: 12);
        var bill = DocumentPathBuilder.LoadForPrint(id);

        var path = WithDocumentsIn(_database.DataFolder, () => new DocumentPathBuilder().GetDocumentPath(bill));

        Assert.StartsWith(_database.DataFolder, path);
        Assert.True(new FileInfo(path).Length > 1000);
    }

    [Fact]
    public void LedgerReportRendersToPdfFile()
    {
        var rows = new[]
        {
            new LedgerTransaction { TransactionNumber = 1, Date = DateTime.Today, Particular = "Sale " + new string('x', 200), Folio = "B-1", Debit = 236, Amount = 236 },
            new LedgerTransaction { TransactionNumber = 2, Date = DateTime.Today, Particular = "Receipt", Folio = "R-1", Credit = 100, Amount = 136 },
        };

        var path = WithDocumentsIn(_database.DataFolder,
            () => new DocumentPathBuilder().CreateLedgerReport("Party Firm", rows, null, DateTime.Today.AddDays(-30), DateTime.Today, openFile: false));

        Assert.StartsWith(_database.DataFolder, path);
        Assert.StartsWith("%PDF", File.ReadAllText(path)[..4]);
    }
}
