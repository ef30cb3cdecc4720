/*
 * Runs a dialog that splits one adjustment amount across the tax rates offered to it, one editable
 * row per rate sorted by rate. Every row's change notification re-runs the total check, which
 * enables Select only while the allocations add up to the adjustment at two decimals. Auto
 * Allocate fills the rows in proportion to each rate's taxable amount. PreFillAllocations can load
 * earlier values after construction. On Select, rows with a positive amount are copied into
 * SelectedAllocations for the caller to read once the dialog returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Linq;
using AppDbMigrations;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    public partial class AdjustmentTaxPicker : Window
    {
        /// <summary>
        /// Stays an empty list unless Select is pressed, so a cancelled dialog yields no
        /// allocations.
        /// </summary>
        public List<TaxRateAllocation> SelectedAllocations { get; private set; } = new();
        private readonly double _adjustmentAmount;
        private readonly List<TaxRateCheckItem> _items;
        public AdjustmentTaxPicker(List<TaxRateOption> taxRates, double adjustmentAmount)
        {
            InitializeComponent();
            _adjustmentAmount = adjustmentAmount;

            // Every row starts at zero, so the status first reports the whole adjustment as short.
            _items = taxRates.Select(x => new TaxRateCheckItem
            {
                TaxRate = x.TaxRate,
                DisplayText = x.DisplayText,
                TaxableAmount = x.TaxableAmount,
                AllocatedAmount = 0
            })
            .OrderBy(x => x.TaxRate)
            .ToList();
            TaxRateGrid.ItemsSource = _items;

            foreach (var item in _items)
            {
                // Any property change on a row re-runs the check. One amount edit raises three
                // notifications, so the check runs three times, with the same result each time.
                item.PropertyChanged += (s, e) => UpdateTotalStatus();
            }
            UpdateTotalStatus();
        }

        private void UpdateTotalStatus()
        {
            // Rounding both sides to cents keeps float error from blocking Select. For example,
            // 33.33 + 33.33 + 33.34 may not sum to exactly 100 as doubles, but it rounds to
            // 100.00.
            var total = Math.Round(_items.Sum(i => i.AllocatedAmount), 2);
            var target = Math.Round(_adjustmentAmount, 2);

            if (total == target)
            {
                TotalStatus.Text = $"Total: {total:F2} / {target:F2} ✓";
                TotalStatus.Foreground = System.Windows.Media.Brushes.Green;
                SelectButton.IsEnabled = true;
            }
            else if (total > target)
            {
                TotalStatus.Text = $"Total: {total:F2} / {target:F2} (Exceeds by {total - target:F2})";
                TotalStatus.Foreground = System.Windows.Media.Brushes.Red;
                SelectButton.IsEnabled = false;
            }
            else
            {
                TotalStatus.Text = $"Total: {total:F2} / {target:F2} (Short by {target - total:F2})";
                TotalStatus.Foreground = System.Windows.Media.Brushes.Orange;
                SelectButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Passes text typed into allocation cells to the shared input helper, which may block it
        /// before it reaches the cell.
        /// </summary>
        private void AllocationAmount_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            InputValidation.BlockNonMatchingTextInput(sender, e);
        }
        private void AutoAllocateButton_Click(object sender, RoutedEventArgs e)
        {
            var totalTaxable = _items.Sum(i => i.TaxableAmount);
            // A zero or negative taxable total would make the proportional share below meaningless
            // or divide by zero, so nothing is changed.
            if (totalTaxable <= 0)
            {
                MessageDialogs.ShowWarning("No taxable amount available on the selected bills to auto-allocate proportionally.", "Auto Allocate");
                return;
            }

            double assignedAmount = 0;
            for (int i = 0; i < _items.Count; i++)
            {
                var item = _items[i];
                double allocated;

                // The last row takes whatever remains, so rounding leftovers land there and the
                // rows add up exactly to the adjustment. With 100 over three equal taxable
                // amounts, the rows get 33.33, 33.33 and 33.34.
                if (i == _items.Count - 1)
                {
                    allocated = Math.Round(_adjustmentAmount - assignedAmount, 2);
                }
                else
                {
                    allocated = Math.Round(_adjustmentAmount * (item.TaxableAmount / totalTaxable), 2);
                    assignedAmount += allocated;
                }

                item.AllocatedAmount = allocated;
            }
        }
        private void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            // Zero and negative rows are left out, so the caller sees only rates that actually
            // received a share.
            SelectedAllocations = _items
                .Where(i => i.AllocatedAmount > 0)
                .Select(i => new TaxRateAllocation
                {
                    TaxRate = i.TaxRate,
                    AllocatedAmount = i.AllocatedAmount
                })
                .ToList();

            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        /// <summary>
        /// Matches saved allocations to rows by exact tax-rate equality and uses the first match.
        /// Rows with no match keep their current value.
        /// </summary>
        public void PreFillAllocations(List<TaxRateAllocation> allocations)
        {
            foreach (var item in _items)
            {
                var match = allocations.FirstOrDefault(a => a.TaxRate == item.TaxRate);
                if (match != null)
                    item.AllocatedAmount = match.AllocatedAmount;
            }
            // Runs the check even when no value changed and so no row event fired.
            UpdateTotalStatus();
        }
    }


    /// <summary>
    /// One grid row. The pre-tax and tax figures are derived from the allocated amount, which is
    /// treated as tax-inclusive.
    /// </summary>
    public class TaxRateCheckItem : INotifyPropertyChanged
    {
        private double _allocatedAmount;

        public double TaxRate { get; set; }
        public string DisplayText { get; set; }
        public double TaxableAmount { get; set; }

        public double AllocatedAmount
        {
            get => _allocatedAmount;
            set
            {
                // Notifies only on a real change, and it also notifies for both derived amounts so
                // their cells refresh.
                if (_allocatedAmount != value)
                {
                    _allocatedAmount = value;
                    OnPropertyChanged(nameof(AllocatedAmount));
                    OnPropertyChanged(nameof(TaxBeforeAmount));
                    OnPropertyChanged(nameof(TaxAmount));
                }
            }
        }

        /// <summary>
        /// Backs the tax out of the inclusive amount. For example, 118 at 18% gives 118 / 1.18 =
        /// 100.00. Zero or negative rates treat the whole amount as pre-tax.
        /// </summary>
        public double TaxBeforeAmount => TaxRate > 0
            ? Math.Round(_allocatedAmount / (1 + TaxRate / 100), 2)
            : Math.Round(_allocatedAmount, 2);

        /// <summary>
        /// Taken as a difference of rounded values, so pre-tax plus tax always equals the allocated
        /// amount to the cent.
        /// </summary>
        public double TaxAmount => Math.Round(_allocatedAmount - TaxBeforeAmount, 2);

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    public class TaxRateOption
    {
        /// <summary>Tax rate percentage e.g. 18.0</summary>
        public double TaxRate { get; set; }

        public double TaxableAmount { get; set; }

        public string DisplayText { get; set; }

        public override string ToString() => DisplayText;
    }

    /// <summary>Allocated amount for a specific tax rate.</summary>
    public class TaxRateAllocation
    {
        public double TaxRate { get; set; }
        public double AllocatedAmount { get; set; }

        public TaxRateAllocation() { }

        /// <summary>A saved allocation as the footer shows it.</summary>
        public TaxRateAllocation(BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation allocation)
        {
            TaxRate = allocation.TaxRate;
            AllocatedAmount = allocation.AllocatedAmount;
        }

        /// <summary>
        /// Explicit conversion from a saved allocation that goes through the copying constructor
        /// above.
        /// </summary>
        public static explicit operator TaxRateAllocation(BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation allocation) => new(allocation);
    }

}
