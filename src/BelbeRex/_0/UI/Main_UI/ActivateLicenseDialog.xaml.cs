/*
 * A WPF window for activating a license. It shows the machine ID, which can be copied, and
 * describes the license or trial currently loaded. The key comes from the text box, either typed
 * in or filled from a chosen file, and is passed to LicenseService.Activate. A Valid result shows
 * a summary and closes the dialog with DialogResult true. Any other result shows the returned
 * message and leaves the dialog open for another try.
 */
using Microsoft.Win32;
using Migrations;
using System.IO;
using System.Windows;

namespace BelbeRex._0.UI.Main_UI
{
    public partial class ActivateLicenseDialog : Window
    {
        public ActivateLicenseDialog()
        {
            InitializeComponent();
            MachineIdText.Text = LicenseService.GetMachineId();

            var existing = LicenseService.Load();
            // The "Trial" plan check comes first so a trial gets the days-left wording; any other
            // loaded license shows plan, licensee and expiry, and with none the text keeps its
            // XAML visibility.
            if (existing != null && existing.Plan == "Trial")
            {
                var days = LicenseService.TrialDaysRemaining();
                CurrentPlanText.Text =
                    $"You're currently on the free trial ({days} day(s) left). " +
                    "Activating a license replaces the trial immediately.";
                CurrentPlanText.Visibility = Visibility.Visible;
            }
            else if (existing != null)
            {
                CurrentPlanText.Text =
                    $"Current: {existing.Plan} plan for \"{existing.Licensee}\", " +
                    $"expires {existing.ExpiresAt:dd MMM yyyy}.";
                CurrentPlanText.Visibility = Visibility.Visible;
            }
        }

        // ── Machine ID ──────────────────────────────────────────────────────

        private void CopyMachineId_Click(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(MachineIdText.Text);
            MessageDialogs.ShowInfo("Machine ID copied to clipboard.", "Copied");
        }

        // ── Load license file ───────────────────────────────────────────────

        private void LoadFromFile_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Filter = "License files (*.lic)|*.lic|All files (*.*)|*.*",
                Title  = "Select License File"
            };

            if (dlg.ShowDialog() == true)
            {
                try
                {
                    // Trimming drops surrounding whitespace and trailing newlines from the file;
                    // the file name is shown only after the read succeeds.
                    LicenseKeyBox.Text = File.ReadAllText(dlg.FileName).Trim();
                    FileNameText.Text  = Path.GetFileName(dlg.FileName);
                }
                catch
                {
                    // Any read failure is caught, leaving the key box and file name unchanged.
                    ShowError("Could not read the selected file.");
                }
            }
        }

        // ── Activate ────────────────────────────────────────────────────────

        private void Activate_Click(object sender, RoutedEventArgs e)
        {
            // Both messages are hidden first so a previous attempt's outcome doesn't linger beside
            // the new one.
            ErrorText.Visibility   = Visibility.Collapsed;
            SuccessText.Visibility = Visibility.Collapsed;

            if (string.IsNullOrWhiteSpace(LicenseKeyBox.Text))
            {
                ShowError("Please enter a license key or load a license file.");
                return;
            }

            // Text typed into the box is passed untrimmed; only file-loaded keys are trimmed.
            var result = LicenseService.Activate(LicenseKeyBox.Text);

            if (result.Status == Slot.Valid)
            {
                MessageDialogs.ShowSuccess(
                    $"License activated successfully!\n\n" +
                    $"Plan: {result.License!.Plan}\n" +
                    $"Licensee: {result.License.Licensee}\n" +
                    $"Max Users: {result.License.MaxUsers}\n" +
                    $"Expires: {result.License.ExpiresAt:dd MMM yyyy}",
                    "License Activated");
                // Setting DialogResult tells the code that called ShowDialog whether activation
                // succeeded.
                DialogResult = true;
                Close();
            }
            else
            {
                ShowError(result.Message);
            }
        }

        // ── Helpers ─────────────────────────────────────────────────────────

        private void ShowError(string message)
        {
            ErrorText.Text       = message;
            ErrorText.Visibility = Visibility.Visible;
        }

        // ── Cancel ──────────────────────────────────────────────────────────

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
