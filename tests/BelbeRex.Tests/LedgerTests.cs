using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Data;
using Microsoft.EntityFrameworkCore;
using Migrations;
using Xunit;
using static BelbeRex.Tests.TestData;

namespace BelbeRex.Tests;

/// <summary>
/// The data behind the ledger and stock pages (LedgerList, Ledger, TaxLedger, TrialBalance,
/// StockList, StockLedger), from documents saved through the editor's save path.
/// </summary>
[Collection("Database")]
public class LedgerTests
{
    private readonly string own;

    public LedgerTests(TestDatabase database)
    {
        using var db = new AppDbContext();
        own = db.TransactionEntity.Where(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main)
            .Select(t => t.TransEntityId).FirstOrDefault() ?? Party(TransactionEntityType.Main);
        if (!db.TempData.Any(t => t.TempDataName == EncodedStringTable.iuc()))
        {
            var author = new Account { FirstName = "Ledger", LastName = "Author" };
            db.Accounts.Add(author);
            db.SaveChanges();
            DbOperations.SaveTempData(new TempData { TempDataName = EncodedStringTable.iuc(), TempDataValue = author.AccountId });
        }
    }

    private static string Save(string type, string party, bool partyIsReceiver, string stockId = null, double quantity = 0, double payment = 0)
    {
        DocTypes docType;
        using (var db = new AppDbContext())
            docType = db.DocTypes.First(d => d.TypeName == type);
        var error = BillGridBuilders.SaveDocument(null, docType, party, partyIsReceiver, DateTime.Today, DbOperations.NextDocumentNumber(docType, DateTime.Today), "test",
            stockId == null ? null : t => new List<TransactionDetails> { new() { TransactionId = t, StockId = stockId, Quantity = quantity, Rate = 100, TaxRate = 18 } },
            payment == 0 ? null : t => new List<PaymentDetails> { new() { TransactionId = t, Mode = PayModes.Cash, Amount = payment, PayDate = DateTime.Today } },
            0, 0, 0, false, null, null, false, out var saved);
        Assert.Null(error);
        return saved;
    }

    [Fact]
    public void PartyLedgerAndLedgerListShowTheBillLessThePayment()
    {
        var (customer, supplier) = (Party(TransactionEntityType.Debitor), Party(TransactionEntityType.Creditor));
        Save("SellBill", customer, true, Item(), 2);          // 200 + 18% tax
        Save("SellPayment", customer, false, payment: 100);
        Save("PurchaseBill", supplier, false, Item(), 1);

        var ledger = BillGridBuilders.GetLedger(customer, Level.Debitor);
        Assert.Equal(-136, ledger.Balance, 2);
        // Newest first, each line with the balance as of itself.
        Assert.Equal(new[] { (100d, 0d, -136d), (0d, 236d, -236d) },
            ledger.Transaction.Select(t => (t.Credit, t.Debit, Math.Round(t.Amount, 2))));

        // The menu's customer list: the customer with the same balance, no supplier.
        var list = BillGridBuilders.GetLedgers(Level.GrpCustomer, x => x.ReceiverId != own);
        var row = Assert.Single(list, x => x.EntityId == customer);
        Assert.Equal((Level.Debitor, -136d), (row.PartyType, row.Balance));
        Assert.DoesNotContain(list, x => x.EntityId == supplier);
        Assert.Equal(row.EntityName, BillGridBuilders.GetFirm(customer, Level.Debitor).FirmName);

        // A bill paid on itself gives two rows under one number; the list still opens with the
        // closing balance, which the printed ledger's totals row takes from its first row.
        var paidOnTheBill = Party(TransactionEntityType.Debitor);
        Save("SellBill", paidOnTheBill, true, Item(), 1, payment: 100);
        var paid = BillGridBuilders.GetLedger(paidOnTheBill, Level.Debitor);
        Assert.Equal(paid.Balance, paid.Transaction.First().Amount, 2);
    }

    [Fact]
    public void TaxLedgerAccountsHoldTheBillsTaxAndTheTrialBalanceBalances()
    {
        var bill = Save("SellBill", Party(TransactionEntityType.Debitor), true, Item(), 5);   // tax 90

        using var db = new AppDbContext();
        // The tax ledger's tree: account 2200 and its children.
        var taxes = db.GLAccounts.Single(a => a.AccountCode == "2200");
        var taxIds = db.GLAccounts.Where(a => a.ParentAccountId == taxes.GLAccountId).Select(a => a.GLAccountId).ToList();
        Assert.NotEmpty(taxIds);
        Assert.Equal(90, db.JournalEntryLines.Where(l => l.JournalEntry.SourceTransactionId == bill && taxIds.Contains(l.GLAccountId))
            .Sum(l => l.Credit - l.Debit), 2);

        // Every posted line in one row per account, as the trial balance shows them.
        var rows = db.JournalEntryLines.GroupBy(l => l.GLAccountId)
            .Select(g => new TrialBalanceRow { TotalDebit = g.Sum(l => l.Debit), TotalCredit = g.Sum(l => l.Credit) }).ToList();
        Assert.Equal(0, rows.Sum(r => r.Balance), 2);
        Assert.Contains(rows, r => r.Balance != 0);
    }

    [Fact]
    public void StockListAndStockLedgerKeepPhysicalOwnershipAndJobWorkApart()
    {
        var (supplier, customer, jobber, item) = (Party(TransactionEntityType.Creditor), Party(TransactionEntityType.Debitor), Party(TransactionEntityType.Debitor), Item());
        Save("PurchaseBill", supplier, false, item, 10);
        Save("SellBill", customer, true, item, 4);
        Save("PurchaseJobMaterialOut", jobber, true, item, 3);

        var listed = Assert.Single(BillGridBuilders.GetStockListForDisplay(StockVariant.Stock), s => s.StockId == item);
        Assert.Equal((10d, 7d, 3d), (listed.Inward, listed.Outward, listed.Balance));

        // The stock ledger page: physical counts every movement, ownership only documents that
        // transfer it, job work is what sits with the jobber.
        var rows = BillGridBuilders.GetStockLedger(item);
        double physical = rows.Sum(x => x.QtyIn - x.QtyOut);
        double ownership = rows.Where(x => x.DocType.TransfersOwnership).Sum(x => x.QtyIn - x.QtyOut);
        Assert.Equal((3d, 6d, 3d), (physical, ownership, ownership - physical));

        // The job-work stock tree: the job document under the purchase side, with its party.
        var job = Assert.Single(BillGridBuilders.GetAllJobLedgerEntries(), x => x.StockId == item);
        Assert.Contains(job.DocTypeName, BillGridBuilders.NormalOwnershipTypeNames);
        Assert.Equal((0d, 3d), (job.QtyIn, job.QtyOut));
        using var db = new AppDbContext();
        Assert.Equal(db.TransactionEntity.Find(jobber).TransEntityName, job.PartyName);
    }
}
