/*
 * Shows stock in a WPF page in one of two layouts, chosen once in the constructor from the
 * variant: a flat grid of stock rows for ordinary variants, or a three-level tree built from job
 * ledger entries for the Job variant. Data is fetched once into the cached lists, and the search
 * box filters those cached lists and rebuilds the same view without querying again. Both layouts
 * lead to a StockLedgerPage. The grid's History button opens an unfiltered ledger, while tree rows
 * open one narrowed to a party and to the document types of the chosen ownership group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI
{
    /// <summary>
    /// Interaction logic for StockList.xaml
    /// </summary>
    public partial class StockList : Page
    {
        /// <summary>
        /// Unfiltered rows for the grid layout. It is filled only for non-Job variants and stays
        /// null otherwise, which is why the search handler checks it before filtering.
        /// </summary>
        List<StockListModel>? _allStocks;

        StockVariant _variant;
        /// <summary>
        /// Read once at construction. When false, the inward, outward and balance headers are
        /// collapsed and PopulateStockGrid places no cells in columns 2 to 4, so headers and cells
        /// stay in step.
        /// </summary>
        bool _trackStock;

        /// <summary>
        /// Unfiltered job ledger entries, kept so that each search can regroup a subset without
        /// reloading.
        /// </summary>
        List<StockLedger>? _allJobLedgerEntries;

        public StockList(string headText, StockVariant variant)
        {
            InitializeComponent();

            _variant = variant;
            _trackStock = LoadCombox.IsTrackStockEnabled();

            if (ListHead != null)
            {
                // Falls back to a default title if a null reaches the non-nullable parameter at
                // runtime.
                ListHead.Text = headText ?? "Stock List";
            }

            if (_variant == StockVariant.Job)
            {
                MaterialHeaderRow.Visibility = Visibility.Collapsed;
                MaterialGridBorder.Visibility = Visibility.Collapsed;
                JobTreeBorder.Visibility = Visibility.Visible;

                // Only rows whose Tag is a (stockId, partyName, ownership) tuple react, which is
                // the shape PopulateJobStockTree gives item and party rows. Ownership root rows
                // carry no Tag and are ignored.
                JobStockTree.LedgerButtonClick += (row) =>
                {
                    if (row.Tag is ValueTuple<string, string?, string> tag)
                    {
                        OpenStockLedger(tag.Item1, tag.Item2, tag.Item3);
                    }
                };

                LoadJobStockTree();
            }
            else
            {
                if (!_trackStock)
                {
                    HeaderInward.Visibility = Visibility.Collapsed;
                    HeaderOutward.Visibility = Visibility.Collapsed;
                    HeaderBalance.Visibility = Visibility.Collapsed;
                }

                LoadData();
            }
        }

        private void LoadData()
        {
            _allStocks = BillGridBuilders.GetStockListForDisplay(_variant);
            PopulateStockGrid(_allStocks);
        }

        private void LoadJobStockTree()
        {
            _allJobLedgerEntries = BillGridBuilders.GetAllJobLedgerEntries();
            PopulateJobStockTree(_allJobLedgerEntries);
        }

        private void PopulateJobStockTree(List<StockLedger> entries)
        {
            // Groups in three levels: ownership, then item by StockId, then party. Entries whose
            // DocTypeName is in JobOwnershipTypeNames go under "Sell Job" and all others under
            // "Purchase Job". OpenStockLedger compares these literal labels, so the two must
            // match. At every level Balance is the total QtyIn minus the total QtyOut, rounded to
            // 2 decimals; for example, QtyIn 10 with QtyOut 3 and 2.5 gives 4.5.
            var rootNodes = entries
                .GroupBy(x => BillGridBuilders.JobOwnershipTypeNames.Contains(x.DocTypeName) ? "Sell Job" : "Purchase Job")
                .Select(ownershipGroup =>
                {
                    var items = ownershipGroup
                        .GroupBy(x => x.StockId)
                        .Select(itemGroup =>
                        {
                            // The first entry supplies the item's id and name for the whole
                            // StockId group.
                            var first = itemGroup.First();
                            // Null or empty party names are merged under "Unknown".
                            // OpenStockLedger turns that label back into no party filter. The Code
                            // text reads "1 movement" for one entry and "3 movements" for three.
                            var children = itemGroup
                                .GroupBy(x => string.IsNullOrEmpty(x.PartyName) ? "Unknown" : x.PartyName)
                                .Select(partyGroup => new ExpandableRow
                                {
                                    Name = partyGroup.Key,
                                    Code = $"{partyGroup.Count()} movement{(partyGroup.Count() == 1 ? "" : "s")}",
                                    Balance = Math.Round(partyGroup.Sum(x => x.QtyIn) - partyGroup.Sum(x => x.QtyOut), 2),
                                    Tag = (itemGroup.Key, partyGroup.Key, ownershipGroup.Key),
                                    IsActionable = true
                                })
                                .OrderBy(p => p.Name)
                                .ToList();

                            // An item row's tag carries a null party, so clicking it opens the
                            // ledger for every party within that ownership group.
                            return new ExpandableRow
                            {
                                Name = first.ItemId,
                                Code = first.ItemName,
                                Balance = Math.Round(itemGroup.Sum(x => x.QtyIn) - itemGroup.Sum(x => x.QtyOut), 2),
                                Tag = (itemGroup.Key, (string?)null, ownershipGroup.Key),
                                IsActionable = true,
                                Children = children
                            };
                        })
                        .OrderBy(i => i.Name)
                        .ToList();

                    // Root rows have no Tag and are not actionable; they only show an item count
                    // and the group's net balance.
                    return new ExpandableRow
                    {
                        Name = ownershipGroup.Key,
                        Code = $"{items.Count} item{(items.Count == 1 ? "" : "s")}",
                        Balance = Math.Round(ownershipGroup.Sum(x => x.QtyIn) - ownershipGroup.Sum(x => x.QtyOut), 2),
                        IsActionable = false,
                        Children = items
                    };
                })
                .OrderBy(o => o.Name)
                .ToList();

            // Replaces the whole tree, so each search rebuild starts fresh.
            JobStockTree.RootNodes = rootNodes;
        }

        private void OpenStockLedger(string stockId, string? partyName, string ownership)
        {
            // Looks the stock up in the shared context at click time and includes Unit for the
            // ledger page.
            var stock = DbOperations.SharedContext.Stocks
                .Include(x => x.Unit)
                .FirstOrDefault(s => s.StockId == stockId);

            if (stock == null)
            {
                MessageDialogs.ShowError("Stock not found.", "Error");
                return;
            }

            // An empty party or the "Unknown" label becomes null, meaning the ledger is not
            // filtered by party.
            var party = string.IsNullOrEmpty(partyName) || partyName == "Unknown" ? null : partyName;
            // Any ownership other than "Sell Job", which here means "Purchase Job", uses the
            // normal document types.
            var docTypes = ownership == "Sell Job" ? BillGridBuilders.JobOwnershipTypeNames : BillGridBuilders.NormalOwnershipTypeNames;
            var page = new StockLedgerPage(stock, party, docTypes, ownership);
            // If the page is not hosted by a navigation container, NavigationService is null and
            // nothing happens.
            NavigationService?.Navigate(page);
        }

        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both sides are lowercased, so the match is a case-insensitive substring test. An
            // empty search matches any non-null field, but an entry whose two fields are both null
            // drops out even then.
            string searchText = SearchTextBox.Text.ToLower();

            if (_variant == StockVariant.Job)
            {
                if (_allJobLedgerEntries == null) return;

                // Filtering happens before grouping, so the tree's counts and balances reflect
                // only the matching movements, not an item's full history.
                var filtered = _allJobLedgerEntries
                    .Where(x => (x.ItemName?.ToLower().Contains(searchText) ?? false) ||
                                (x.PartyName?.ToLower().Contains(searchText) ?? false))
                    .ToList();

                PopulateJobStockTree(filtered);
                return;
            }

            if (_allStocks == null) return;
            var filteredStocks = _allStocks
                .Where(x => (x.StockName?.ToLower().Contains(searchText) ?? false) ||
                            (x.Description?.ToLower().Contains(searchText) ?? false))
                .ToList();

            PopulateStockGrid(filteredStocks);
        }

        private void PopulateStockGrid(List<StockListModel> stockEntries)
        {
            // Clears both the children and the row definitions so that a rebuild does not pile
            // onto earlier rows.
            StockGrid.Children.Clear();
            StockGrid.RowDefinitions.Clear();

            int rowIndex = 0;
            foreach (var stock in stockEntries)
            {
                StockGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // The stripe is added before the row's cells, so it draws behind them across all 7
                // columns.
                if (rowIndex % 2 == 1)
                {
                    var bg = new Border { Background = new SolidColorBrush(Color.FromRgb(248, 249, 250)) };
                    Grid.SetRow(bg, rowIndex);
                    Grid.SetColumnSpan(bg, 7);
                    StockGrid.Children.Add(bg);
                }

                var nameText = CreateTextBlock(stock.StockName, HorizontalAlignment.Left);
                nameText.FontWeight = FontWeights.SemiBold;
                nameText.Margin = new Thickness(15, 10, 5, 10);
                Grid.SetRow(nameText, rowIndex);
                Grid.SetColumn(nameText, 0);
                StockGrid.Children.Add(nameText);

                // A null description shows as blank and long text is cut with an ellipsis.
                var descriptionText = CreateTextBlock(stock.Description ?? "", HorizontalAlignment.Left);
                descriptionText.Foreground = new SolidColorBrush(Color.FromRgb(127, 140, 141));
                descriptionText.TextTrimming = TextTrimming.CharacterEllipsis;
                Grid.SetRow(descriptionText, rowIndex);
                Grid.SetColumn(descriptionText, 1);
                StockGrid.Children.Add(descriptionText);

                // The quantities are shown in N2 format, for example 1234.5 becomes "1,234.50"
                // under an en-US culture.
                if (_trackStock)
                {
                    var inwardText = CreateTextBlock(stock.Inward.ToString("N2"), HorizontalAlignment.Right);
                    inwardText.Foreground = new SolidColorBrush(Color.FromRgb(39, 174, 96));
                    Grid.SetRow(inwardText, rowIndex);
                    Grid.SetColumn(inwardText, 2);
                    StockGrid.Children.Add(inwardText);

                    var outwardText = CreateTextBlock(stock.Outward.ToString("N2"), HorizontalAlignment.Right);
                    outwardText.Foreground = new SolidColorBrush(Color.FromRgb(192, 57, 43));
                    Grid.SetRow(outwardText, rowIndex);
                    Grid.SetColumn(outwardText, 3);
                    StockGrid.Children.Add(outwardText);

                    var balanceText = CreateTextBlock(stock.Balance.ToString("N2"), HorizontalAlignment.Right);
                    balanceText.FontWeight = FontWeights.Bold;
                    Grid.SetRow(balanceText, rowIndex);
                    Grid.SetColumn(balanceText, 4);
                    StockGrid.Children.Add(balanceText);
                }

                var unitText = CreateTextBlock(stock.Unit, HorizontalAlignment.Center);
                unitText.Foreground = new SolidColorBrush(Color.FromRgb(127, 140, 141));
                Grid.SetRow(unitText, rowIndex);
                Grid.SetColumn(unitText, 5);
                StockGrid.Children.Add(unitText);

                var actionPanel = new StackPanel
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Orientation = Orientation.Horizontal
                };
                Grid.SetRow(actionPanel, rowIndex);
                Grid.SetColumn(actionPanel, 6);
                StockGrid.Children.Add(actionPanel);

                // The foreach variable is fresh on each iteration, so each button's lambda opens
                // its own row's stock.
                var btn = CreateActionButton("History", "#34495E", () => ViewHistory(stock.StockId));
                actionPanel.Children.Add(btn);

                rowIndex++;
            }
        }

        private TextBlock CreateTextBlock(string text, HorizontalAlignment align)
        {
            return new TextBlock
            {
                Text = text,
                HorizontalAlignment = align,
                VerticalAlignment = VerticalAlignment.Center,
                FontSize = 14,
                Margin = new Thickness(5)
            };
        }

        private Button CreateActionButton(string content, string hexColor, Action onClick)
        {
            // Parses a "#RRGGBB" string into a Color; an invalid string would throw here.
            var bgColor = (Color)ColorConverter.ConvertFromString(hexColor);
            var btn = new Button
            {
                Content = content,
                Margin = new Thickness(5, 2, 5, 2),
                Padding = new Thickness(12, 5, 12, 5),
                Background = new SolidColorBrush(bgColor),
                Foreground = Brushes.White,
                BorderThickness = new Thickness(0),
                Cursor = Cursors.Hand,
                FontSize = 12,
                FontWeight = FontWeights.Medium,
            };

            // An implicit Border style in the button's resources rounds the corners of the border
            // in the default button template without replacing the template.
            var btnStyle = new Style(typeof(Border));
            btnStyle.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(4)));
            btn.Resources.Add(typeof(Border), btnStyle);

            btn.Click += (sender, e) => onClick();

            return btn;
        }

        private void ViewHistory(string stockId)
        {
            var stock = DbOperations.SharedContext.Stocks
                .Include(x => x.Unit)
                .FirstOrDefault(s => s.StockId == stockId);

            if (stock != null)
            {
                // Null party, document types and ownership ask the ledger page for the stock's
                // full, unfiltered history.
                var page = new StockLedgerPage(stock, null, null, null);
                NavigationService?.Navigate(page);
            }
            else
            {
                MessageDialogs.ShowError("Stock not found.", "Error");
            }
        }
    }
}
