/*
 * Builds a trial balance page from the database by summing journal entry line debits and credits
 * per GL account, then joining each sum to its account's code, name and type. The rows fill the
 * grid in account-code order, and their grand totals and a balanced or out-of-balance status fill
 * the text fields. The constructor loads everything once, and printing reuses the figures kept
 * from that load.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI
{
    public partial class TrialBalance : System.Windows.Controls.Page
    {
        /// <summary>
        /// These fields keep the last LoadData results, so the printed report matches what the page
        /// shows.
        /// </summary>
        private double _totalDebit;
        private double _totalCredit;
        private bool _balanced;
        private System.Collections.Generic.List<TrialBalanceRow> _rows = new();

        public TrialBalance()
        {
            InitializeComponent();
            LoadData();
        }

        private void PrintClick(object sender, System.Windows.RoutedEventArgs e)
        {
            new global::Migrations.DocumentPathBuilder().CreateTrialBalanceReport(_rows, _totalDebit, _totalCredit, _balanced, true);
        }

        private void LoadData()
        {
            using var db = new AppDbContext();

            // Grouping and summing run as one database query, giving a single row per account id.
            var lines = db.JournalEntryLines.GroupBy(l => l.GLAccountId)
                .Select(g => new { GLAccountId = g.Key, TotalDebit = g.Sum(l => l.Debit), TotalCredit = g.Sum(l => l.Credit) })
                .ToList();

            var accounts = db.GLAccounts.Include(a => a.GLAccountType).ToDictionary(a => a.GLAccountId);

            // Sums whose account id has no GLAccount row are dropped, so they count toward neither
            // total.
            var rows = lines
                .Where(r => accounts.ContainsKey(r.GLAccountId))
                .Select(r =>
                {
                    var a = accounts[r.GLAccountId];
                    return new TrialBalanceRow
                    {
                        AccountCode = a.AccountCode,
                        AccountName = a.Name,
                        AccountType = a.GLAccountType?.Name ?? "",
                        TotalDebit = System.Math.Round(r.TotalDebit, 2),
                        TotalCredit = System.Math.Round(r.TotalCredit, 2),
                    };
                })
                .OrderBy(r => r.AccountCode)
                .ToList();

            TrialBalanceGrid.ItemsSource = rows;
            _rows = rows;

            // Totals add the already-rounded per-account amounts, so 10.004 plus 5.004 gives 10.00
            // plus 5.00, which is 15.00.
            var td = rows.Sum(r => r.TotalDebit);
            var tc = rows.Sum(r => r.TotalCredit);

            TotalDebitText.Text = td.ToString("N2");
            TotalCreditText.Text = tc.ToString("N2");
            _totalDebit = td;
            _totalCredit = tc;

            // The 0.01 tolerance absorbs double rounding error: 0.1 plus 0.2 against 0.3 still
            // counts as balanced.
            var balanced = System.Math.Abs(td - tc) < 0.01;
            StatusText.Text = balanced ? "Balanced" : "Out of Balance";
            StatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(balanced ? "#2ECC71" : "#E74C3C"));
            _balanced = balanced;
        }
    }
}
