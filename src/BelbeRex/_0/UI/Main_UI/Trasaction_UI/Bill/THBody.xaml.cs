/*
 * Holds the rows of a bill in a WPF grid and turns them into transaction details for saving. Rows
 * come in through OnAddRow or OnUpdateTHBodyViewUI and live in one observable collection that is
 * the grid's item source. Each add, delete or clear, and each committed edit that passes the stock
 * check, raises UpdateSubtotal with that collection so a listener can recompute totals. Quantity
 * edits on debit stock documents are checked against a balance read from the database before they
 * commit. GetDetails and GetBillRowTaxRates read the same rows, filling missing tax rates from
 * each stock's tax category, and RelayCommand binds each row's delete button to DeleteRow.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    public partial class THBody : UserControl
    {
        /// <summary>
        /// Called once per row in GetDetails, so every detail of the bill gets the same discount;
        /// when unset, the discount is 0.
        /// </summary>
        public GetFooterData GetDiscountRate;
        /// <summary>
        /// May be null; GetDetails and the quantity check read it with null-conditionals, so a null
        /// value skips both the stock check and output-item resolution.
        /// </summary>
        public DocTypes DocTypes { get; set; }
        /// <summary>
        /// Handlers receive the live row collection, not a copy, so they see later changes to it.
        /// </summary>
        public event UpdateSubtotalHandler UpdateSubtotal;
        private ObservableCollection<GridRowTModel> Rows { get; set; }
        public THBody()
        {
            InitializeComponent();
            Rows = new ObservableCollection<GridRowTModel>();
            dataGrid.ItemsSource = Rows;

            // The work number column starts visible only when job transactions are enabled;
            // HideWorkNoColumn can collapse it later.
            WorkNoColumn.Visibility = LoadCombox.IsJobTransactionEnabled() ? Visibility.Visible : Visibility.Collapsed;

            dataGrid.Loaded += (_, _) =>
            {
                // Runs each time the grid raises Loaded and moves the work number column to the
                // third display position.
                WorkNoColumn.DisplayIndex = 2;
            };

        }
        public void HideWorkNoColumn() => WorkNoColumn.Visibility = Visibility.Collapsed;
        public void OnAddRow(object sender, AddRowTModel e)
        {
            // Serial numbers continue from the current count, so a grid with 3 rows gives the new
            // row SNo 4; Amount is worked out once here, for example rate 12.5 times quantity 4
            // gives 50.
            Rows.Add(new GridRowTModel
            {
                SNo = Rows.Count + 1,
                ItemNo = e.ItemNo,
                WorkNo = e.WorkNo,
                Description = e.Description,
                HSN = e.HSN,
                Rate = e.Rate,
                Quantity = e.Quantity,
                Amount = e.Rate * e.Quantity,
                PartyId = e.PartyId,
                StockId = e.StockId,
                WorkId = e.WorkId,
                UnitId = e.UnitId,
                ItemType = e.ItemType,
                IsLoaded = e.IsLoaded,
                IsRemovable = e.IsRemovable,
                RBillNo = e.RBillNo,
                PreTransactionId = e.PreTransactionId,
                DeleteCommand = new RelayCommand(DeleteRow),
            });

            UpdateSubtotal?.Invoke(this, Rows);

            // Show and position BillNo column only when it has actual content
            if (!DbOperations.IsBlank(e.RBillNo) && !DbOperations.IsBlank(e.PreTransactionId))
            {
                // The bill number column is only ever made visible here and moved to the fourth
                // display position.
                BillNoColumn.Visibility = Visibility.Visible;
                BillNoColumn.DisplayIndex = 3;
            }
        }
        /// <summary>
        /// Gives one entry per row in grid order, so it can hold duplicates and nulls.
        /// </summary>
        public List<string> GetLoadedDocIds() => Rows.Select(x => x.PreTransactionId).ToList();
        /// <summary>
        /// Keys join stock and work ids with a bar; a null id joins as empty text, so a stock row
        /// without work gives "S1|".
        /// </summary>
        public HashSet<string> GetAddedItemKeys() => Rows.Select(x => x.StockId + "|" + x.WorkId).ToHashSet();

        private void dataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Editing is cancelled for any row whose IsLoaded flag is false, so only rows marked
            // loaded can be changed in the grid.
            if (e.Row.Item is GridRowTModel row && !row.IsLoaded)
            {
                e.Cancel = true;
            }
        }

        private void dataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Cancelled edits change nothing, so neither the amount nor the subtotal is touched.
            if (e.EditAction != DataGridEditAction.Commit) return;

            // The column is matched by its header text, so the stock check depends on that header
            // reading exactly "Quantity".
            if (e.Column.Header?.ToString() == "Quantity")
            {
                if (e.Row.Item is GridRowTModel row && row.ItemType == StockVariant.Stock
                    && DocTypes?.MaterialMovement == TransactionsType.Debit
                    && LoadCombox.IsTrackStockEnabled())
                {
                    // Calculate total quantity for same stock across all rows (including current)
                    double totalQty = Rows.Where(r => r.StockId == row.StockId && r != row).Sum(r => r.Quantity) + row.Quantity;

                    using var context = new AppDbContext();
                    // Takes the first transaction entity whose category type is Main as the
                    // business's own entity; no order is applied to pick among several.
                    string ownEntityId = context.TransactionEntity
                        .Include(x => x.TransactionCategory)
                        .Where(x => x.TransactionCategory != null
                                 && x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                        .Select(x => x.TransEntityId)
                        .FirstOrDefault();
                    // With no such entity the balance cannot be computed, so the check is skipped
                    // and the edit commits.
                    if (ownEntityId != null)
                    {
                        var details = context.TransactionDetails
                            .Include(d => d.Transaction).ThenInclude(t => t.DocType)
                            .Where(d => d.StockId == row.StockId
                                     && d.Transaction.DocType.MaterialMovement != null
                                     && d.Transaction.DocType.TransfersOwnership == true)
                            .ToList();

                        double receivedQty = 0;
                        double issuedQty = 0;

                        foreach (var detail in details)
                        {
                            // Only ownership-transferring documents that have a material movement
                            // count toward the balance. Received quantities add to it and issued
                            // quantities subtract from it. A detail that names the own entity in
                            // neither role is ignored.
                            if (detail.Transaction.ReceiverId == ownEntityId)
                                receivedQty += detail.Quantity;
                            else if (detail.Transaction.ProviderId == ownEntityId)
                                issuedQty += detail.Quantity;
                        }

                        // Rounded to two places; received 10 and issued 3.5 give 6.5, which is
                        // below a request of 9, so the edit is cancelled.
                        double balance = Math.Round(receivedQty - issuedQty, 2);
                        if (balance < totalQty)
                        {
                            e.Cancel = true;
                            // The warning is queued on the dispatcher, so the dialog opens after
                            // this handler has returned and the edit has been cancelled.
                            Dispatcher.BeginInvoke(() =>
                            {
                                MessageDialogs.ShowWarning(
                                    $"Insufficient stock.\nAvailable: {balance}, Requested: {totalQty}",
                                    "Stock Alert"
                                );
                            });
                            return;
                        }
                    }
                }
            }

            // The amount and subtotal are deferred until after the commit, so they use the row's
            // updated Quantity rather than the old value.
            Dispatcher.BeginInvoke(() =>
            {
                if (e.Row.Item is GridRowTModel edited)
                    edited.Amount = edited.Rate * edited.Quantity;
                UpdateSubtotal?.Invoke(this, Rows);
            });
        }

        /// <summary>
        /// Iterates over a copy because removing from the collection while enumerating it would
        /// throw; the subtotal is raised once at the end.
        /// </summary>
        public void OnDiscard()
        {
            foreach (var item in Rows.ToList())
            {
                Rows.Remove(item);
            }
            UpdateSubtotal?.Invoke(this, Rows);

        }
        public delegate double GetFooterData();
        public delegate void UpdateSubtotalHandler(object sender, ObservableCollection<GridRowTModel> rows);
        /// <summary>
        /// Builds one detail per row in grid order, tagged with the given transaction id, without
        /// changing the rows.
        /// </summary>
        public ICollection<TransactionDetails> GetDetails(string TransactionId)
        {
            // Output items are resolved only when the document type has a material movement and
            // material transform on job is enabled.
            bool canProduceOutput = DocTypes?.MaterialMovement.HasValue == true && LoadCombox.IsMaterialTransformOnJobEnabled();

            // Get TaxCategory from DB for stock rows that have no TaxRate set in grid
            var stockIdsNeedingTaxRate = Rows
                .Where(x => x.TaxRate <= 0 && !string.IsNullOrEmpty(x.StockId))
                .Select(x => x.StockId)
                .Distinct()
                .ToList();

            // A stock id missing from the database gets no entry here, and its row then falls back
            // to a tax rate of 0.
            var currentTaxRates = new Dictionary<string, double>();
            if (stockIdsNeedingTaxRate.Count > 0)
            {
                using var taxCtx = new AppDbContext();
                currentTaxRates = taxCtx.Stocks
                    .Include(s => s.TaxCategory)
                    .Where(s => stockIdsNeedingTaxRate.Contains(s.StockId))
                    .ToDictionary(s => s.StockId, s => s.TaxCategory?.TaxRate ?? 0);
            }

            return Rows.Select(x =>
            {
                // The row's StockId is placed by item type: stock rows keep it as StockId, job
                // rows use it as the work id, and service rows use it as ServiceId.
                var stockId = x.ItemType == StockVariant.Stock ? x.StockId : null;
                var workId = x.ItemType == StockVariant.Job ? x.StockId : x.WorkId;
                string outputStockId = null;
                // Only new stock rows tied to a work id qualify, and each qualifying row opens its
                // own database context to load that job.
                if (canProduceOutput && !x.IsLoaded
                    && x.ItemType == StockVariant.Stock
                    && !string.IsNullOrEmpty(workId)
                    && !string.IsNullOrEmpty(stockId))
                {
                    using var ctx = new AppDbContext();
                    var stockJob = ctx.Stocks.Include(s => s.Category)
                        .FirstOrDefault(s => s.StockId == workId);
                    // The job must consume material itself or belong to a consumable-job category
                    // before an output stock is resolved for the job and stock pair.
                    if (stockJob != null && (stockJob.ConsumesMaterial
                        || (stockJob.Category?.IsConsumableJob == true)))
                    {
                        outputStockId = BillGridBuilders.ResolveOutputItem(workId, stockId);
                    }
                }
                return new TransactionDetails
                {
                    TransactionDetailId = x.DetailsId ?? Guid.NewGuid().ToString(),
                    TransactionId = TransactionId,
                    PreTransactionId = x.PreTransactionId,
                    StockId = stockId,
                    WorkId = x.ItemType == StockVariant.Job ? x.StockId : x.WorkId,
                    ServiceId = x.ItemType == StockVariant.Service ? x.StockId : null,
                    OutputStockId = outputStockId,
                    Discount = GetDiscountRate?.Invoke() ?? 0,
                    Quantity = x.Quantity,
                    Rate = x.Rate,
                    // Resolve TaxRate — prefer grid value, fall back to TaxCategory lookup
                    TaxRate = x.TaxRate > 0
                        ? x.TaxRate
                        : (!string.IsNullOrEmpty(x.StockId) && currentTaxRates.TryGetValue(x.StockId, out var dbRate)
                            ? dbRate : 0),
                };
            }).ToList();

        }

        /// <summary>
        /// Bound through each row's DeleteCommand, so the parameter is the row to remove; anything
        /// else is ignored.
        /// </summary>
        private void DeleteRow(object parameter)
        {
            if (parameter is GridRowTModel row)
            {
                Rows.Remove(row);

                // Re-sequence rows
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].SNo = i + 1;
                }

                UpdateSubtotal?.Invoke(this, Rows);
            }
        }
        public void ToggleRemoveColumnVisibility(Visibility visibility = Visibility.Visible)
        {
            // Uses the column at index 7 in the grid's column collection.
            dataGrid.Columns[7].Visibility = visibility;
        }


        /// <summary>
        /// Replaces all rows with the given ones for viewing, hiding the remove column so rows
        /// cannot be deleted.
        /// </summary>
        public void OnUpdateTHBodyViewUI(ObservableCollection<GridRowTModel> gridRowModels)
        {
            foreach (var item in Rows.ToList())
            {
                Rows.Remove(item);
                // Raised once per removed row, so listeners see each intermediate count while the
                // old rows are cleared.
                UpdateSubtotal?.Invoke(this, Rows);

            }

            foreach (var item in gridRowModels)
            {
                // Supplied rows get a fresh delete command bound to this control; their serial
                // numbers are kept as given.
                item.DeleteCommand = new RelayCommand(DeleteRow);
                Rows.Add(item);

            }
            // This call passes the argument collection rather than Rows, although both now hold
            // the same items.
            UpdateSubtotal?.Invoke(this, gridRowModels);
            ToggleRemoveColumnVisibility(Visibility.Collapsed);
        }

        public void OnUpdateTHBodyEditUI()
        {
            ToggleRemoveColumnVisibility();
        }

        /// <summary>
        /// Returns tax rate slabs present in this bill's rows.
        /// Each row's TaxRate is used if set (&gt;0), otherwise falls back to the current Stock.TaxCategory.
        /// </summary>
        public List<TaxRateOption> GetBillRowTaxRates()
        {
            // One context serves a single query for the tax category of every distinct stock in
            // the bill.
            using var ctx = new AppDbContext();
            var stockIds = Rows.Where(r => !string.IsNullOrEmpty(r.StockId)).Select(r => r.StockId).Distinct().ToList();

            // Fetch current Stock.TaxCategory for all stocks in one query
            var stockTaxMap = ctx.Stocks.Include(s => s.TaxCategory)
                .Where(s => stockIds.Contains(s.StockId))
                .ToDictionary(s => s.StockId, s => new
                {
                    TaxRate = s.TaxCategory?.TaxRate ?? 0d,
                    TaxCode = s.TaxCategory?.TaxCode,
                    TaxName = s.TaxCategory?.TaxCategoryName
                });

            // Rows are grouped by their resolved rate and each group's amounts are summed, so two
            // 18 percent rows of 100 and 50 give one 18 percent slab with 150 taxable.
            return Rows
                .GroupBy(r => r.TaxRate > 0 ? r.TaxRate
                    : (!string.IsNullOrEmpty(r.StockId) && stockTaxMap.ContainsKey(r.StockId) ? stockTaxMap[r.StockId].TaxRate : 0))
                .Select(g =>
                {
                    var rate = g.Key;
                    var taxableAmount = g.Sum(r => r.Amount);
                    // The label comes from the first row in the group whose stock was found; a
                    // positive-rate group with no such row is labelled "No Tax / 0%", and the
                    // category name falls back to its tax code.
                    var firstStockId = g.FirstOrDefault(r => !string.IsNullOrEmpty(r.StockId) && stockTaxMap.ContainsKey(r.StockId))?.StockId;
                    return new TaxRateOption
                    {
                        TaxRate = rate,
                        TaxableAmount = taxableAmount,
                        DisplayText = rate > 0 && firstStockId != null
                            ? $"{stockTaxMap[firstStockId].TaxName ?? stockTaxMap[firstStockId].TaxCode} @ {rate}%"
                            : "No Tax / 0%"
                    };
                })
                .OrderBy(x => x.TaxRate)
                .ToList();
        }
    }
    /// <summary>
    /// Wraps an action and an optional predicate as a WPF command, here used for each row's delete
    /// button.
    /// </summary>
    public class RelayCommand : System.Windows.Input.ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            // A missing action is rejected at construction, so Execute never calls a null
            // delegate.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// With no predicate, the command can always execute.
        /// </summary>
        public bool CanExecute(object parameter) => _canExecute?.Invoke(parameter) ?? true;
        public void Execute(object parameter) => _execute(parameter);

        public event EventHandler CanExecuteChanged
        {
            // Subscribers are attached to CommandManager.RequerySuggested, so WPF decides when to
            // query CanExecute again; this class has no way to raise the event itself.
            add => System.Windows.Input.CommandManager.RequerySuggested += value;
            remove => System.Windows.Input.CommandManager.RequerySuggested -= value;
        }
    }
}
