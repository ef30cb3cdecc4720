/*
 * Runs whole documents through BillGridBuilders.SaveDocument, the editor's save path, and checks
 * what reaches the shared database: transaction rows, journal lines, the Ledgers and StockLedgers
 * views, stock balances, document numbers and list filters. The constructor creates the own firm,
 * its default address and an author account once for all tests, keeping them in static fields
 * behind a lock. Each test then makes fresh parties and items through TestData, saves documents
 * with Save and reads the results back in new AppDbContext instances, mostly through Journal and
 * AssertBalanced.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;
using Data;
using Microsoft.EntityFrameworkCore;
using Migrations;
using Xunit;
using static BelbeRex.Tests.TestData;

namespace BelbeRex.Tests;

/// <summary>
/// Documents saved through the editor's save path (BillGridBuilders.SaveDocument), with the own
/// firm, parties and items made here and the document types, accounts and views of DbMigrator.
/// </summary>
[Collection("Database")]
public class DocumentTests
{
    /// <summary>
    /// Guards the one-time setup; xUnit builds a new instance for every test, so the static fields
    /// carry the results from one test to the next.
    /// </summary>
    private static readonly object Gate = new();
    /// <summary>
    /// own is the own firm's entity id and ownState the state of its default address. own is set
    /// last, so if setup throws, the next test runs it again.
    /// </summary>
    private static string own, ownState;

    public DocumentTests(TestDatabase database)
    {
        lock (Gate)
        {
            if (own != null) return;
            using var db = new AppDbContext();
            // Reuses the Main entity if the database already has one; otherwise TestData's Party
            // makes one in Kerala.
            var ownId = db.TransactionEntity.Where(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main)
                .Select(t => t.TransEntityId).FirstOrDefault() ?? Party(TransactionEntityType.Main, "Kerala");
            // The firm's state as the tax split reads it: the first default address of a Main firm.
            if (OwnState(db) == null)
            {
                // Adds a Kerala address to the own firm's FirmId when no default address is found;
                // an existing default address is left as it is.
                var address = Address("Kerala");
                address.FirmId = db.TransactionEntity.First(t => t.TransEntityId == ownId).FirmId;
                db.Addresses.Add(address);
                db.SaveChanges();
            }
            // Read back after the insert, so ownState holds the state the tax split compares
            // against, which may differ from Kerala when an address already existed.
            ownState = OwnState(db);
            var account = new Account { FirstName = "Test", LastName = "Author" };
            db.Accounts.Add(account);
            db.SaveChanges();
            // The account is saved first so that its generated AccountId exists when it goes into
            // TempData under the name EncodedStringTable.iuc() returns.
            DbOperations.SaveTempData(new TempData { TempDataName = EncodedStringTable.iuc(), TempDataValue = account.AccountId });
            own = ownId;
        }
    }

    /// <summary>
    /// State of the first default address found across the firms of all Main entities; null when
    /// none of them has one.
    /// </summary>
    private static string OwnState(AppDbContext db) => db.TransactionEntity.Where(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main)
        .SelectMany(t => t.TransEntityByFirm.Addresses.Where(a => a.DefaultAddress)).Select(a => a.State).FirstOrDefault();

    /// <summary>
    /// Reads the document type in its own short-lived context, so the entity is not tracked by any
    /// of the callers' contexts.
    /// </summary>
    private static DocTypes Type(string name)
    {
        using var db = new AppDbContext();
        return db.DocTypes.First(d => d.TypeName == name);
    }

    /// <summary>
    /// Every line is taxed at 18%; pre names the document the line was taken from, as the returns,
    /// outgoing material and bills made from orders below use it.
    /// </summary>
    private static TransactionDetails Line(string stockId, double quantity, double rate = 100, string pre = null) =>
        new() { StockId = stockId, Quantity = quantity, Rate = rate, TaxRate = 18, PreTransactionId = pre };

    /// <summary>Saves (id null) or updates a document as the editor's Save / Update buttons do.</summary>
    private static string Save(string type, string party, bool partyIsReceiver, IEnumerable<TransactionDetails> lines = null,
        IEnumerable<PaymentDetails> payments = null, string[] parents = null, string id = null, DateTime? date = null,
        List<TaxRateAllocation> allocations = null)
    {
        var docType = Type(type);
        var billDate = date ?? DateTime.Today;
        string number;
        using (var db = new AppDbContext())
            number = id == null ? DbOperations.NextDocumentNumber(docType, billDate) : db.Transactions.Find(id).DocId;
        // The line and payment builders receive the id the save uses and stamp it into each
        // object, so the same objects can be passed again on update; a null list becomes a null
        // builder. A failure comes back as the error string, and the saved id comes back through
        // the out parameter.
        var error = BillGridBuilders.SaveDocument(id, docType, party, partyIsReceiver, billDate, number, "test",
            lines == null ? null : t => lines.Select(l => { l.TransactionId = t; return l; }).ToList(),
            payments == null ? null : t => payments.Select(p => { p.TransactionId = t; return p; }).ToList(),
            0, 0, 0, false, allocations, parents, false, out var saved);
        Assert.Null(error);
        return saved;
    }

    private static List<JournalEntryLine> Journal(AppDbContext db, string id)
    {
        // Payment ids are loaded first so that Contains is sent to SQLite as a list of values.
        var payments = db.PaymentDetails.Where(p => p.TransactionId == id).Select(p => p.PaymentDetailId).ToList();
        // Journal lines of the document itself and of each of its payments, with GLAccount loaded
        // for the tax-code checks.
        return db.JournalEntryLines.Include(l => l.GLAccount)
            .Where(l => l.JournalEntry.SourceTransactionId == id || payments.Contains(l.JournalEntry.SourcePaymentDetailId)).ToList();
    }

    private static void AssertBalanced(List<JournalEntryLine> lines)
    {
        // NotEmpty stops a missing journal from passing, since two empty sums are both zero.
        Assert.NotEmpty(lines);
        // Both sums are rounded to cents, so floating-point residue from the tax arithmetic does
        // not break the equality.
        Assert.Equal(Math.Round(lines.Sum(l => l.Debit), 2), Math.Round(lines.Sum(l => l.Credit), 2));
    }

    [Fact]
    public void SellBillIsSavedWithItsLinesJournalAndViewsAndAnEditChangesItsLines()
    {
        // A new customer in the own firm's state, so the ledger and stock checks below see only
        // this test's rows.
        var customer = Party(TransactionEntityType.Debitor, ownState);
        var (material, other) = (Item(), Item());
        var kept = Line(material, 5);
        // kept is reused in the update below.
        var id = Save("SellBill", customer, true, new[] { kept, Line(other, 1, 50) });

        using (var db = new AppDbContext())
        {
            var bill = db.Transactions.Include(t => t.TDetails).Single(t => t.TransactionsId == id);
            Assert.Equal((own, customer, 2), (bill.ProviderId, bill.ReceiverId, bill.TDetails.Count));
            AssertBalanced(Journal(db, id));
            // 5 × 100 + 1 × 50 = 550, plus 18% tax (99), gives the customer's debit of 649.
            Assert.Equal(649, db.Ledgers.Single(l => l.ReceiverId == customer).Debit, 2);
            // The view records the sale as 5 units out of the material.
            Assert.Equal(5, db.StockLedgers.Single(s => s.StockId == material).QtyOut);
        }

        // Changes the kept line in place and leaves out the second line, as the editor's Update
        // sends them.
        kept.Quantity = 3;
        // Passing id makes this an update of the same document rather than a new one.
        Save("SellBill", customer, true, new[] { kept }, id: id);

        using (var db = new AppDbContext())
        {
            // Single shows that the dropped line is gone, not only that the kept quantity changed.
            Assert.Equal(3, db.TransactionDetails.Where(d => d.TransactionId == id).Select(d => d.Quantity).Single());
            AssertBalanced(Journal(db, id));
            // 3 × 100 = 300 plus 18% tax gives 354; Single shows the edit replaced the ledger row
            // instead of adding another.
            Assert.Equal(354, db.Ledgers.Single(l => l.ReceiverId == customer).Debit, 2);
            // The dropped line's stock movement is removed along with the line.
            Assert.Empty(db.StockLedgers.Where(s => s.StockId == other));
        }
    }

    [Fact]
    public void StockBalanceFollowsPurchasesSalesAndAddStockForTheShortfallCheck()
    {
        // Fresh parties and a fresh item, so the balance starts from nothing.
        var (supplier, customer, material) = (Party(TransactionEntityType.Creditor, ownState), Party(TransactionEntityType.Debitor, ownState), Item());
        Save("PurchaseBill", supplier, false, new[] { Line(material, 10) });
        Assert.Equal(10, LoadCombox.GetStockBalance(material));
        Save("SellBill", customer, true, new[] { Line(material, 4) });
        // 10 bought less 4 sold leaves 6.
        Assert.Equal(6, LoadCombox.GetStockBalance(material));
        Save("AddStock", supplier, false, new[] { Line(material, 5) });
        // AddStock adds 5, so 6 + 5 = 11.
        Assert.Equal(11, LoadCombox.GetStockBalance(material));
        // A work line names a second item in WorkId besides the material it is done on.
        var work = Save("AddWork", supplier, false, new[] { new TransactionDetails { StockId = material, WorkId = Item(), Quantity = 2, Rate = 50 } });
        using var db = new AppDbContext();
        // Exactly one stored line of the work document carries a WorkId.
        Assert.Single(db.TransactionDetails.Where(d => d.TransactionId == work && d.WorkId != null));
        // Adding work leaves the material's balance at 11.
        Assert.Equal(11, LoadCombox.GetStockBalance(material));
    }

    [Fact]
    public void CreditNoteAndChallanReturnAreLinkedToTheirSourceDocument()
    {
        var (customer, material) = (Party(TransactionEntityType.Debitor, ownState), Item());
        // Bills and challans pass the customer as receiver (true), while the note and the return
        // pass it as provider (false).
        var bill = Save("SellBill", customer, true, new[] { Line(material, 5) });
        // parents records the source document, and pre links each line to it.
        var note = Save("SellCreditNote", customer, false, new[] { Line(material, 2, pre: bill) }, parents: new[] { bill });
        var challan = Save("SellChallan", customer, true, new[] { Line(material, 4) });
        var back = Save("SellChallanReturn", customer, false, new[] { Line(material, 1, pre: challan) }, parents: new[] { challan });

        using var db = new AppDbContext();
        // The note's only parent is the bill, and the return's only parent is the challan.
        Assert.Equal(bill, db.Transactions.Include(t => t.ParentTransactions).Single(t => t.TransactionsId == note).ParentTransactions.Single().TransactionsId);
        Assert.Equal(challan, db.Transactions.Include(t => t.ParentTransactions).Single(t => t.TransactionsId == back).ParentTransactions.Single().TransactionsId);
        AssertBalanced(Journal(db, note));
        // The credit note's ledger row runs from the customer to the own firm, the reverse of a
        // bill's direction.
        Assert.Equal((customer, own), db.Ledgers.Where(l => l.Folio == db.Transactions.Find(note).DocId && l.DocTypeId == Type("SellCreditNote").DocTypeId).Select(l => ValueTuple.Create(l.ProviderId, l.ReceiverId)).Single());
        // A challan return writes no journal at all.
        Assert.Empty(Journal(db, back));
        // Four stock rows for the item: the bill and the challan move goods out (QtyIn 0), the
        // return brings back 1 and the credit note 2. Sorting makes the check independent of row
        // order.
        Assert.Equal(new[] { 0d, 0d, 1d, 2d }, db.StockLedgers.Where(s => s.StockId == material).Select(s => s.QtyIn).ToList().Order());
    }

    [Fact]
    public void PaymentIsSavedWithBalancedJournalAndAnEditRemovesADroppedPayment()
    {
        var customer = Party(TransactionEntityType.Debitor, ownState);
        // first is kept so the same object can be sent again in the edit below.
        var first = new PaymentDetails { Mode = PayModes.Cash, Amount = 300, PayDate = DateTime.Today };
        // A payment carries no lines, only two cash payments totalling 500, and the customer is
        // passed as provider.
        var id = Save("SellPayment", customer, false, payments: new[] { first, new PaymentDetails { Mode = PayModes.Cash, Amount = 200, PayDate = DateTime.Today } });

        using (var db = new AppDbContext())
        {
            Assert.Equal(2, db.PaymentDetails.Count(p => p.TransactionId == id));
            AssertBalanced(Journal(db, id));
            // Sum over the customer's provider-side ledger rows: 300 + 200 = 500.
            Assert.Equal(500, db.Ledgers.Where(l => l.ProviderId == customer).Sum(l => l.Debit), 2);
        }

        // The update sends only the first payment, so the 200 payment must be deleted.
        Save("SellPayment", customer, false, payments: new[] { first }, id: id);
        using (var db = new AppDbContext())
        {
            Assert.Equal(300, db.PaymentDetails.Where(p => p.TransactionId == id).Sum(p => p.Amount));
            // The ledger follows the edit down to the remaining 300.
            Assert.Equal(300, db.Ledgers.Where(l => l.ProviderId == customer).Sum(l => l.Debit), 2);
            AssertBalanced(Journal(db, id));
        }
    }

    [Fact]
    public void JobMaterialInOutAndDamageMoveTheMaterialAndOfferTheOutDocumentToTheJobBill()
    {
        var (customer, material) = (Party(TransactionEntityType.Debitor, ownState), Item());
        // Material received from the customer, who is therefore the provider.
        var materialIn = Save("SellJobMaterialIn", customer, false, new[] { Line(material, 10) });
        // 6 of the 10 units go back out, linked to the in document.
        var materialOut = Save("SellJobMaterialOut", customer, true, new[] { Line(material, 6, pre: materialIn) }, parents: new[] { materialIn });
        // 1 unit is recorded as damaged, also against the in document.
        Save("SellJobMaterialDamage", customer, true, new[] { Line(material, 1, pre: materialIn) }, parents: new[] { materialIn });

        using (var db = new AppDbContext())
        {
            var moves = db.StockLedgers.Where(s => s.StockId == material).ToList();
            // 10 in; 6 out plus 1 damaged gives 7 out.
            Assert.Equal((10d, 7d), (moves.Sum(s => s.QtyIn), moves.Sum(s => s.QtyOut)));
            // Receiving job material writes no journal.
            Assert.Empty(Journal(db, materialIn));
        }
        // The out document is the only job summary offered for billing this customer.
        Assert.Equal(materialOut, LoadCombox.GetJobSummaries(customer, true).Single().TransactionsId);

        // Bills all 6 units of the out document.
        Save("SellBill", customer, true, new[] { Line(material, 6, pre: materialOut) }, parents: new[] { materialOut });
        // Once the out document is billed, nothing is left to offer.
        Assert.Empty(LoadCombox.GetJobSummaries(customer, true));
    }

    [Fact]
    public void DocumentNumberFollowsItsTypesFormatAndResetPolicy()
    {
        using (var db = new AppDbContext())
        {
            // Changes the shared PurchaseOrder type in place, so this format and reset policy
            // remain for any later test.
            var type = db.DocTypes.First(d => d.TypeName == "PurchaseOrder");
            // Calendar year, financial-year span and a four-digit counter that starts at 0001.
            type.NumberFormat = "PO/{YYYY}/{YY-YY}/{X[%04d]X=\"0001\"}";
            type.NumberResetPolicy = DocNumberResetPolicy.FinancialYear;
            db.SaveChanges();
        }
        var supplier = Party(TransactionEntityType.Creditor, ownState);
        // The first two dates fall in one financial year and the third in the next, all within the
        // same calendar year.
        var numbers = new[] { new DateTime(2025, 3, 10), new DateTime(2025, 3, 20), new DateTime(2025, 4, 2) }
            .Select(date => Save("PurchaseOrder", supplier, false, new[] { Line(Item(), 1) }, date: date))
            .Select(id => { using var db = new AppDbContext(); return db.Transactions.Find(id).DocId; });
        // The counter restarts at 0001 when the financial year changes, even though {YYYY} stays
        // the same. Expecting 0001 also assumes no earlier PurchaseOrder in those financial years.
        Assert.Equal(new[] { "PO/2025/24-25/0001", "PO/2025/24-25/0002", "PO/2025/25-26/0001" }, numbers);
    }

    [Fact]
    public void TaxSplitsInHalvesOnlyForAPartyInTheFirmsState()
    {
        // ownState is null when setup found no default address, and the same-state case needs one.
        Assert.NotNull(ownState);
        var home = Save("SellBill", Party(TransactionEntityType.Debitor, ownState), true, new[] { Line(Item(), 1) });
        // Appending text gives a state that cannot match the own firm's.
        var away = Save("SellBill", Party(TransactionEntityType.Debitor, ownState + " other"), true, new[] { Line(Item(), 1) });

        using var db = new AppDbContext();
        // Tax account codes from EncodedStringTable: the first two receive the halves of a split,
        // the third receives the whole tax.
        string[] taxCodes = { EncodedStringTable.ivz(), EncodedStringTable.iwa(), EncodedStringTable.iwb() };
        // Line tax is 18% of 100 = 18, which the home party's bill splits into 9 and 9 on two
        // accounts.
        Assert.Equal(new[] { (EncodedStringTable.ivz(), 9d), (EncodedStringTable.iwa(), 9d) },
            Journal(db, home).Where(l => taxCodes.Contains(l.GLAccount.AccountCode)).Select(l => (l.GLAccount.AccountCode, l.Credit)).OrderBy(x => x.AccountCode));
        // The away party's 18 goes in one piece to the third account.
        Assert.Equal((EncodedStringTable.iwb(), 18d),
            Journal(db, away).Where(l => taxCodes.Contains(l.GLAccount.AccountCode)).Select(l => (l.GLAccount.AccountCode, l.Credit)).Single());
        AssertBalanced(Journal(db, home));
        AssertBalanced(Journal(db, away));
    }

    [Fact]
    public void AdjustmentAllocationIsSavedAndItsTaxCountsInTheLedger()
    {
        var customer = Party(TransactionEntityType.Debitor, ownState);
        // Two allocations: 118 at 18% and nothing at 5%.
        var id = Save("SellBill", customer, true, new[] { Line(Item(), 1) },
            allocations: new List<TaxRateAllocation> { new() { TaxRate = 18, AllocatedAmount = 118 }, new() { TaxRate = 5, AllocatedAmount = 0 } });

        using var db = new AppDbContext();
        // Single shows that the zero allocation is not stored.
        Assert.Equal((18d, 118d), db.AdjustmentTaxAllocations.Where(a => a.TransactionId == id).Select(a => ValueTuple.Create(a.TaxRate, a.AllocatedAmount)).Single());
        // The line alone carries 18 of tax (100 at 18%), so the asserted 36 requires the ledger
        // view to count the allocation's tax as well.
        Assert.Equal(36, db.Ledgers.Single(l => l.ReceiverId == customer).TaxAmount, 2);
        AssertBalanced(Journal(db, id));
    }

    [Fact]
    public void ListFiltersReturnTheirTypeOnlyAndAnOrderLoadedIntoABillShowsWhatIsLeft()
    {
        var (customer, supplier, material) = (Party(TransactionEntityType.Debitor, ownState), Party(TransactionEntityType.Creditor, ownState), Item());
        // An order for 10, of which the bill takes 4 through pre and parents.
        var order = Save("SellOrder", customer, true, new[] { Line(material, 10) });
        var bill = Save("SellBill", customer, true, new[] { Line(material, 4, pre: order) }, parents: new[] { order });
        var purchase = Save("PurchaseBill", supplier, false, new[] { Line(material, 2) });
        // Loading the order into a bill grid shows 10 − 4 = 6 still open.
        Assert.Equal(6, BillGridBuilders.BuildGridRows(order, false).Single().Quantity);

        using var db = new AppDbContext();
        // Local lookups for the firm name that list rows show and for a document's number.
        string Name(string id) => db.TransactionEntity.Include(t => t.TransEntityByFirm).Single(t => t.TransEntityId == id).TransEntityByFirm.FirmName;
        string Number(string id) => db.Transactions.Find(id).DocId;
        // Each filter's row for the fresh party must carry that party's document number; Single
        // also rejects a second row for the same party.
        Assert.Equal(Number(order), BillGridBuilders.SellOrderListFilter(BillGridBuilders.FindDocType("SellOrder")).Single(b => b.PartyName == Name(customer)).BillNo);
        Assert.Equal(Number(bill), BillGridBuilders.SellBillListFilter(BillGridBuilders.FindDocType("SellBill")).Single(b => b.PartyName == Name(customer)).BillNo);
        Assert.Equal(Number(purchase), BillGridBuilders.PurchaseBillListFilter(BillGridBuilders.FindDocType("PurchaseBill")).Single(b => b.PartyName == Name(supplier)).BillNo);
        // Neither party has a purchase order, so neither may appear in that list.
        Assert.DoesNotContain(BillGridBuilders.PurchaseOrderListFilter(BillGridBuilders.FindDocType("PurchaseOrder")), b => b.PartyName == Name(customer) || b.PartyName == Name(supplier));
    }
}
