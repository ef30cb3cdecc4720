/*
 * Shows the movement history of one stock item, with physical, ownership and job-work balances and
 * a running balance on every row. The constructor fills the header from the Stock, shows the
 * optional ownership label and party name in the title, and hides the balance panels and quantity
 * columns when stock tracking is off, then loads the rows. LoadLedgerData fetches rows by stock
 * id, narrows them by the optional party name and document type names, then computes totals and
 * running balances over the rows in the order they came back.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using Migrations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI
{
    public partial class StockLedgerPage : Page
    {
        private readonly string _stockId;
        /// <summary>
        /// Null or empty means no party filter; otherwise only rows whose PartyName matches exactly
        /// are kept.
        /// </summary>
        private readonly string _partyNameFilter;
        /// <summary>
        /// Null means no document type filter; an empty collection keeps no rows, and rows with a
        /// null DocTypeName are always dropped when a filter is given.
        /// </summary>
        private readonly IEnumerable<string> _docTypeNameFilter;

        public StockLedgerPage(Stock stock, string partyNameFilter = null, IEnumerable<string> docTypeNameFilter = null, string ownershipLabel = null)
        {
            InitializeComponent();

            _stockId = stock.StockId;
            _partyNameFilter = partyNameFilter;
            _docTypeNameFilter = docTypeNameFilter;

            // Populate view
            ItemNameText.Text = stock.StockNo ?? stock.WorkNo ?? stock.ServiceNo ?? "-";
            DescriptionText.Text = stock.Description;
            UnitText.Text = stock.Unit.Name;
            RateText.Text = stock.Rate.ToString("N2");

            // Only non-empty parts are joined: label "Own" with no party gives "Stock Ledger —
            // Own"; with neither, the title is left unchanged.
            string[] headerParts = new[] { ownershipLabel, partyNameFilter }
                .Where(p => !string.IsNullOrEmpty(p)).ToArray();
            if (headerParts.Any())
                PageTitle.Text = "Stock Ledger — " + string.Join(" — ", headerParts);

            if (!LoadCombox.IsTrackStockEnabled())
            {
                PhysicalBalancePanel.Visibility = Visibility.Collapsed;
                OwnershipBalancePanel.Visibility = Visibility.Collapsed;
                JobWorkBalancePanel.Visibility = Visibility.Collapsed;
                ColQtyIn.Visibility = Visibility.Collapsed;
                ColQtyOut.Visibility = Visibility.Collapsed;
            }

            // Load ledger data
            LoadLedgerData();
        }

        private void LoadLedgerData()
        {
            var result = BillGridBuilders.GetStockLedger(_stockId);

            if (!string.IsNullOrEmpty(_partyNameFilter))
                result = result.Where(x => x.PartyName == _partyNameFilter).ToList();

            if (_docTypeNameFilter != null)
                result = result.Where(x => x.DocTypeName != null && _docTypeNameFilter.Contains(x.DocTypeName)).ToList();

            if (result != null && result.Any())
            {
                double totalQtyIn = result.Sum(x => x.QtyIn);
                double totalQtyOut = result.Sum(x => x.QtyOut);
                // Only documents that transfer ownership move the ownership balance.
                double ownershipIn = result.Where(x => x.DocType?.TransfersOwnership ?? true).Sum(x => x.QtyIn);
                double ownershipOut = result.Where(x => x.DocType?.TransfersOwnership ?? true).Sum(x => x.QtyOut);
                PhysicalBalanceText.Text = (totalQtyIn - totalQtyOut).ToString("N2");
                OwnershipBalanceText.Text = (ownershipIn - ownershipOut).ToString("N2");
                // Job-work balance is ownership balance minus physical balance. In 10 and out 4
                // gives physical 6; if 3 of the 4 out were non-transferring, ownership is 10 - 1 =
                // 9 and job work is 9 - 6 = 3.
                JobWorkBalanceText.Text = (ownershipIn - ownershipOut - (totalQtyIn - totalQtyOut)).ToString("N2");

                // The running balance accumulates unrounded and is rounded only when stored, so
                // rounding does not build up: rows +5 and -2 show 5 and 3.
                double runningBalance = 0;
                foreach (var item in result)
                {
                    runningBalance += item.QtyIn - item.QtyOut;
                    item.RunningBalance = Math.Round(runningBalance, 2);
                }
                    LedgerDataGrid.ItemsSource = result;
            }
            else
            {
                // Also reached when the filters remove every row; the grid keeps whatever source
                // it already had.
                MessageDialogs.ShowInfo("No ledger entries found for this stock item.", "Information");
            }
        }

        public void EditButton_Click(object sender, RoutedEventArgs e)
        {
        }

        public void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
