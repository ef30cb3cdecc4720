/*
 * Shows a generated invoice for one transaction and offers to open, print, copy or locate its PDF.
 * The PDF path is resolved once in the constructor and kept in _pdfPath. Every file action first
 * checks that the file exists and does nothing if it does not. Opening and printing go through the
 * shell, so the programs registered for PDF files do the work, and a Win32Exception from that
 * launch is turned into a user message by ShowNoViewerMessage.
 */
using System;
using System.Windows;
using System.Diagnostics;
using Microsoft.Win32;
using BelbeRex._0.DB.DbModel;
using Migrations;

namespace BelbeRex._0.UI.PrintDocUI
{
    public partial class PrintBill : Window
    {
        /// <summary>
        /// Kept so the save dialog can put the transaction's DocId into its suggested file name.
        /// </summary>
        private readonly Transactions _transaction;
        private readonly string _pdfPath;

        public PrintBill(Transactions transaction)
        {
            InitializeComponent();

            _transaction = transaction;

            DocumentPathBuilder pdf = new DocumentPathBuilder();
            // Resolved only here. If the file is later moved or deleted, the buttons check this
            // stored path and do nothing.
            _pdfPath = pdf.GetDocumentPath(transaction);

            // Display transaction info
            InvoiceNoText.Text = transaction.DocId;
            // BillDate is converted to local time, then formatted as two-digit day, short month
            // name and four-digit year.
            DateText.Text = transaction.BillDate.ToLocalTime().ToString("dd MMM yyyy");
            PathText.Text = _pdfPath;
            SubText.Text = "Your invoice has been generated and saved automatically.";
        }

        // Open PDF in default viewer
        private void OpenPdf_Click(object sender, RoutedEventArgs e)
        {
            // A missing file returns silently with no message, as in every other file action.
            if (!System.IO.File.Exists(_pdfPath))
                return;

            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = _pdfPath,
                    UseShellExecute = true
                });
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                ShowNoViewerMessage(ex);
            }
        }

        // Print directly using Windows print command
        private void Print_Click(object sender, RoutedEventArgs e)
        {
            if (!System.IO.File.Exists(_pdfPath))
                return;

            try
            {
                // The "print" verb asks the shell to print with the program registered for that
                // verb on PDF files.
                Process.Start(new ProcessStartInfo
                {
                    FileName = _pdfPath,
                    Verb = "print",
                    UseShellExecute = true
                });
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                ShowNoViewerMessage(ex);
            }
        }

        private void ShowNoViewerMessage(System.ComponentModel.Win32Exception ex)
        {
            // Native code 1155 gets the detailed message, which repeats the saved path so the user
            // can open the file by hand. Any other Win32 error gets the generic text. Other
            // exception types are not caught here.
            if (ex.NativeErrorCode == 1155)
            {
                MessageDialogs.ShowInfo(
                    "No PDF viewer is installed on this computer, so the invoice can't be opened or printed automatically.\n\n" +
                    "The file has been saved at:\n" + _pdfPath + "\n\n" +
                    "Install a PDF reader (e.g. Adobe Acrobat Reader) and try again, or open the file manually from the location above.",
                    "No PDF Viewer Found");
            }
            else
            {
                MessageDialogs.ShowInfo("Could not open/print the PDF. Please open the file manually.", "Print");
            }
        }

        // Save copy of PDF to user-selected location
        private void SavePdf_Click(object sender, RoutedEventArgs e)
        {
            if (!System.IO.File.Exists(_pdfPath))
                return;

            var dialog = new SaveFileDialog
            {
                Filter = "PDF Files (*.pdf)|*.pdf",
                FileName = $"Invoice_{_transaction.DocId}_{DateTime.Now:yyyyMMdd}",
                Title = "Save Invoice Copy"
            };

            if (dialog.ShowDialog() == true)
            {
                try
                {
                    // Overwrite is allowed because the user has already picked this target in the
                    // dialog. Any copy failure is shown with its message.
                    System.IO.File.Copy(_pdfPath, dialog.FileName, overwrite: true);
                    MessageDialogs.ShowSuccess($"Saved to:\n{dialog.FileName}", "Saved");
                }
                catch (Exception ex)
                {
                    MessageDialogs.ShowError($"Failed to save: {ex.Message}", "Error");
                }
            }
        }

        // Open folder containing the saved PDF in File Explorer
        private void OpenFolder_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (!System.IO.File.Exists(_pdfPath))
                return;

            // "/select," with the quoted path opens Explorer with the file highlighted; the quotes
            // keep paths with spaces in one piece.
            Process.Start("explorer.exe", $"/select,\"{_pdfPath}\"");
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
