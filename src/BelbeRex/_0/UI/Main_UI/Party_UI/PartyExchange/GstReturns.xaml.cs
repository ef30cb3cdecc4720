/*
 * Exports one month of GSTR-1 B2B data to a JSON file the user picks. The constructor fills the
 * month and year pickers and preselects today's month and year. The click handler checks both
 * picks and the firm tax number through Gstr1Exporter, turns the month into a from/to pair and
 * asks for a save path. It then has Gstr1Exporter build and save the document and reports the
 * counts.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using BelbeRex._0.CustomXAML;
using BelbeRex._0.Model.PartyExchange;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Party_UI.PartyExchange
{
    public partial class GstReturns : Page
    {
        public GstReturns()
        {
            InitializeComponent();

            // The year 2000 only serves to format each month number as its full month name in the
            // current culture; Value holds the int that SelectedValue returns.
            MonthCombo.ItemsSource = Enumerable.Range(1, 12).Select(m => new { Value = m, Text = new DateTime(2000, m, 1).ToString("MMMM") }).ToList();
            MonthCombo.DisplayMemberPath = "Text";
            MonthCombo.SelectedValuePath = "Value";
            MonthCombo.SelectedValue = DateTime.Today.Month;

            int currentYear = DateTime.Today.Year;
            // Six years from five years back to the current one, reversed so the newest comes
            // first: a current year Y gives Y, Y-1 … Y-5.
            YearCombo.ItemsSource = Enumerable.Range(currentYear - 5, 6).Reverse().ToList();
            YearCombo.SelectedValue = currentYear;
        }

        private void Gstr1ExportButton_Click(object sender, RoutedEventArgs e)
        {
            if (MonthCombo.SelectedValue == null || YearCombo.SelectedValue == null)
            {
                MessageDialogs.ShowWarning("Please select a month and year.", "GSTR-1 Export");
                return;
            }

            var (valid, _, invalidReason) = Gstr1Exporter.ValidateFirmTaxNo();
            if (!valid)
            {
                MessageDialogs.ShowError(invalidReason, "Error");
                return;
            }

            int month = (int)MonthCombo.SelectedValue;
            int year = (int)YearCombo.SelectedValue;
            var from = new DateTime(year, month, 1);
            // to is the first day of the following month, so month 12 rolls over to January of the
            // next year.
            var to = from.AddMonths(1);

            var dialog = new SaveFileDialog
            {
                Filter = "JSON File (*.json)|*.json",
                FileName = $"GSTR1_B2B_{from:MMyyyy}.json"
            };
            if (dialog.ShowDialog() != true) return;

            try
            {
                var document = Gstr1Exporter.BuildGstr1B2bDocument(from, to);
                Gstr1Exporter.SaveGstr1Json(document, dialog.FileName);

                int totalInvoices = document.B2b.Sum(p => p.Inv.Count);
                Gstr1StatusText.Text = $"Exported {totalInvoices} invoice(s) across {document.B2b.Count} buyer(s) to {dialog.FileName}";
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("GSTR-1 export failed: " + ex.Message, "Error");
            }
        }
    }
}
