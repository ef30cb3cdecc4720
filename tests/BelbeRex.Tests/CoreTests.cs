using System.Text.Json;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.Model.PartyExchange;
using Data;
using Migrations;
using StubServers;
using Xunit;

namespace BelbeRex.Tests;

/// <summary>Start-up and services: licence, backup, pincode, GSTR-1, party import, job-material balance.</summary>
[Collection("Database")]
public class CoreTests(TestDatabase database)
{
    /// <summary>
    /// Returns the first 8 hex digits of a new GUID, used as a suffix to keep names unique in the
    /// shared database.
    /// </summary>
    private static string NewId() => Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// The own firm: the first party whose category is of type Main (made when there is none), with
    /// a default address; returns it and the state of that address.
    /// </summary>
    private static (TransactionEntity own, string state) OwnFirm(AppDbContext db)
    {
        // An existing Main-type party is reused, so every test works with the same own firm; a new
        // one is created only when none exists.
        var own = db.TransactionEntity.FirstOrDefault(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main);
        if (own == null)
        {
            own = new TransactionEntity { TransEntityName = "Own firm", TransEntityByFirm = new Firm { FirmName = "Own firm", TaxType = TaxType.Regular },
                PartyEntityType = TransactionEntityTypes.Firm,
                TransactionCategory = new TransactionCategory { Name = "Own " + NewId(), TransactionType = TransactionEntityType.Main } };
            db.Add(own);
        }
        var address = db.Addresses.FirstOrDefault(a => a.FirmId == own.FirmId && a.DefaultAddress);
        if (address == null)
            db.Add(address = new Address { FirmId = own.FirmId ?? own.TransEntityByFirm.FirmId, City = "Bengaluru", District = "Bangalore", State = "Karnataka",
                ZipCode = "560001", DefaultAddress = true, AddressType = new AddressTypes { TypeName = "Head office " + NewId() } });
        // SaveChanges runs before returning so that callers get stored rows with ids assigned.
        db.SaveChanges();
        return (own, address.State);
    }

    /// <summary>
    /// A null taxNo gives an unregistered firm, otherwise a regular one. Each call also makes its
    /// own Debitor category with a unique name.
    /// </summary>
    private static TransactionEntity Party(AppDbContext db, string taxNo = null, string state = "Karnataka")
    {
        var firm = new Firm { FirmName = "Party " + NewId(), TaxNo = taxNo, TaxType = taxNo == null ? TaxType.NotRegistered : TaxType.Regular,
            Addresses = [new Address { City = "Town", District = "District", State = state, ZipCode = "570001", DefaultAddress = true, AddressType = new AddressTypes { TypeName = "Office " + NewId() } }] };
        var party = new TransactionEntity { TransEntityName = firm.FirmName, TransEntityByFirm = firm, PartyEntityType = TransactionEntityTypes.Firm,
            TransactionCategory = new TransactionCategory { Name = "Buyer " + NewId(), TransactionType = TransactionEntityType.Debitor } };
        db.Add(party);
        db.SaveChanges();
        return party;
    }

    [Fact]
    public async Task LicenceCheckBlocksWithoutAValidLicenceAndThePortalRefusesActivation()
    {
        var portal = new LicensePortalStub();
        Environment.SetEnvironmentVariable("BELBEREX_LICENSE_PORTAL", portal.Url);
        var stored = Path.Combine(BackupPaths.GetLocalBackupFolder(), "license.lic");
        // Removes any stored licence so the start-up check begins with none.
        File.Delete(stored);

        var start = await LicenseService.StartupLicenceCheck();
        Assert.Equal(Slot.InvalidKey, start.Status);
        Assert.NotEmpty(start.Message);

        var activation = LicenseService.ActivateLicense("ABCD-1234-EFGH");
        Assert.Equal(Slot.InvalidKey, activation.Status);
        // The portal's refusal must not leave a licence file behind.
        Assert.False(File.Exists(stored));

        // A stored trial licence for this machine without a valid signature is not trusted.
        var forged = JsonSerializer.Serialize(new LicensePayload { LicenseId = "L-1", Plan = "Trial", IsTrialLicense = true,
            MachineId = LicenseService.GetMachineId(), ExpiresAt = DateTime.UtcNow.AddDays(30), Signature = Convert.ToBase64String(new byte[256]) });
        File.WriteAllText(stored, forged);
        Assert.Equal(Slot.InvalidKey, (await LicenseService.StartupLicenceCheck()).Status);
        Assert.False(LicenseService.IsTrial());
        Assert.Equal(0, LicenseService.TrialDaysRemaining());
        Assert.Equal(Slot.InvalidKey, LicenseService.Activate(forged).Status);
        File.Delete(stored);

        // An unreachable portal is a portal error, not a licence.
        portal.Dispose();
        // After Dispose the listener is stopped, so the request cannot connect; this must be
        // reported as PortalError rather than InvalidKey.
        Assert.Equal(Slot.PortalError, LicenseService.ActivateLicense("ABCD-1234-EFGH").Status);
    }

