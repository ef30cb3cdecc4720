/*
 * Keeps the job lines of a bill in an observable collection bound to the data grid, so adding or
 * removing rows updates the grid directly. Rows arrive one at a time through OnAddRow, or all at
 * once through OnUpdateTHBodyViewUI when a saved transaction is shown. They leave through
 * OnDiscard or a row's DeleteRow command. Each change raises UpdateSubtotal with the rows so a
 * listener can recompute totals. GetDetails turns the rows into TransactionDetails records, and
 * the two UI switches hide or show the removal column.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// Interaction logic for THBodyJob.xaml
    /// </summary>
    public partial class THBodyJob : UserControl
    {
        public delegate double GetFooterData();

        /// <summary>
        /// OnAddRow copies this onto each new row, so changing it later leaves existing rows with
        /// their old value.
        /// </summary>
        public string? PartyId;
        public GetFooterData? GetDiscountRate;
        /// <summary>
        /// The constructor sets this once as the grid's ItemsSource and it is never replaced, so it
        /// must be emptied in place rather than reassigned.
        /// </summary>
        private ObservableCollection<GridRowTModel> Rows { get; set; }

        public delegate void UpdateSubtotalHandler(object sender, ObservableCollection<GridRowTModel> rows);
        public event UpdateSubtotalHandler? UpdateSubtotal;

        public THBodyJob()
        {
            InitializeComponent();
            Rows = [];
            dataGrid.ItemsSource = Rows;
        }

        public HashSet<string> GetAddedWorkIds()
        {
            // Rows with a null or empty WorkId are skipped and repeats collapse; WorkIds "A", "A",
            // null give {"A"}.
            return Rows.Where(x => !string.IsNullOrEmpty(x.WorkId)).Select(x => x.WorkId!).ToHashSet();
        }

        public void ToggleRemoveColumnVisibility(Visibility visibility = Visibility.Visible)
        {
            // The index depends on the XAML column order; the toggled column must be the eighth,
            // or the indexer throws.
            dataGrid.Columns[7].Visibility = visibility;
        }

        public ICollection<TransactionDetails> GetDetails(string TransactionId)
        {
            // A row without DetailsId gets a fresh GUID, while a loaded row keeps its id. Every
            // row gets the same discount from the footer callback, or 0 when none is set.
            return Rows.Select(x => new TransactionDetails
            {
                TransactionDetailId = x.DetailsId != null ? x.DetailsId : Guid.NewGuid().ToString(),
                TransactionId = TransactionId,
                PreTransactionId = null,
                StockId = x.StockId,
                WorkId = x.WorkId,
                ServiceId = null,
                OutputStockId = x.OutputStockId,
                Discount = GetDiscountRate?.Invoke() ?? 0,
                Quantity = x.Quantity,
                Rate = x.Rate,
            }).ToList();
        }


        public void OnUpdateTHBodyViewUI(ObservableCollection<GridRowTModel> gridRowModels)
        {
            // Iterating a ToList snapshot allows removal during the loop; UpdateSubtotal fires
            // after each removal with the shrinking collection.
            foreach (var row in Rows.ToList())
            {
                Rows.Remove(row);
                UpdateSubtotal?.Invoke(this, Rows);
            }
            foreach (var row in gridRowModels)
            {
                // Incoming rows are rewired to this control's DeleteRow and keep the SNo they
                // arrived with.
                row.DeleteCommand = new RelayCommand(DeleteRow);
                Rows.Add(row);
            }
            UpdateSubtotal?.Invoke(this, gridRowModels);
            ToggleRemoveColumnVisibility(Visibility.Collapsed);
        }

        public void OnUpdateTHBodyEditUI()
        {
            ToggleRemoveColumnVisibility(Visibility.Visible);
        }

        public void OnAddRow(object sender, AddRowTModel e)
        {
            Rows.Add(new GridRowTModel()
            {
                SNo = Rows.Count + 1,
                ItemNo = e.ItemNo,
                WorkNo = e.WorkNo,
                Description = e.Description,
                HSN = e.HSN,
                Rate = e.Rate,
                Quantity = e.Quantity,
                Amount = e.Rate * e.Quantity,
                DeleteCommand = new RelayCommand(DeleteRow),
                PartyId = PartyId,
                StockId = e.StockId,
                WorkId = e.WorkId,
                OutputStockId = e.OutputStockId,
                UnitId = e.UnitId
            });
            UpdateSubtotal?.Invoke(this, Rows);
        }

        public void OnDiscard()
        {
            // Unlike the view reload, this sends a single notification once the collection is
            // empty.
            foreach (var row in Rows.ToList())
            {
                Rows.Remove(row);
            }

            UpdateSubtotal?.Invoke(this, Rows);
        }

        private void DeleteRow(object parameter)
        {
            // Any other parameter type is ignored and raises no event.
            if (parameter is GridRowTModel row)
            {
                Rows.Remove(row);

                // Renumbers so SNo stays 1..n; deleting row 2 of 4 turns old rows 3 and 4 into 2
                // and 3.
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].SNo = i + 1;
                }

                UpdateSubtotal?.Invoke(this, Rows);
            }
        }
    }
}
