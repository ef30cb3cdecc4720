/*
 * Moves parties between the database and Excel or CSV files. Downloading a template writes an
 * Excel file from an empty row sequence. Export loads parties with their details from a new
 * AppDbContext, turns them into rows and writes them in the format that matches the chosen
 * extension. Import reads rows the same way and stops on a read error, an empty file or a declined
 * confirmation. Only then does it pass the rows to PartyFileImporter, showing each row's outcome
 * in a grid and a tally in the status text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model.PartyExchange;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Party_UI.PartyExchange
{
    public partial class PartyImportExport : Page
    {
        public PartyImportExport()
        {
            InitializeComponent();
        }

        private void DownloadTemplateButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog
            {
                Filter = "Excel Workbook (*.xlsx)|*.xlsx",
                FileName = "PartyImportTemplate.xlsx"
            };
            if (dialog.ShowDialog() != true) return;

            try
            {
                PartyExporter.WriteExcelFile(Enumerable.Empty<PartyRowDto>(), dialog.FileName);
                ImportStatusText.Text = "Template saved to " + dialog.FileName;
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Could not save template: " + ex.Message, "Error");
            }
        }

        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog
            {
                Filter = "Excel Workbook (*.xlsx)|*.xlsx|CSV file (*.csv)|*.csv",
                FileName = "Parties.xlsx"
            };
            if (dialog.ShowDialog() != true) return;

            try
            {
                // The context is disposed when the try block ends, after the rows have been
                // written.
                using var dbContext = new AppDbContext();
                var rows = PartyExporter.ToPartyRows(PartyExporter.QueryPartiesWithDetails(dbContext));
                // The writer is picked by the extension, as the import picks its reader.
                if (Path.GetExtension(dialog.FileName).ToLowerInvariant() == ".csv")
                    PartyExporter.WriteCsvFile(rows, dialog.FileName);
                else
                    PartyExporter.WriteExcelFile(rows, dialog.FileName);
                ImportStatusText.Text = "Parties exported to " + dialog.FileName;
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Could not export parties: " + ex.Message, "Error");
            }
        }

        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog
            {
                Filter = "Party files (*.xlsx;*.csv)|*.xlsx;*.csv"
            };
            if (dialog.ShowDialog() != true) return;

            // Declared outside the try so the rows outlive it; the catch returns, so rows is
            // always assigned past that point.
            List<PartyRowDto> rows;
            try
            {
                // Only a .csv extension, in any letter case, picks the CSV reader; every other
                // file, .xlsx included, goes to the Excel reader.
                rows = Path.GetExtension(dialog.FileName).ToLowerInvariant() == ".csv"
                    ? PartyFileImporter.ReadCsvRows(dialog.FileName)
                    : PartyFileImporter.ReadExcelRows(dialog.FileName);
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError("Could not read file: " + ex.Message, "Error");
                return;
            }

            // An empty result warns and returns before the confirmation, so nothing reaches the
            // importer.
            if (rows.Count == 0)
            {
                MessageDialogs.ShowWarning("The selected file has no data rows.", "Import");
                return;
            }

            if (!MessageDialogs.ShowConfirm($"This will import {rows.Count} row(s) as parties. Continue?", "Confirm Import"))
                return;

            var results = PartyFileImporter.ImportPartyRows(rows);
            ImportResultsGrid.ItemsSource = results;
            ImportResultsCard.Visibility = Visibility.Visible;

            // Each status is counted separately; for 10 rows with 7 imported, 2 duplicate skips
            // and 1 error, the text reads "Imported 7, skipped 2 duplicate role(s), 1 error(s)".
            int imported = results.Count(r => r.Status == ImportRowStatus.Imported);
            int duplicates = results.Count(r => r.Status == ImportRowStatus.SkippedDuplicate);
            int errors = results.Count(r => r.Status == ImportRowStatus.Error);
            ImportStatusText.Text = $"Imported {imported}, skipped {duplicates} duplicate role(s), {errors} error(s). See results below.";
        }
    }
}