    [Fact]
    public async Task BackupUploadsPrunesOldCopiesSkipsInsideTheIntervalAndRestores()
    {
        var root = Path.Combine(database.DataFolder, "drive-" + NewId());
        using var drive = new DriveStub(root);
        Environment.SetEnvironmentVariable("BELBEREX_DRIVE_URL", drive.Url);
        var folder = Directory.CreateDirectory(Path.Combine(root, "Backups " + NewId())).FullName;
        var old = Path.Combine(folder, "BMS-Win2_20000101_000000.db");
        File.WriteAllText(old, "old copy");
        // Eight days old against RetentionDays 7, so the first run must prune this copy.
        File.SetLastWriteTimeUtc(old, DateTime.UtcNow.AddDays(-8));
        using (var db = new AppDbContext())
        {
            db.BackupSettings.RemoveRange(db.BackupSettings);
            db.BackupSettings.Add(new BackupSettings { IsEnabled = true, GoogleDriveFolderName = Path.GetFileName(folder), RetentionDays = 7 });
            db.SaveChanges();
        }

        await BackupService.RunScheduledBackupsAsync();
        // The first run leaves a single file that is not the old one: a new backup was uploaded
        // and the old one was pruned.
        var copy = Assert.Single(Directory.GetFiles(folder));
        Assert.NotEqual(old, copy);
        await BackupService.RunScheduledBackupsAsync();
        // A second run right after the first falls inside the interval and uploads nothing, so the
        // count stays at one.
        Assert.Single(Directory.GetFiles(folder));

        string marker = "after-backup-" + NewId();
        Assert.True(DbOperations.SaveTempData(new TempData { TempDataName = marker, TempDataValue = "x" }));
        var service = await DriveHelper.CreateDriveServiceAsync();
        var folderId = await DriveHelper.FindFileIdAsync(service, Path.GetFileName(folder));
        var backups = await DriveHelper.ListFilesAsync(service, folderId);
        // The marker was saved after the backup, so restoring the only backup must bring back a
        // database without it.
        await BackupService.RestoreDatabaseAsync(service, Assert.Single(backups).Id);
        using (var db = new AppDbContext())
            Assert.False(db.TempData.Any(t => t.TempDataName == marker));
    }

    [Fact]
    public async Task PincodeLookupFillsTheAddressAndTheSecondLookupComesFromTheCache()
    {
        // With no argument the stub reads pincodes.json from the test binaries' folder.
        using var pincodes = new PincodeStub();
        Environment.SetEnvironmentVariable("BELBEREX_PINCODE_API", pincodes.Url);

        // The spaces around the pin are expected to be trimmed before the lookup.
        var address = await PincodeService.GetPincodeAsync(" 560001 ");
        Assert.Equal(("Bangalore GPO", "Bangalore", "Karnataka", "India"), (address.City, address.District, address.State, address.Country));
        Assert.Equal("29", LicensePlanLookup.GetCodeByName(address.State));
        var again = await PincodeService.GetPincodeAsync("560001");
        Assert.Equal(address.City, again.City);
        // The second lookup is answered from PincodeCache, so the stub counts only one request.
        Assert.Equal(1, pincodes.Requests);
        using var db = new AppDbContext();
        Assert.True(db.PincodeCache.Any(p => p.Pincode == "560001"));

        Assert.Null(await PincodeService.GetPincodeAsync("999999"));
        Assert.False(db.PincodeCache.Any(p => p.Pincode == "999999"));
        Assert.Null(await PincodeService.GetPincodeAsync("56000A"));
        // The unknown pin 999999 reaches the stub (request 2) but yields null and is not cached.
        // "56000A" is rejected without a request, so the count stays at 2.
        Assert.Equal(2, pincodes.Requests);
    }

