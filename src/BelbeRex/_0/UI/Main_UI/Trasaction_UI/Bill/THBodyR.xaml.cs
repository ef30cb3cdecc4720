/*
 * Holds a grid of rows drawn from earlier documents, in which the user ticks rows and enters a
 * received or returned quantity for each. Each quantity edit is checked against the given quantity
 * and, when stock tracking applies, against the stock balance. Amounts are then recomputed and
 * UpdateSubtotal is raised so a listener can re-total. GetDetails hands out a callback that turns
 * the ticked rows with a positive quantity into TransactionDetails, filling in missing tax rates
 * from the Stocks table. Rows enter through OnAddRows or OnUpdateTHBodyViewUI and leave through
 * OnRowsDelete, DeleteRow or OnDiscard, with SNo renumbered on deletes.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// Interaction logic for THBodyR.xaml
    /// </summary>
    public partial class THBodyR : UserControl
    {
        public delegate double GetFooterData();
        /// <summary>
        /// Supplies the discount written into every generated detail; when it is unset, the
        /// discount is 0.
        /// </summary>
        public GetFooterData GetDiscountRate;

        private DocTypes? _docTypes;

        public DocTypes? DocTypes
        {
            get => _docTypes;
            // "Damage" in the type name (any case) wins and returns early, so a damage type that
            // is also Credit still shows "Scrap/Damage". A null or non-matching value leaves the
            // header as it already was.
            set
            {
                _docTypes = value;
                if (value is not null)
                {
                    if (value.TypeName?.Contains("Damage", StringComparison.OrdinalIgnoreCase) == true)
                    {
                        ReceivedQtyColumn.Header = "Scrap/Damage";
                        return;
                    }
                }
                if (value is not null)
                {
                    if (value.MaterialMovement == TransactionsType.Credit)
                    {
                        ReceivedQtyColumn.Header = "Received";
                    }
                }
            }
        }

        /// <summary>
        /// Stays null until OnPartySelection runs; while null, the party-specific stock limit in
        /// ReturnQtyBox_LostFocus is skipped.
        /// </summary>
        private string? _partyId;
        public void OnPartySelection(string partyId) => _partyId = partyId;

        private ObservableCollection<GridRowTModel> Rows { get; set; }

        public THBodyR()
        {
            // The grid is bound once to Rows, so later adds and removes on the collection show
            // without rebinding.
            InitializeComponent();
            Rows = new ObservableCollection<GridRowTModel>();
            dataGrid.ItemsSource = Rows;
        }

        /// <summary>
        /// Listeners receive either Rows itself or a snapshot copy, depending on the caller.
        /// </summary>
        public delegate void UpdateSubtotalHandler(object sender, ObservableCollection<GridRowTModel> rows);

        public event UpdateSubtotalHandler? UpdateSubtotal;

        public void ToggleColumnVisibility(Visibility visibility = Visibility.Visible)
        {
            // Uses positions in the Columns collection, not display order, so this depends on the
            // column order declared in the XAML.
            dataGrid.Columns[7].Visibility = dataGrid.Columns[0].Visibility = visibility; // Hide or Show
        }

        public void UseJobLayout()
        {
            // Before the grid is loaded, the layout is deferred to Loaded; the handler
            // unsubscribes itself, so it runs only once.
            if (dataGrid.IsLoaded)
            {
                ApplyJobLayout();
                return;
            }
            dataGrid.Loaded += JobLayoutOnLoaded;
        }

        private void JobLayoutOnLoaded(object sender, RoutedEventArgs e)
        {
            dataGrid.Loaded -= JobLayoutOnLoaded;
            ApplyJobLayout();
        }

        private void ApplyJobLayout()
        {
            int typeIndex = TypeColumn.DisplayIndex;
            // The Work No column takes the Type column's display slot; WPF shifts the other
            // columns to make room.
            WorkNoColumn.DisplayIndex = typeIndex;
            WorkNoColumn.Visibility = Visibility.Visible;
            TypeColumn.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The returned callback captures isGenerated. When true, every detail gets a fresh Guid;
        /// otherwise existing DetailsId values are reused.
        /// </summary>
        public TransHead.GetTransactionDetail GetDetails(bool isGenerated) =>
            (TransactionId) => GetDetailsByFunc(TransactionId, isGenerated);

        private ICollection<TransactionDetails> GetDetailsByFunc(string TransactionId, bool isGenerated)
        {
            // Is false when DocTypes is null. Output stock is only resolved for
            // non-ownership-transfer documents with material transform on jobs enabled.
            bool canProduceOutput = DocTypes is { TransfersOwnership: false } && LoadCombox.IsMaterialTransformOnJobEnabled();
            // A ticked row with Received 0 produces no detail.
            var selected = Rows.Where(x => x.IsSelected && x.Received > 0).ToList();
            // Only rows without their own positive tax rate need a lookup; Distinct keeps the IN
            // list short.
            var idsNeedingTaxRate = selected
                .Where(x => x.TaxRate <= 0 && !string.IsNullOrEmpty(x.StockId))
                .Select(x => x.StockId)
                .Distinct()
                .ToList();

            Dictionary<string, double> currentTaxRates = new();
            // When no row needs a rate, the database is not queried. A stock without a TaxCategory
            // maps to 0.
            if (idsNeedingTaxRate.Count > 0)
            {
                using var _dbContext = new DB.DbModel.AppDbContext();
                currentTaxRates = _dbContext.Stocks
                    .Where(s => idsNeedingTaxRate.Contains(s.StockId))
                    .Include(s => s.TaxCategory)
                    .ToDictionary(s => s.StockId, s => s.TaxCategory?.TaxRate ?? 0);
            }

            return selected
                .Select(x =>
                {
                    // A row carrying both WorkId and StockId keeps both, whatever its ItemType.
                    // Otherwise the StockId field holds the job id for Job rows. Example: ItemType
                    // Job, WorkId empty, StockId "J1" gives WorkId "J1" and StockId null.
                    bool hasWork = !string.IsNullOrEmpty(x.WorkId) && !string.IsNullOrEmpty(x.StockId);
                    string? stockId = hasWork ? x.StockId
                        : x.ItemType == StockVariant.Stock ? x.StockId : null;
                    string? workId = hasWork ? x.WorkId
                        : x.ItemType == StockVariant.Job ? x.StockId : null;
                    string? serviceId = x.ItemType == StockVariant.Service ? x.StockId : null;
                    string? outputStockId = null;
                    // Opens a context per qualifying row. The output stock is looked up only when
                    // the job stock consumes material or its category is a consumable job.
                    if (canProduceOutput && !string.IsNullOrEmpty(workId))
                    {
                        using var _dbCtx = new DB.DbModel.AppDbContext();
                        var jobStock = _dbCtx.Stocks.Include(s => s.Category).FirstOrDefault(s => s.StockId == workId);
                        if (jobStock is { ConsumesMaterial: true } || (jobStock?.Category is { IsConsumableJob: true }))
                        {
                            outputStockId = BillGridBuilders.LoadAvailableReceiverStock(workId, stockId);
                        }
                    }
                    // PreTransactionId links the detail back to the transaction the row came from.
                    // TaxRate uses the row's own positive rate, then the looked-up category rate,
                    // then 0.
                    return new TransactionDetails()
                    {
                        TransactionDetailId = x.DetailsId != null && !isGenerated ? x.DetailsId : Guid.NewGuid().ToString(),
                        TransactionId = TransactionId,
                        PreTransactionId = x.TransactionId,
                        StockId = stockId,
                        WorkId = workId,
                        ServiceId = serviceId,
                        OutputStockId = outputStockId,
                        Discount = GetDiscountRate?.Invoke() ?? 0,
                        Quantity = x.Received,
                        Rate = x.Rate,
                        TaxRate = x.TaxRate > 0 ? x.TaxRate : (!string.IsNullOrEmpty(x.StockId) && currentTaxRates.TryGetValue(x.StockId, out var r) ? r : 0)
                    };
                })
                .ToList();
        }

        public void OnUpdateTHBodyViewUI(ObservableCollection<GridRowTModel> gridRowModels)
        {
            // Rows are removed one at a time, and UpdateSubtotal is raised after each removal.
            foreach (var row in Rows.ToList())
            {
                Rows.Remove(row);
                UpdateSubtotal?.Invoke(this, Rows);
            }
            foreach (var row in gridRowModels)
            {
                // Rows loaded here get a delete command bound to DeleteRow.
                row.DeleteCommand = new RelayCommand(DeleteRow);
                Rows.Add(row);
            }
            // Raised with the incoming collection, whose contents now match Rows. Columns 0 and 7
            // are then hidden.
            UpdateSubtotal?.Invoke(this, gridRowModels);
            ToggleColumnVisibility(Visibility.Collapsed);
        }

        public void OnUpdateTHBodyEditUI()
        {
            ToggleColumnVisibility(Visibility.Visible);
        }

        private void SelectCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox checkBox && checkBox.DataContext is GridRowTModel row)
            {
                // Unticking zeroes Received and Amount, so the row adds nothing to the subtotal.
                if (!row.IsSelected)
                {
                    row.Received = 0;
                    row.Amount = 0;
                }
            }
            // Resetting ItemsSource makes the grid re-read every row.
            dataGrid.ItemsSource = null;
            dataGrid.ItemsSource = Rows;

            // The snapshot passes Received as Quantity and the original Quantity as RQuantity, so
            // the listener totals received amounts.
            UpdateSubtotal?.Invoke(this, new ObservableCollection<GridRowTModel>(
                Rows.Select(x => new GridRowTModel
                {
                    SNo = x.SNo,
                    RBillNo = x.RBillNo,
                    ItemNo = x.ItemNo,
                    WorkNo = x.WorkNo,
                    Description = x.Description,
                    HSN = x.HSN,
                    Rate = x.Rate,
                    Quantity = x.Received,
                    RQuantity = x.Quantity,
                    Amount = x.Amount,
                    PartyId = x.PartyId,
                    StockId = x.StockId,
                    UnitId = x.UnitId,
                }).ToList()));
        }

        private void ReturnQtyBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is not TextBox textBox) return;
            if (textBox.DataContext is not GridRowTModel row) return;

            // Unparsable text resets the box and Received to 0 and raises no UpdateSubtotal.
            if (double.TryParse(textBox.Text, out double rejectedQty))
            {
                double? availableStock = null;
                // The stock limit applies only to Debit documents, Stock rows with an id, and
                // stock tracking enabled.
                if (DocTypes?.MaterialMovement == TransactionsType.Debit
                    && row.ItemType == StockVariant.Stock
                    && !string.IsNullOrEmpty(row.StockId)
                    && LoadCombox.IsTrackStockEnabled())
                {
                    if (DocTypes.TransfersOwnership)
                        availableStock = LoadCombox.GetStockBalance(row.StockId);
                    else if (!string.IsNullOrEmpty(_partyId))
                    {
                        // The party balance is negated: a balance of -5 allows 5, and any balance
                        // of 0 or more allows 0.
                        double balance = StockBalanceQueries.CalculateStockBalance(row.StockId, _partyId);
                        availableStock = balance < 0 ? -balance : 0;
                    }
                }

                // The given-quantity check runs before the stock check. With Quantity 10 and 4
                // available, typing 12 hits the first warning and typing 6 the second. Typing 3 at
                // Rate 50 gives Received 3 and Amount 150.
                if (rejectedQty > row.Quantity)
                {
                    MessageDialogs.ShowWarning($"Return Quantity can't be larger than Given.", "Validation");
                    textBox.Text = "0";
                    row.Received = 0;
                    row.Amount = 0;
                }
                else if (availableStock.HasValue && rejectedQty > availableStock)
                {
                    MessageDialogs.ShowWarning($"Insufficient stock.\nAvailable: {availableStock}, Requested: {rejectedQty}", "Stock Alert");
                    textBox.Text = "0";
                    row.Received = 0;
                    row.Amount = 0;
                }
                else
                {
                    row.Received = rejectedQty;
                    row.Amount = row.Received * row.Rate;
                }
                UpdateSubtotal?.Invoke(this, new ObservableCollection<GridRowTModel>(
                Rows.Select(x => new GridRowTModel
                {
                    SNo = x.SNo,
                    RBillNo = x.RBillNo,
                    ItemNo = x.ItemNo,
                    WorkNo = x.WorkNo,
                    Description = x.Description,
                    HSN = x.HSN,
                    Rate = x.Rate,
                    Quantity = x.Received,
                    RQuantity = x.Quantity,
                    Amount = x.Amount,
                    PartyId = x.PartyId,
                    StockId = x.StockId,
                    UnitId = x.UnitId,
                }).ToList()));
            }
            else
            {
                textBox.Text = "0";
                row.Received = 0;
            }
        }

        public void OnAddRows(object sender, ObservableCollection<GridRowTModel> rows)
        {
            foreach (var obj in rows)
            {
                // Rows arrive numbered per source document; they are numbered on in this grid.
                obj.SNo = Rows.Count + 1;
                Rows.Add(obj);
            }

            // The snapshot has the same Received-to-Quantity mapping as in SelectCheckBox_Click.
            UpdateSubtotal?.Invoke(this, new ObservableCollection<GridRowTModel>(
                Rows.Select(x => new GridRowTModel
                {
                    SNo = x.SNo,
                    RBillNo = x.RBillNo,
                    ItemNo = x.ItemNo,
                    WorkNo = x.WorkNo,
                    Description = x.Description,
                    HSN = x.HSN,
                    Rate = x.Rate,
                    Quantity = x.Received,
                    RQuantity = x.Quantity,
                    Amount = x.Amount,
                    PartyId = x.PartyId,
                    StockId = x.StockId,
                    UnitId = x.UnitId,
                }).ToList())
                );
        }
        public void OnDiscard()
        {
            // Removing over a copy avoids changing Rows while iterating it; the event is then
            // raised with the now empty Rows.
            foreach (var obj in Rows.ToList())
            {
                Rows.Remove(obj);
            }
            UpdateSubtotal?.Invoke(this, Rows);
        }

        public void OnRowsDelete(object sender, ObservableCollection<GridRowTModel> rows)
        {
            // Rows that are not in the grid are ignored by Remove.
            foreach (var obj in rows)
            {
                Rows.Remove(obj);
            }

            // Renumbers from 1. Deleting row 2 of 4 leaves SNo 1, 2, 3.
            for (int i = 0; i < Rows.Count; i++)
            {
                Rows[i].SNo = i + 1;
            }
            UpdateSubtotal?.Invoke(this, Rows);

        }

        private void DeleteRow(object? parameter)
        {
            // Parameters that are not a GridRowTModel are ignored.
            if (parameter is GridRowTModel row)
            {
                Rows.Remove(row);
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].SNo = i + 1;
                }
                UpdateSubtotal?.Invoke(this, Rows);
            }
        }

        public List<TaxRateOption> GetBillRowTaxRates()
        {
            using var _dbContext = new DB.DbModel.AppDbContext();
            // With no stock ids, Contains over the empty list matches nothing, and the map stays
            // empty.
            var stockIds = Rows.Where(r => !string.IsNullOrEmpty(r.StockId))
                    .Select(r => r.StockId)
                    .Distinct()
                    .ToList();

            var stockTaxMap = _dbContext.Stocks
                .Where(s => stockIds.Contains(s.StockId))
                .Include(s => s.TaxCategory)
                .ToDictionary(s => s.StockId, s => new
                {
                    TaxRate = s.TaxCategory?.TaxRate ?? 0,
                    TaxCode = s.TaxCategory?.TaxCode,
                    TaxName = s.TaxCategory?.TaxCategoryName,
                });

            // Groups rows by effective rate: the row's own positive rate, else its stock's
            // category rate, else 0. Categories that share a rate merge into one group.
            // TaxableAmount sums Rate times Quantity, not Received. Example: rows at 5% with 100 ×
            // 2 and 50 × 1 give one group with a taxable amount of 250.
            return Rows.GroupBy(r => r.TaxRate > 0 ? r.TaxRate : (!string.IsNullOrEmpty(r.StockId) && stockTaxMap.ContainsKey(r.StockId) ? stockTaxMap[r.StockId].TaxRate : 0))
                .Select(g => new
                {
                    TaxRate = g.Key,
                    TaxableAmount = g.Sum(r => r.Rate * r.Quantity),
                    First = g.FirstOrDefault(r => !string.IsNullOrEmpty(r.StockId) && stockTaxMap.ContainsKey(r.StockId))
                })
                .ToList()
                .Select(g => new TaxRateOption
                {
                    TaxRate = g.TaxRate,
                    TaxableAmount = g.TaxableAmount,
                    DisplayText = g.TaxRate > 0 && g.First is not null
                        ? $"{stockTaxMap[g.First.StockId].TaxName ?? stockTaxMap[g.First.StockId].TaxCode} @ {g.TaxRate}%"
                        : "No Tax / 0%"
                })
                .OrderBy(x => x.TaxRate)
                .ToList();
        }

    }
}
