/*
 * Lets the user sign in to Google Drive, find a backup folder by name, pick one of its files and
 * restore it over the data on this PC. The search handler creates a Drive service and stores it in
 * a field, and the restore handler reuses that service, so a restore needs a completed sign-in
 * first. Changing the selection in the list of found backups turns the restore button on or off. A
 * successful restore starts a new process of the app and then shuts the current one down.
 */
using System;
using System.Diagnostics;
using System.Windows;
using Migrations;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;

namespace BelbeRex._0.UI
{
    public partial class RestoreBackupDialog : Window
    {
        /// <summary>
        /// Stays null until a sign-in succeeds, and it stays set even if the folder lookup that
        /// follows fails.
        /// </summary>
        private DriveService? _driveService;

        public RestoreBackupDialog()
        {
            InitializeComponent();
        }

        private async void SignInAndSearch_Click(object sender, RoutedEventArgs e)
        {
            // A null text box value or a name of only spaces ends up empty after this step and is
            // rejected below.
            string folderName = FolderNameBox.Text?.Trim();

            if (string.IsNullOrEmpty(folderName))
            {
                ShowStatus("Enter the backup folder name first.", System.Windows.Media.Brushes.Red);
                return;
            }

            try
            {
                // Disabled during the awaits so a second click cannot start a parallel sign-in;
                // the finally block turns it back on for every path, including the early returns.
                SignInButton.IsEnabled = false;
                ShowStatus("Opening Google Sign-In...", System.Windows.Media.Brushes.Blue);

                _driveService = await DriveHelper.CreateDriveServiceAsync();

                ShowStatus("Looking for backups...", System.Windows.Media.Brushes.Blue);

                string? folderId = await DriveHelper.FindFileIdAsync(_driveService, folderName);

                // A null id means no folder matched. This branch and the empty-folder branch both
                // hide the list and disable restore, so a list left over from an earlier search
                // cannot be used.
                if (folderId == null)
                {
                    BackupsList.Visibility = Visibility.Collapsed;
                    BackupsLabel.Visibility = Visibility.Collapsed;
                    RestoreButton.IsEnabled = false;
                    ShowStatus($"No folder named '{folderName}' was found in this Google account.",
                               System.Windows.Media.Brushes.Red);
                    return;
                }

                var backups = await DriveHelper.ListFilesAsync(_driveService, folderId);

                if (backups.Count == 0)
                {
                    BackupsList.Visibility = Visibility.Collapsed;
                    BackupsLabel.Visibility = Visibility.Collapsed;
                    RestoreButton.IsEnabled = false;
                    ShowStatus($"'{folderName}' exists but has no backups yet.",
                               System.Windows.Media.Brushes.Red);
                    return;
                }

                BackupsList.ItemsSource = backups;
                BackupsList.Visibility = Visibility.Visible;
                BackupsLabel.Visibility = Visibility.Visible;
                ShowStatus($"Found {backups.Count} backup(s). Select one to restore.",
                           System.Windows.Media.Brushes.Green);
            }
            catch (Exception ex)
            {
                // Any exception from sign-in, lookup or listing lands here, and the list is left
                // as it was.
                ShowStatus("Connection failed.", System.Windows.Media.Brushes.Red);
                MessageDialogs.ShowError($"Error: {ex.Message}", "Connection Failed");
            }
            finally
            {
                SignInButton.IsEnabled = true;
            }
        }

        private void BackupsList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Restore is enabled only while the selected item is a backup entry, so clearing the
            // selection disables it.
            RestoreButton.IsEnabled = BackupsList.SelectedItem is DriveHelper.DriveFileInfo;
        }

        private async void Restore_Click(object sender, RoutedEventArgs e)
        {
            // Stops a restore click that comes before any sign-in has produced a service.
            if (_driveService == null) return;

            if (BackupsList.SelectedItem is not DriveHelper.DriveFileInfo selected) return;

            bool confirmed = MessageDialogs.ShowConfirm(
                $"Restore '{selected.Name}'?\n\nThis will replace all data currently on this PC. This cannot be undone.",
                "Confirm Restore");

            if (!confirmed) return;

            try
            {
                // After a successful restore both buttons stay disabled because the app restarts.
                // Only the catch block turns them back on.
                RestoreButton.IsEnabled = false;
                SignInButton.IsEnabled = false;
                ShowStatus("Downloading and restoring backup...", System.Windows.Media.Brushes.Blue);

                await BackupService.RestoreDatabaseAsync(_driveService, selected.Id);

                MessageDialogs.ShowSuccess(
                    "Backup restored successfully. The app will now restart to load your data.",
                    "Restore Complete");

                RestartApplication();
            }
            catch (Exception ex)
            {
                ShowStatus("Restore failed.", System.Windows.Media.Brushes.Red);
                MessageDialogs.ShowError($"Error restoring backup: {ex.Message}", "Restore Failed");
                RestoreButton.IsEnabled = true;
                SignInButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// Restarts the app by launching a new instance and then exiting.
        /// </summary>
        private void RestartApplication()
        {
            try
            {
                string? exePath = Environment.ProcessPath;
                if (!string.IsNullOrEmpty(exePath))
                {
                    // The new instance is started before shutdown so that it loads the restored
                    // data from the start.
                    Process.Start(exePath);
                }
            }
            catch
            {
                // If restart fails, just close — user can reopen manually.
            }
            finally
            {
                // Placed in finally so the app still exits when the new process could not be
                // started.
                Application.Current.Shutdown();
            }
        }

        private void ShowStatus(string message, System.Windows.Media.Brush color)
        {
            StatusTextBlock.Text = message;
            StatusTextBlock.Foreground = color;
            StatusTextBlock.Visibility = Visibility.Visible;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Reports the dialog as cancelled to the caller before it closes.
            this.DialogResult = false;
            this.Close();
        }
    }
}
