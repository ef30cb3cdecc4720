/*
 * Fills a WPF dashboard page from the database when it is built: summary balance cards, user and
 * license status, party and stock counts, a six-month sales and purchases chart and a two-year
 * sales comparison chart. Each loader opens its own AppDbContext, runs its queries and writes text
 * or an ItemsSource straight to named controls. The loaders share no state, so their order among
 * themselves does not matter. Balances and chart values are all derived from journal entry line
 * debits and credits. The quick-action buttons pass a new page and a label to
 * BillGridBuilders.RedirectWithHighlight, and a click does nothing while that delegate is null.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;
using BelbeRex._0.UI.Main_UI.Party_UI.AddParty;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI
{
    public partial class Dashboard : Page
    {
        public Dashboard()
        {
            // Must run before the loaders, because they write to the named controls that
            // InitializeComponent creates.
            InitializeComponent();
            LoadSummary();
            LoadSystemStatus();
            LoadOverview();
            LoadChart();
            LoadYearComparisonChart();
        }

        private void LoadSummary()
        {
            using var context = new AppDbContext();

            // Single round-trip: fetch totals grouped by account
            var accountTotals = context.JournalEntryLines
                .GroupBy(l => l.GLAccountId)
                .Select(g => new
                {
                    GLAccountId = g.Key,
                    TotalDebit  = g.Sum(l => l.Debit),
                    TotalCredit = g.Sum(l => l.Credit)
                })
                .ToDictionary(x => x.GLAccountId);

            // Gives an account's all-time balance from the grouped totals, signed by its normal
            // balance. For example, a debit-normal account with debits 500 and credits 200 gives
            // 300, and a credit-normal account with credits 800 and debits 100 gives 700. An
            // account with no journal lines gives 0.
            double CalculateBalance(GLAccount account)
            {
                if (!accountTotals.TryGetValue(account.GLAccountId, out var totals)) return 0;
                return account.GLAccountType.NormalBalance == GLNormalBalance.Debit
                    ? totals.TotalDebit - totals.TotalCredit
                    : totals.TotalCredit - totals.TotalDebit;
            }

            // The Include is required because CalculateBalance reads GLAccountType.NormalBalance
            // and the filters below read GLAccountType.Name on the loaded accounts.
            var accounts = context.GLAccounts.Include(a => a.GLAccountType).ToList();
            // Accounts are picked by exact type-name and account-name strings, so the cash account
            // is also counted in the asset total if its type is named Asset. For example, assets
            // 1000 and liabilities 700 show a balance of 300.
            double totalAsset     = accounts.Where(a => a.GLAccountType.Name == "Asset").Sum(CalculateBalance);
            double totalLiability = accounts.Where(a => a.GLAccountType.Name == "Liability").Sum(CalculateBalance);
            double cashBalance    = accounts.Where(a => a.Name == "Cash & Bank").Sum(CalculateBalance);
            double balance        = totalAsset - totalLiability;

            // N2 gives two decimals with grouping separators from the current culture.
            AssetVal.Text     = $"₹ {totalAsset:N2}";
            LiabilityVal.Text = $"₹ {totalLiability:N2}";
            CashVal.Text      = $"₹ {cashBalance:N2}";
            BalanceVal.Text   = $"₹ {balance:N2}";
        }

        private void LoadSystemStatus()
        {
            using var context = new AppDbContext();

            // A user counts as active when ValidityTo is null.
            int activeUsers = context.Users.Count(u => u.ValidityTo == null);
            ActiveUsersText.Text = activeUsers.ToString();

            var license = LicenseService.GetCachedLicense();
            if (license != null)
            {
                // The "(Trial)" suffix is added only when the license is a trial license and
                // IsTrialActive returns false.
                LicensePlanText.Text = (license.IsTrialLicense && !LicenseService.IsTrialActive())
                    ? $"{license.Plan} (Trial)" : license.Plan;
                LicenseExpiryText.Text = license.ExpiresAt.ToString("dd MMM yyyy");
            }
            else
            {
                LicensePlanText.Text   = "None";
                LicenseExpiryText.Text = "-";
            }
        }

        private void LoadOverview()
        {
            using var context = new AppDbContext();

            // Parties without a category are left out of both the customer and supplier counts.
            int customerCount = context.TransactionEntity
                .Count(p => p.TransactionCategory != null &&
                            p.TransactionCategory.TransactionType == TransactionEntityType.Debitor);

            int supplierCount = context.TransactionEntity
                .Count(p => p.TransactionCategory != null &&
                            p.TransactionCategory.TransactionType == TransactionEntityType.Creditor);

            int stockCount = context.Stocks.Count();

            CustomerCountText.Text = customerCount.ToString();
            SupplierCountText.Text = supplierCount.ToString();
            StockCountText.Text    = stockCount.ToString();
        }

        private void LoadChart()
        {
            using var context = new AppDbContext();

            // If no account has this name, FirstOrDefault returns the default id, and the line
            // filter below then compares against that value.
            var salesAccountId = context.GLAccounts
                .Where(a => a.Name == "Sales Revenue")
                .Select(a => a.GLAccountId)
                .FirstOrDefault();
            var purchasesAccountId = context.GLAccounts
                .Where(a => a.Name == "Purchases / Cost of Goods")
                .Select(a => a.GLAccountId)
                .FirstOrDefault();

            // The window starts on the first day of the month five months back. For example, a UTC
            // date in March gives 1 October of the previous year, so the chart covers October to
            // March.
            var startOfWindow = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1).AddMonths(-5);

            // Single query: fetch all relevant lines once, filter in memory
            var lines = context.JournalEntryLines
                .Where(l => l.GLAccountId == salesAccountId || l.GLAccountId == purchasesAccountId)
                .Join(context.JournalEntries,
                      l => l.JournalEntryId,
                      j => j.JournalEntryId,
                      (l, j) => new { l.GLAccountId, l.Debit, l.Credit, j.EntryDate })
                .Where(x => x.EntryDate >= startOfWindow)
                .ToList();

            // One bucket is made per month of the window. A month with no lines sums to 0, so the
            // chart always has six entries.
            var monthlyData = Enumerable.Range(0, 6)
                .Select(i => startOfWindow.AddMonths(i))
                .Select(month =>
                {
                    var monthLines = lines.Where(x =>
                        x.EntryDate.Year == month.Year && x.EntryDate.Month == month.Month);

                    return new MonthlyFinancialSummary
                    {
                        MonthLabel = month.ToString("MMM"),
                        // Sales = Credit - Debit; Purchases = Debit - Credit
                        Sales     = monthLines.Where(x => x.GLAccountId == salesAccountId)
                                              .Sum(x => x.Credit - x.Debit),
                        Purchases = monthLines.Where(x => x.GLAccountId == purchasesAccountId)
                                              .Sum(x => x.Debit - x.Credit)
                    };
                })
                .ToList();

            // Sales and purchases share one maximum so their bars use the same scale. A maximum of
            // zero or less is set to 1 to avoid dividing by zero.
            double maxValue = monthlyData.SelectMany(s => new[] { s.Sales, s.Purchases }).DefaultIfEmpty(0).Max();
            if (maxValue <= 0) maxValue = 1;

            foreach (var item in monthlyData)
            {
                // Heights are scaled to at most 150 with a floor of 2. For example, a maximum of
                // 20000 and sales of 5000 give 37.5, while zero or negative values give 2.
                item.SalesBarHeight     = Math.Max(2, (item.Sales     / maxValue) * 150);
                item.PurchasesBarHeight = Math.Max(2, (item.Purchases / maxValue) * 150);
            }

            ChartItemsControl.ItemsSource = monthlyData;
        }

        private void LoadYearComparisonChart()
        {
            using var context = new AppDbContext();

            var salesAccountId = context.GLAccounts
                .Where(a => a.Name == "Sales Revenue")
                .Select(a => a.GLAccountId)
                .FirstOrDefault();

            // Years are taken from the UTC date, so near midnight on 31 December the year can
            // differ from local time.
            int currentYear  = DateTime.UtcNow.Year;
            int previousYear = currentYear - 1;

            // Single query: fetch all sales lines for both years once, group in memory
            var lines = context.JournalEntryLines
                .Where(l => l.GLAccountId == salesAccountId)
                .Join(context.JournalEntries,
                      l => l.JournalEntryId,
                      j => j.JournalEntryId,
                      (l, j) => new { l.Debit, l.Credit, j.EntryDate })
                .Where(x => x.EntryDate.Year == currentYear || x.EntryDate.Year == previousYear)
                .ToList();

            // Each of the twelve months compares the same month in both years. The label is taken
            // from the current year, since only the month name is shown.
            var monthlyData = Enumerable.Range(1, 12)
                .Select(month =>
                {
                    return new YearlyComparisonSummary
                    {
                        MonthLabel       = new DateTime(currentYear, month, 1).ToString("MMM"),
                        // Sales = Credit - Debit
                        CurrentYearSales = lines
                            .Where(x => x.EntryDate.Year == currentYear && x.EntryDate.Month == month)
                            .Sum(x => x.Credit - x.Debit),
                        PreviousYearSales = lines
                            .Where(x => x.EntryDate.Year == previousYear && x.EntryDate.Month == month)
                            .Sum(x => x.Credit - x.Debit)
                    };
                })
                .ToList();

            // Both years share one maximum so their bars are directly comparable.
            double maxValue = monthlyData
                .SelectMany(s => new[] { s.CurrentYearSales, s.PreviousYearSales })
                .DefaultIfEmpty(0).Max();
            if (maxValue <= 0) maxValue = 1;

            foreach (var item in monthlyData)
            {
                item.CurrentYearBarHeight  = Math.Max(2, (item.CurrentYearSales  / maxValue) * 150);
                item.PreviousYearBarHeight = Math.Max(2, (item.PreviousYearSales / maxValue) * 150);
            }

            YearComparisonChartItemsControl.ItemsSource = monthlyData;
        }

        /// <summary>
        /// The null-conditional call means the click has no effect until RedirectWithHighlight has
        /// been assigned.
        /// </summary>
        private void QuickSellBill_Click(object sender, RoutedEventArgs e) =>
            BillGridBuilders.RedirectWithHighlight?.Invoke(new Bill_UI(BillGridBuilders.NewSellBill()), "Sell Bill");

        private void QuickPurchaseBill_Click(object sender, RoutedEventArgs e) =>
            BillGridBuilders.RedirectWithHighlight?.Invoke(new Bill_UI(BillGridBuilders.NewPurchaseBill()), "Purchase Bill");

        private void QuickAddParty_Click(object sender, RoutedEventArgs e) =>
            BillGridBuilders.RedirectWithHighlight?.Invoke(new Party(), "Add Party");

        /// <summary>
        /// The predicate accepts every ledger, so the list is unfiltered.
        /// </summary>
        private void QuickViewLedger_Click(object sender, RoutedEventArgs e) =>
            BillGridBuilders.RedirectWithHighlight?.Invoke(new LedgerList("All Ledgers", null, x => true), "All Ledgers");
    }
}
