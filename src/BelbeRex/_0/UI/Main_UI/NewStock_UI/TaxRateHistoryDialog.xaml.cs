/*
 * Shows the rate history of one tax category in a read-only window, newest EffectiveFrom first.
 * The query runs once, synchronously, in the constructor and turns each record into display
 * strings. A record with no end date shows "Current", and when the category has no history the
 * grid is hidden and an empty-state message is shown instead.
 */
using System.Linq;
using System.Windows;
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.UI.Main_UI.NewStock_UI
{
    public partial class TaxRateHistoryDialog : Window
    {
        public TaxRateHistoryDialog(string taxCategoryId, string taxCode)
        {
            InitializeComponent();
            HeaderText.Text = $"Rate History — HSN/SAC {taxCode}";

            // Lets the window be dragged from anywhere. DragMove throws when the left button is no
            // longer pressed, and swallowing that keeps a stray click from crashing the dialog.
            MouseLeftButtonDown += (_, _) => { try { DragMove(); } catch { } };

            using var db = new AppDbContext();
            // A stored rate of 18 shows as "18%". Dates are converted to local time and formatted
            // as a two-digit day, an abbreviated month name and a four-digit year.
            var rows = db.TaxCategoryRateHistories
                .Where(h => h.TaxCategoryId == taxCategoryId)
                .OrderByDescending(h => h.EffectiveFrom)
                .Select(h => new
                {
                    RateDisplay = h.TaxRate + "%",
                    EffectiveFromDisplay = h.EffectiveFrom.ToLocalTime().ToString("dd-MMM-yyyy"),
                    EffectiveToDisplay = h.EffectiveTo != null
                        ? h.EffectiveTo.Value.ToLocalTime().ToString("dd-MMM-yyyy")
                        : "Current"
                })
                .ToList();

            if (rows.Count == 0)
            {
                HistoryGrid.Visibility = Visibility.Collapsed;
                EmptyText.Visibility = Visibility.Visible;
                return;
            }

            HistoryGrid.ItemsSource = rows;
        }

        private void Close_Click(object sender, RoutedEventArgs e) => Close();
    }
}
