/*
 * Shows the tax accounts as a two-level tree and opens a running-balance ledger for whichever node
 * is clicked. LoadTree finds the account coded 2200 and its direct children, totals their journal
 * lines, and builds one root row over the child rows. Each row's Tag holds the account ids it
 * covers. OpenLedgerDetail reads that Tag, loads those ids' journal lines and passes a Ledgar to a
 * Ledger page. Closing that page navigates to a fresh TaxLedger, which rebuilds the tree from the
 * database.
 */
using BelbeRex._0.CustomXAML;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI
{
    public partial class TaxLedger : Page
    {
        public TaxLedger()
        {
            InitializeComponent();
            TaxTree.LedgerButtonClick += OpenLedgerDetail;
            LoadTree();
        }

        // ── Tree ──────────────────────────────────────────────────────────────

        private void LoadTree()
        {
            using var db = new AppDbContext();

            var taxParent = db.GLAccounts.FirstOrDefault(a => a.AccountCode == "2200");
            // Without a 2200 account, RootNodes is never set and the tree stays empty.
            if (taxParent == null) return;

            var children = db.GLAccounts
                .Where(a => a.ParentAccountId == taxParent.GLAccountId)
                .OrderBy(a => a.AccountCode)
                .ToList();

            // The parent is included because lines may be posted to it directly, not only to its
            // children.
            var allIds = new List<string> { taxParent.GLAccountId }
                .Concat(children.Select(c => c.GLAccountId))
                .ToList();

            var totals = db.JournalEntryLines
                .Where(l => allIds.Contains(l.GLAccountId))
                .GroupBy(l => l.GLAccountId)
                .Select(g => new
                {
                    GLAccountId = g.Key,
                    TotalDebit = g.Sum(l => l.Debit),
                    TotalCredit = g.Sum(l => l.Credit)
                })
                .ToDictionary(x => x.GLAccountId);

            // Balance is credit minus debit, so debits of 300 and credits of 500 give 200; an
            // account with no lines gives 0.
            double GetBalance(string glAccountId)
            {
                if (!totals.TryGetValue(glAccountId, out var t)) return 0;
                return t.TotalCredit - t.TotalDebit;
            }

            var leafRows = children.Select(c => new ExpandableRow
            {
                Name = c.Name,
                Code = c.AccountCode,
                Balance = Math.Round(GetBalance(c.GLAccountId), 2),
                Tag = new List<string> { c.GLAccountId },
                IsActionable = true
            }).ToList();

            // The root sums its own balance and the rounded child balances, for example 50 + 200 +
            // 120.5 = 370.5; only direct children are counted.
            var root = new ExpandableRow
            {
                Name = taxParent.Name,
                Code = taxParent.AccountCode,
                Balance = Math.Round(GetBalance(taxParent.GLAccountId)
                          + leafRows.Sum(c => c.Balance), 2),
                Tag = new List<string> { taxParent.GLAccountId }
                      .Concat(children.Select(c => c.GLAccountId))
                      .ToList(),
                IsActionable = true,
                Children = leafRows
            };

            TaxTree.RootNodes = new List<ExpandableRow> { root };
        }

        // ── Ledger navigation ─────────────────────────────────────────────────

        private void OpenLedgerDetail(ExpandableRow node)
        {
            // Rows whose Tag is not a list of account ids are ignored.
            if (node.Tag is not List<string> glAccountIds) return;

            using var db = new AppDbContext();

            // Sorting runs in memory after ToList; lines without a JournalEntry have a null date
            // and sort first.
            var lines = db.JournalEntryLines
                .Include(l => l.JournalEntry)
                    .ThenInclude(je => je.SourceTransaction)
                .Where(l => glAccountIds.Contains(l.GLAccountId))
                .ToList()
                .OrderBy(l => l.JournalEntry?.EntryDate)
                .ToList();

            double running = 0;
            var transactions = new List<LedgerTransaction>();
            foreach (var l in lines)
            {
                // Accumulating oldest to newest makes each Amount the balance after that line.
                running += l.Credit - l.Debit;
                transactions.Add(new LedgerTransaction
                {
                    Date = l.JournalEntry?.EntryDate ?? default,
                    Particular = l.LineDescription ?? l.JournalEntry?.Description ?? string.Empty,
                    Folio = l.JournalEntry?.SourceTransaction?.DocId ?? string.Empty,
                    Debit = l.Debit,
                    Credit = l.Credit,
                    Amount = Math.Round(running, 2)
                });
            }
            // Reversing after the loop puts the newest line first while keeping the chronological
            // running balances.
            transactions.Reverse();

            var ledger = new Ledger();
            ledger.LoadData(new Ledgar
            {
                Name = node.Name,
                Balance = node.Balance,
                Transaction = transactions,
                OnClose = () => Migrations.BillGridBuilders.NavigateMainView(new TaxLedger())
            });

            Migrations.BillGridBuilders.NavigateMainView(ledger);
        }
    }
}
