/*
 * Keeps a document's running totals. The body raises its subtotal event with its current rows; the
 * footer sums their Amount and redraws the subtotal and total. Any edit of the discount,
 * packaging, transport or adjustment boxes redraws the total from the last stored subtotal.
 * TransBody.Connect wires the body to OnSubtotal or OnPaymentSubtotal, hands it GetDiscountRate
 * and, for THBody and THBodyR, sets GetTaxRates. TransHead reads the amounts, TaxIncluded and
 * Allocations when it saves.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.Model;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// The totals of a document: subtotal of the body's rows, discount, packaging, transport and
    /// the adjustment (deduction) with its tax allocation, and whether the rates include tax.
    /// </summary>
    public partial class TransFooter : UserControl
    {
        /// <summary>
        /// Last sum of row amounts, kept so that box edits can recompute the total without the
        /// rows; Clear does not reset it.
        /// </summary>
        private double _subtotal;
        /// <summary>
        /// The adjustment's tax split, replaced by SetAdjustmentAllocations or by a confirmed
        /// picker dialog.
        /// </summary>
        private List<TaxRateAllocation> _allocations = new();

        /// <summary>Tax slabs of the body's rows, offered when the adjustment is allocated.</summary>
        public Func<List<TaxRateOption>>? GetTaxRates;

        public TransFooter()
        {
            InitializeComponent();
        }

        public double DiscountRate => Read(DiscountBox);
        public double Packaging => Read(PackagingBox);
        public double Transport => Read(TransportBox);
        public double Deduction => Read(DeductionBox);
        public bool TaxIncluded => TaxIncludedCheck.IsChecked == true;
        public List<TaxRateAllocation> Allocations => _allocations;

        public double GetDiscountRate() => DiscountRate;

        public void OnSubtotal(object sender, ObservableCollection<GridRowTModel> rows)
        {
            _subtotal = rows.Sum(r => r.Amount);
            ShowTotals();
        }

        public void OnPaymentSubtotal(object sender, ObservableCollection<GridRowPModel> rows)
        {
            _subtotal = rows.Sum(r => r.Amount);
            ShowTotals();
        }

        public void UpdateInputTextVariable(double discountPercent, double packaging, double transport, double deduction)
        {
            DiscountBox.Text = discountPercent.ToString();
            PackagingBox.Text = packaging.ToString();
            TransportBox.Text = transport.ToString();
            DeductionBox.Text = deduction.ToString();
        }

        public void SetAdjustmentAllocations(List<TaxRateAllocation> allocations) => _allocations = allocations ?? new();

        public void SetTaxIncluded(bool taxIncluded) => TaxIncludedCheck.IsChecked = taxIncluded;

        /// <summary>Back to an empty document's values.</summary>
        public void Clear()
        {
            UpdateInputTextVariable(0, 0, 0, 0);
            SetAdjustmentAllocations(new());
            SetTaxIncluded(false);
        }

        /// <summary>
        /// Empty or unparsable text, such as a lone "-" while typing, counts as 0.
        /// </summary>
        private static double Read(TextBox box) => double.TryParse(box.Text, out var value) ? value : 0;

        private void Input_TextChanged(object sender, TextChangedEventArgs e) => ShowTotals();

        private void ShowTotals()
        {
            // Stops calls made before the named text blocks exist, such as TextChanged raised
            // while InitializeComponent is still building the controls.
            if (TotalText == null) return;
            SubtotalText.Text = _subtotal.ToString("0.00");
            // The adjustment is added, not subtracted: subtotal 1000, discount 10, packaging 50,
            // transport 20 and adjustment -30 give 1000*0.9+50+20-30 = 940.00.
            TotalText.Text = (_subtotal * (1 - DiscountRate / 100) + Packaging + Transport + Deduction).ToString("0.00");
        }

        private void AdjustmentTaxButton_Click(object sender, RoutedEventArgs e)
        {
            // Only a positive adjustment can be split over tax slabs.
            if (Deduction <= 0)
            {
                MessageDialogs.ShowWarning("Enter the adjustment amount first.", "Adjustment");
                return;
            }
            // With GetTaxRates unset, as for job and payment bodies, the picker gets an empty slab
            // list.
            var picker = new AdjustmentTaxPicker(GetTaxRates?.Invoke() ?? new List<TaxRateOption>(), Deduction) { Owner = Window.GetWindow(this) };
            picker.PreFillAllocations(_allocations);
            // Cancelling the dialog keeps the earlier allocations.
            if (picker.ShowDialog() == true)
                _allocations = picker.SelectedAllocations;
        }
    }
}