    [Fact]
    public void Gstr1ExportNeedsTheFirmGstinAndFilesInvoicesUnderItForThePeriod()
    {
        using var db = new AppDbContext();
        var (own, ownState) = OwnFirm(db);
        var firm = db.Firms.Single(f => f.FirmId == own.FirmId);
        string taxNo = firm.TaxNo;
        // Clearing the own firm's GSTIN makes validation fail; the original value is put back
        // after the document is built.
        firm.TaxNo = null;
        db.SaveChanges();
        var (valid, _, error) = Gstr1Exporter.ValidateFirmTaxNo();
        Assert.False(valid);
        Assert.NotEmpty(error);

        firm.TaxNo = "29AAAAA0000A1Z5";
        var sale = new DocTypes { TypeName = EncodedStringTable.GetCachedString293(), TransactionType = TransactionsType.Credit };
        var stock = new Stock { Description = "Bolt", TaxCategory = new TaxCategory { TaxCode = "GST18", TaxRate = 18 } };
        var clerk = new Account { FirstName = "Clerk" };
        // Each sale bills 3 × 100 with a discount of 10 and transport of 20, dated 10 April 2026.
        void Sell(TransactionEntity buyer) => db.Add(new Transactions { DocId = "INV-" + NewId(), TransactionNumber = Random.Shared.Next(), DocType = sale,
            ProviderId = own.TransEntityId, ReceiverId = buyer.TransEntityId, Author = clerk, BillDate = new DateTime(2026, 4, 10), Transport = 20,
            TDetails = [new TransactionDetails { Stock = stock, Rate = 100, Quantity = 3, Discount = 10 }] });
        // Picks a state that is surely different from the own firm's, for the inter-state invoice.
        string otherState = ownState == "Kerala" ? "Goa" : "Kerala";
        Sell(Party(db, "29BBBBB1111B1Z5", ownState));
        Sell(Party(db, "32CCCCC2222C1Z5", otherState));
        db.SaveChanges();

        var (ok, gstin, _) = Gstr1Exporter.ValidateFirmTaxNo();
        Assert.True(ok);
        // The period from 1 April to 1 May 2026 covers the 10 April bill date.
        var document = Gstr1Exporter.BuildGstr1B2bDocument(new DateTime(2026, 4, 1), new DateTime(2026, 5, 1));
        firm.TaxNo = taxNo;
        db.SaveChanges();
        Assert.Equal(gstin, document.Gstin);
        Assert.Equal(new DateTime(2026, 4, 1).ToString(EncodedStringTable.jjg()), document.Fp);
        var local = Assert.Single(Assert.Single(document.B2b, p => p.Ctin == "29BBBBB1111B1Z5").Inv);
        Assert.Equal(LicensePlanLookup.GetCodeByName(ownState) ?? EncodedStringTable.itp(), local.Pos);
        // 300 less the discount gives 270 taxable, 18% of that is 48.6, and with the transport of
        // 20 the total is 270 + 48.6 + 20 = 338.6.
        Assert.Equal(338.6, local.Val, 2);
        var item = Assert.Single(local.Itms).ItmDet;
        // For a buyer in the same state, the 48.6 of tax is split into 24.3 central and 24.3 state
        // tax, with no integrated tax.
        Assert.Equal((270.0, 18.0, 24.3, 24.3, 0.0), (item.Txval, item.Rt, item.Camt, item.Samt, item.Iamt));
        var away = Assert.Single(Assert.Single(document.B2b, p => p.Ctin == "32CCCCC2222C1Z5").Inv);
        Assert.Equal(LicensePlanLookup.GetCodeByName(otherState), away.Pos);
        // For a buyer in another state, the whole 48.6 is integrated tax.
        Assert.Equal((0.0, 0.0, 48.6), (away.Itms[0].ItmDet.Camt, away.Itms[0].ItmDet.Samt, away.Itms[0].ItmDet.Iamt));

        var path = Path.Combine(database.DataFolder, "gstr1.json");
        Gstr1Exporter.SaveGstr1Json(document, path);
        var json = JsonDocument.Parse(File.ReadAllText(path)).RootElement;
        // The saved JSON must use the b2b, inv, itms, itm_det and txval property names and keep
        // the taxable value of 270.
        Assert.Equal(270.0, json.GetProperty("b2b")[0].GetProperty("inv")[0].GetProperty("itms")[0].GetProperty("itm_det").GetProperty("txval").GetDouble());
    }

