/*
 * Tests PDF output against the shared database. SaveBill stores a sell bill together with a fresh
 * party, author, items and tax category, while the report test builds ledger and trial-balance
 * rows in memory. Both send DocumentPathBuilder's output into the fixture's data folder by
 * pointing HOME there through WithDocumentsIn. They then check that each returned path lies in
 * that folder and that the file holds a PDF.
 */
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
    /// <summary>
    /// Fixture shared by the Database collection; its DataFolder holds the Documents folder that
    /// the outputs are redirected into.
    /// </summary>
    private readonly TestDatabase _database;

    public DocumentPdfTests(TestDatabase database) => _database = database;

    /// <summary>The address the bill prints for a firm: of the type of that name, made once.</summary>
    private static Address PrintedAddress(AppDbContext db, string typeName, string city) => new()
    {
        Address_ = "1 Main Road", Locality = "Centre", City = city, District = city, State = "Kerala", Country = "India", ZipCode = "680001",
        DefaultAddress = typeName == "BILLING_ADDRESS",
        AddressType = db.AddressTypes.FirstOrDefault(a => a.TypeName == typeName) ?? new AddressTypes { TypeName = typeName },
    };

    /// <summary>
    /// Saves a sell bill (a stock line and a service line) through DbOperations.SaveTransaction and
    /// returns its id. The party has the billing address the bill's party box prints.
    /// </summary>
    private static string SaveBill(double lineTaxRate)
    {
        // One context serves the whole setup, so the party, author and items are saved together
        // and their ids exist before the bill refers to them.
        using var db = new AppDbContext();
        // Reuses the first entity in a Main category as the own firm; only when there is none is
        // one built below and saved at the next SaveChanges.
        var ownEntityId = db.TransactionEntity.Where(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main)
            .Select(t => t.TransEntityId).FirstOrDefault();
        if (ownEntityId == null)
        {
            var own = new TransactionEntity { TransEntityName = "Own Firm", TransEntityByFirm = new Firm { FirmName = "Own Firm" }, PartyEntityType = TransactionEntityTypes.Firm,
                TransactionCategory = db.TransactionCategories.First(c => c.TransactionType == TransactionEntityType.Main) };
            db.Add(own);
            ownEntityId = own.TransEntityId;
        }
        // A party firm with a billing address and a contact, so the party box on the bill has text
        // to print.
        var partyFirm = new Firm { FirmName = "Party Firm", TaxNo = "32AAAAA0000A1Z5",
            Addresses = new List<Address> { PrintedAddress(db, "BILLING_ADDRESS", "Kochi") },
            Contacts = new List<Contacts> { new() { ContactName = "Buyer", PhoneNumber = "9000000000" } } };
        // The Guid keeps each call's Debitor category name distinct from those of earlier calls in
        // the shared database.
        var party = new TransactionEntity { TransEntityName = partyFirm.FirmName, TransEntityByFirm = partyFirm, PartyEntityType = TransactionEntityTypes.Firm,
            TransactionCategory = new TransactionCategory { Name = "Customers " + Guid.NewGuid(), TransactionType = TransactionEntityType.Debitor } };
        var author = new Account { FirstName = "Test", LastName = "User" };
        var tax = new TaxCategory { TaxCode = "8471", TaxCategoryName = "Goods", TaxRate = 5 };
        // Guid suffixes keep the stock and service numbers apart across calls and tests.
        var widget = new Stock { StockNo = "S-" + Guid.NewGuid(), Description = "Widget", Rate = 100, TaxCategory = tax };
        var service = new Stock { ServiceNo = "SV-" + Guid.NewGuid(), Description = "Fitting service", Rate = 50, TaxCategory = tax };
        db.AddRange(party, author, widget, service);
        // Saved before the bill is built, because the bill and its lines take the ids of these
        // rows.
        db.SaveChanges();

        // The SellBill type comes from the seeded DocTypes, and its next number for today becomes
        // the bill's DocId.
        var docType = db.DocTypes.First(d => d.TypeName == "SellBill");
        // Each line carries lineTaxRate, not the category's 5; the widget line is 2 × 100 = 200
        // and the service line, linked through ServiceId, is 1 × 50 = 50 before tax.
        var bill = new Transactions
        {
            DocId = DbOperations.NextDocumentNumber(docType, DateTime.Today),
            DocTypeId = docType.DocTypeId,
            ProviderId = ownEntityId,
            ReceiverId = party.TransEntityId,
            AuthorId = author.AccountId,
            BillDate = DateTime.Today,
            TDetails = new List<TransactionDetails>
            {
                new() { StockId = widget.StockId, Quantity = 2, Rate = 100, TaxRate = lineTaxRate },
                new() { ServiceId = service.StockId, Quantity = 1, Rate = 50, TaxRate = lineTaxRate },
            },
        };
        // SaveTransaction reports success as a bool; once it has run, the bill's TransactionsId
        // holds the id that is returned.
        Assert.True(DbOperations.SaveTransaction(bill));
        return bill.TransactionsId;
    }

    /// <summary>
    /// Runs action with HOME pointed at folder, so the user's Documents folder resolves inside the
    /// test data folder. The old HOME is restored in finally, even when action throws. HOME is
    /// process-wide, and the Database collection keeps these tests from running at the same time.
    /// </summary>
    private static T WithDocumentsIn<T>(string folder, Func<T> action)
    {
        // The user's Documents folder (MyDocuments) is HOME/Documents here, and only when it exists.
        var home = Environment.GetEnvironmentVariable("HOME");
        // Made before HOME is switched, so the folder already exists when the path is resolved.
        Directory.CreateDirectory(Path.Combine(folder, "Documents"));
        Environment.SetEnvironmentVariable("HOME", folder);
        try { return action(); }
        finally { Environment.SetEnvironmentVariable("HOME", home); }
    }

    [Fact(Skip = "Hidden strings: AmountToWords formats the amount with a hidden format string; with the stand-in that gives no digits and its int.Parse fails, so no bill PDF is written here (README).")]
    public void SavedBillRendersToPdfFile()
    {
        // Saves a bill whose two lines are taxed at 12%.
        var id = SaveBill(lineTaxRate: 12);
        // Loads the bill the way the print window does before printing.
        var bill = DocumentPathBuilder.LoadForPrint(id);

        // GetDocumentPath writes the PDF and returns where it put it.
        var path = WithDocumentsIn(_database.DataFolder, () => new DocumentPathBuilder().GetDocumentPath(bill));

        // A path under the data folder shows that the HOME redirection took effect.
        Assert.StartsWith(_database.DataFolder, path);
        // Checks that the written file has content, not only that it exists.
        Assert.True(new FileInfo(path).Length > 1000);
    }

    [Fact]
    public void LedgerAndTrialBalanceReportsRenderToPdfFiles()
    {
        // Two ledger rows, the first with an over-long particular, so the report has to lay out
        // text much longer than a usual entry.
        var rows = new[]
        {
            new LedgerTransaction { TransactionNumber = 1, Date = DateTime.Today, Particular = "Sale " + new string('x', 200), Folio = "B-1", Debit = 236, Amount = 236 },
            new LedgerTransaction { TransactionNumber = 2, Date = DateTime.Today, Particular = "Receipt", Folio = "R-1", Credit = 100, Amount = 136 },
        };
        // Trial-balance rows whose debits and credits each total 236, matching the totals passed
        // below; one account name is also over-long.
        var accounts = new[]
        {
            new TrialBalanceRow { AccountCode = "1100", AccountName = "Accounts Receivable " + new string('y', 120), AccountType = "Asset", TotalDebit = 236 },
            new TrialBalanceRow { AccountCode = "4000", AccountName = "Sales Revenue", AccountType = "Income", TotalCredit = 236 },
        };

        // Both reports are written inside one redirection, and openFile: false keeps them from
        // being opened after writing.
        var paths = WithDocumentsIn(_database.DataFolder, () => new[]
        {
            new DocumentPathBuilder().CreateLedgerReport("Party Firm", rows, null, DateTime.Today.AddDays(-30), DateTime.Today, openFile: false),
            new DocumentPathBuilder().CreateTrialBalanceReport(accounts, 236, 236, true, openFile: false),
        });

        foreach (var path in paths)
        {
            Assert.StartsWith(_database.DataFolder, path);
            // A PDF file begins with the "%PDF" header, so its first four characters show the
            // report was written as PDF.
            Assert.StartsWith("%PDF", File.ReadAllText(path)[..4]);
        }
    }
}
