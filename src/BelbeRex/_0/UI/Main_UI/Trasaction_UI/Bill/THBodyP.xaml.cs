/*
 * Keeps the payment lines of a bill in an observable collection bound to the data grid, and raises
 * UpdateSubtotal with the rows after each add, delete, discard or reload. OnAddRow builds a row
 * from the add-row event, and DeleteRow removes a row and renumbers the rest. OnUpdateTHBodyViewUI
 * swaps in the rows of a saved transaction and hides the removal column, while
 * OnUpdateTHBodyEditUI shows it again. GetDetails maps the rows to PaymentDetails records for
 * saving.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// Interaction logic for THBodyP.xaml
    /// </summary>
    public partial class THBodyP : UserControl
    {
        public delegate double GetFooterData();

        /// <summary>
        /// Declared but not read anywhere in this control.
        /// </summary>
        public GetFooterData? GetDiscountRate;
        /// <summary>
        /// Set once as the grid's ItemsSource in the constructor, so it is cleared in place rather
        /// than replaced.
        /// </summary>
        private ObservableCollection<GridRowPModel> Rows { get; set; }

        public delegate void UpdateSubtotalHandler(object sender, ObservableCollection<GridRowPModel> rows);
        public event UpdateSubtotalHandler? UpdateSubtotal;

        public THBodyP()
        {
            InitializeComponent();
            Rows = [];
            dataGrid.ItemsSource = Rows;
        }

        public void OnAddRow(object sender, AddRowPModel e)
        {
            Rows.Add(new GridRowPModel()
            {
                SNo = Rows.Count + 1,
                PaymentMode = e.PaymentMode,
                Description = e.Description,
                Reference = e.Reference,
                Date = e.Date,
                Amount = e.Amount,
                Receiver = e.Receiver,
                PartyId = e.PartyId,
                DeleteCommand = new RelayCommand(DeleteRow)
            });
            UpdateSubtotal?.Invoke(this, Rows);
        }

        public void OnDiscard()
        {
            // Removing over a ToList snapshot avoids changing the collection while enumerating it.
            foreach (var row in Rows.ToList())
            {
                Rows.Remove(row);
            }

            UpdateSubtotal?.Invoke(this, Rows);
        }

        public ICollection<PaymentDetails> GetDetails(string TransactionId)
        {
            return Rows.Select(x => new PaymentDetails
            {
                PaymentDetailId = x.DetailsId != null ? x.DetailsId : Guid.NewGuid().ToString(),
                TransactionId = TransactionId,
                PreTransactionId = null,
                Mode = x.PaymentMode,
                Description = x.Description,
                ReferenceDetails = x.Reference,
                PayDate = x.Date,
                Amount = x.Amount,
                ReceiverId = x.Receiver?.AccountId
            }).ToList();
        }

        private void DeleteRow(object parameter)
        {
            // A parameter of any other type does nothing and raises no event.
            if (parameter is GridRowPModel row)
            {
                Rows.Remove(row);

                // Keeps SNo contiguous from 1 after the removal.
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].SNo = i + 1;
                }

                UpdateSubtotal?.Invoke(this, Rows);
            }
        }

        public void ToggleRemoveColumnVisibility(Visibility visibility = Visibility.Visible)
        {
            // Relies on the toggled column being the seventh in the XAML.
            dataGrid.Columns[6].Visibility = visibility;
        }

        public void OnUpdateTHBodyViewUI(ObservableCollection<GridRowPModel> gridRowModels)
        {
            // Each removal raises UpdateSubtotal with the shrinking collection before the new rows
            // are added.
            foreach (var row in Rows.ToList())
            {
                Rows.Remove(row);
                UpdateSubtotal?.Invoke(this, Rows);
            }
            foreach (var row in gridRowModels)
            {
                // Loaded rows get a DeleteCommand bound to this control so removal works once
                // editing turns the column back on.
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
    }
}