    [Fact]
    public void ExportedPartiesImportFromCsvAndExcelWithOneResultPerRow()
    {
        string category = "Customers " + NewId(), person = "Ravi " + NewId();
        var customers = new TransactionCategory { Name = category, TransactionType = TransactionEntityType.Debitor };
        var billing = new AddressTypes { TypeName = "Billing " + NewId() };
        using (var db = new AppDbContext())
        {
            db.AddRange(customers, billing);
            db.SaveChanges();
        }
        string Gstin() => "27CCCCC" + Random.Shared.Next(1000, 9999) + "C1Z5";
        var firm = new Firm { FirmName = "Acme " + NewId(), TaxNo = Gstin(), TaxType = TaxType.Regular,
            Addresses = [new Address { AddressTypeId = billing.AddressTypeId, Address_ = "1 Main Rd", City = "Pune", District = "Pune", State = "Maharashtra", Country = "India", ZipCode = "411001", DefaultAddress = true }],
            Contacts = [new Contacts { ContactName = "Ravi", PhoneNumber = "98450" }] };
        var account = new Account { FirstName = person, BankAccounts = [new BankAccounts { BankName = "SBI", AccountName = person, AccountNo = "1234", IFSC = "SBIN0001", Primary = true }] };
        foreach (var party in new object[] { firm, account })
            Assert.Equal("Success", DbOperations.SaveFirmOrAccount(party, new TransactionEntity { TransactionCategoryId = customers.TransactionCategoryId }));

        List<PartyRowDto> rows;
        using (var db = new AppDbContext())
            rows = PartyExporter.ToPartyRows(PartyExporter.QueryPartiesWithDetails(db)
                .Where(t => t.TransactionCategoryId == customers.TransactionCategoryId).OrderBy(t => t.TransEntityName));
        // An extra row with an unknown category must give the Error result in third place.
        rows.Add(new PartyRowDto { PartyKind = EncodedStringTable.iua(), Name = "Nobody", Category = "No such category" });

        // The firm is already in this category; the person, with its bank account, is saved again.
        var csv = Path.Combine(database.DataFolder, "parties.csv");
        PartyExporter.WriteCsvFile(rows, csv);
        var results = PartyFileImporter.ImportPartyRows(PartyFileImporter.ReadCsvRows(csv));
        Assert.Equal([ImportRowStatus.SkippedDuplicate, ImportRowStatus.Imported, ImportRowStatus.Error], results.Select(r => r.Status));
        // Row numbers are each row's position plus one, counting the header as row 1.
        Assert.Equal([2, 3, 4], results.Select(r => r.RowNumber));

        // A new name and GSTIN keep the firm from being a duplicate, so it must import from Excel.
        rows[0].Name = "Excel firm " + NewId();
        rows[0].Gstin = Gstin();
        var xlsx = Path.Combine(database.DataFolder, "parties.xlsx");
        PartyExporter.WriteExcelFile([rows[0], rows[2]], xlsx);
        var fromExcel = PartyFileImporter.ReadExcelRows(xlsx);
        // The zip code must come back as text from the workbook.
        Assert.Equal("411001", fromExcel[0].ZipCode);
        Assert.Equal([ImportRowStatus.Imported, ImportRowStatus.Error], PartyFileImporter.ImportPartyRows(fromExcel).Select(r => r.Status));
        using (var db = new AppDbContext())
        {
            Assert.Equal("Pune", db.Firms.Where(f => f.FirmName == rows[0].Name).SelectMany(f => f.Addresses).Single().City);
            // The person now has two bank accounts: the original and the one added by the CSV
            // import.
            Assert.Equal(2, db.BankAccounts.Count(b => b.Account.FirstName == person && b.AccountName == person));
        }
    }

    [Fact]
    public void JobMaterialBalanceWithAPartyCountsIssuesLessReturns()
    {
        using var db = new AppDbContext();
        var (own, _) = OwnFirm(db);
        var worker = Party(db);
        var stock = new Stock { Description = "Cloth " + NewId() };
        var jobOut = new DocTypes { TypeName = "Job out " + NewId(), TransactionType = TransactionsType.Credit, MaterialMovement = TransactionsType.Debit, TransfersOwnership = false };
        var sale = new DocTypes { TypeName = "Sale " + NewId(), TransactionType = TransactionsType.Credit, MaterialMovement = TransactionsType.Debit, TransfersOwnership = true };
        var clerk = new Account { FirstName = "Clerk" };
        Transactions Move(DocTypes type, TransactionEntity from, TransactionEntity to, double qty) => new()
        {
            DocId = NewId(), TransactionNumber = Random.Shared.Next(), Author = clerk, DocType = type, ProviderId = from.TransEntityId, ReceiverId = to.TransEntityId,
            TDetails = [new TransactionDetails { Stock = stock, Quantity = qty }]
        };
        // Issues 10 to the worker on a job, receives 4 back, and then sells the worker 5 with
        // ownership transferred.
        db.AddRange(Move(jobOut, own, worker, 10), Move(jobOut, worker, own, 4), Move(sale, own, worker, 5));
        db.SaveChanges();

        // 10 issued less 4 returned gives 6. The sale of 5 transfers ownership and is not counted.
        Assert.Equal(6, StockBalanceQueries.CalculateStockBalance(stock.StockId, worker.TransEntityId));
        // A fresh party with no movements has a balance of 0.
        Assert.Equal(0, StockBalanceQueries.CalculateStockBalance(stock.StockId, Party(db).TransEntityId));
    }
}
