/*
 * Lets the user configure Google Drive backups of the database: enable them, set the interval,
 * folder and retention, sign in, disconnect and run a backup at once. An in-memory copy of the
 * settings is loaded from the first BackupSettings row, or a new default instance when the table
 * is empty. Each handler that writes opens its own AppDbContext, reads that first row again, and
 * inserts it when absent or updates it otherwise. Sign-in and disconnect change only the stored
 * email and folder id, and UpdateAccountUI picks the visible buttons from whether an email is
 * present. Backup Now hands the in-memory settings to BackupService.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.UI;
using Google.Apis.Drive.v3;
using Microsoft.EntityFrameworkCore;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    public partial class BackupConfig : Page
    {
        /// <summary>
        /// In-memory settings copy whose GoogleEmail decides which buttons show and whether Backup
        /// Now proceeds; it is replaced after a save and after a disconnect that finds a stored
        /// row.
        /// </summary>
        private BackupSettings _settings;

        public BackupConfig()
        {
            InitializeComponent();
            LoadSettings();
        }

        /// <summary>
        /// async void so it can run from the constructor; no caller can catch an exception here,
        /// so load errors are handled inside and defaults are used.
        /// </summary>
        private async void LoadSettings()
        {
            try
            {
                using var context = new AppDbContext();
                // Only the first row is ever used; with an empty table an unsaved instance
                // supplies the default values shown on the form.
                _settings = await context.BackupSettings.FirstOrDefaultAsync() ?? new BackupSettings();
            }
            catch (Exception ex)
            {
                _settings = new BackupSettings();
                MessageDialogs.ShowError($"Error loading settings: {ex.Message}", "Error");
            }

            EnableBackupCheckBox.IsChecked = _settings.IsEnabled;
            IntervalTextBox.Text = _settings.IntervalHours.ToString();
            // A null folder name fills the box with BMS_Backups, and that box text is what Save
            // and sign-in later store.
            FolderNameTextBox.Text = _settings.GoogleDriveFolderName ?? "BMS_Backups";
            RetentionTextBox.Text = _settings.RetentionDays.ToString();

            UpdateAccountUI();

            // Without a recorded backup time the status text keeps whatever the markup set.
            if (_settings.LastBackupTime.HasValue)
            {
                StatusTextBlock.Text = $"Last backup: {_settings.LastBackupTime.Value:G}";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Gray;
            }
        }

        private void UpdateAccountUI()
        {
            // A null or empty email counts as not connected: the account panel and Backup Now are
            // hidden and Sign In is shown.
            if (!string.IsNullOrEmpty(_settings.GoogleEmail))
            {
                AccountInfoBorder.Visibility = Visibility.Visible;
                ConnectedEmailTextBlock.Text = _settings.GoogleEmail;
                SignInButton.Visibility = Visibility.Collapsed;
                BackupNowButton.Visibility = Visibility.Visible;
            }
            else
            {
                AccountInfoBorder.Visibility = Visibility.Collapsed;
                SignInButton.Visibility = Visibility.Visible;
                BackupNowButton.Visibility = Visibility.Collapsed;
            }
        }

        private async void SaveSettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                using var context = new AppDbContext();
                // Re-reads the row in this context instead of attaching _settings, which may be a
                // default instance that was never stored.
                var settings = await context.BackupSettings.FirstOrDefaultAsync();
                bool isNew = false;

                if (settings == null)
                {
                    settings = new BackupSettings();
                    isNew = true;
                }

                settings.IsEnabled = EnableBackupCheckBox.IsChecked ?? false;
                settings.GoogleDriveFolderName = FolderNameTextBox.Text;
                // Only the email is carried over from the in-memory copy; an existing row keeps
                // its stored folder id.
                settings.GoogleEmail = _settings.GoogleEmail; // Preserve account info

                // Validate interval
                if (int.TryParse(IntervalTextBox.Text, out int interval))
                {
                    // A non-numeric entry such as "12h" fails TryParse and leaves the existing
                    // value in place without any message, while zero or negative numbers are
                    // stored as typed.
                    settings.IntervalHours = interval;
                }

                // Validate retention
                if (int.TryParse(RetentionTextBox.Text, out int retention))
                {
                    // Same rule as the interval: unparseable text keeps the current retention
                    // value.
                    settings.RetentionDays = retention;
                }

                if (isNew)
                {
                    context.BackupSettings.Add(settings);
                }
                else
                {
                    context.BackupSettings.Update(settings);
                }

                // On failure the catch shows the error and _settings stays as it was, so the form
                // and the database can differ until the next load.
                await context.SaveChangesAsync();
                
                // Update local copy
                _settings = settings;

                StatusTextBlock.Text = "Settings saved successfully!";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Green;
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError($"Error saving settings: {ex.Message}", "Error");
            }
        }

        private async void SignIn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                StatusTextBlock.Text = "Opening Google Sign-In...";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Blue;

                // This will open browser
                await DriveHelper.AuthorizeUserAsync();
                // The email and folder id returned by the Drive helpers are set on _settings first
                // and then copied into the database row below.
                var service = await DriveHelper.CreateDriveServiceAsync();

                _settings.GoogleEmail = await DriveHelper.GetUserEmailAsync(service);
                _settings.GoogleDriveFolderId = await DriveHelper.GetOrCreateFolderIdAsync(service, FolderNameTextBox.Text);

                // Explicitly save to DB right after successful sign-in
                using (var context = new AppDbContext())
                {
                    // Same first-row insert-or-update as Save, but only the account fields and the
                    // folder name are written, so IsEnabled, interval and retention keep their
                    // stored values.
                    var settings = await context.BackupSettings.FirstOrDefaultAsync();
                    bool isNew = false;
                    if (settings == null)
                    {
                        settings = new BackupSettings();
                        isNew = true;
                    }

                    settings.GoogleEmail = _settings.GoogleEmail;
                    settings.GoogleDriveFolderId = _settings.GoogleDriveFolderId;
                    settings.GoogleDriveFolderName = FolderNameTextBox.Text;

                    if (isNew) context.BackupSettings.Add(settings);
                    else context.BackupSettings.Update(settings);

                    await context.SaveChangesAsync();
                    // Reads _settings, which already holds the new email, so the buttons switch
                    // even though _settings is not replaced by the saved row.
                    UpdateAccountUI();
                    
                    StatusTextBlock.Text = "Connected successfully!";
                    StatusTextBlock.Foreground = System.Windows.Media.Brushes.Green;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the browser sign-in, the Drive calls or the save ends here.
                StatusTextBlock.Text = "Connection failed.";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Red;
                MessageDialogs.ShowError($"Error: {ex.Message}", "Connection Failed");
            }
        }

        private async void DisconnectAccount_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is changed unless the user confirms.
            if (MessageDialogs.ShowConfirm("Are you sure you want to disconnect this account? This will also clear local authentication tokens.", "Disconnect Account"))
            {
                try
                {
                    // Delete local token directory so next sign-in chooses a new account
                    await DriveHelper.ClearCredentialsAsync();

                    using (var context = new AppDbContext())
                    {
                        var settings = await context.BackupSettings.FirstOrDefaultAsync();
                        // When no row exists, only the in-memory copy is cleared, which is enough
                        // for UpdateAccountUI to show the signed-out state.
                        if (settings != null)
                        {
                            settings.GoogleEmail = null;
                            settings.GoogleDriveFolderId = null;
                            await context.SaveChangesAsync();
                            _settings = settings;
                        }
                        else
                        {
                            _settings.GoogleEmail = null;
                            _settings.GoogleDriveFolderId = null;
                        }
                        
                        UpdateAccountUI();
                        StatusTextBlock.Text = "Account disconnected and local tokens cleared.";
                        StatusTextBlock.Foreground = System.Windows.Media.Brushes.Orange;
                    }
                }
                catch (Exception ex)
                {
                     MessageDialogs.ShowError($"Error during disconnect: {ex.Message}", "Error");
                }
            }
        }

        private async void BackupNow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The guard relies on the in-memory email, which sign-in and disconnect keep
                // current.
                if (string.IsNullOrEmpty(_settings.GoogleEmail))
                {
                    MessageDialogs.ShowWarning("Please sign in with Google first.", "Not Connected");
                    return;
                }

                StatusTextBlock.Text = "Uploading database to Google Drive...";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Blue;
                // Disabled so a second upload cannot start while one is running; the finally block
                // turns it back on after success or failure.
                BackupNowButton.IsEnabled = false;

                // Update settings with current UI values
                _settings.GoogleDriveFolderName = FolderNameTextBox.Text;

                // The folder name from the box is set only on the in-memory settings, and this
                // handler writes nothing to the database itself.
                await BackupService.RunBackupAsync(_settings);

                StatusTextBlock.Text = $"Backup successful! {DateTime.Now:G}";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Green;
                MessageDialogs.ShowSuccess("Database backup completed successfully!", "Success");
            }
            catch (Exception ex)
            {
                StatusTextBlock.Text = "Backup failed.";
                StatusTextBlock.Foreground = System.Windows.Media.Brushes.Red;
                MessageDialogs.ShowError($"Error during backup: {ex.Message}", "Backup Failed");
            }
            finally
            {
                BackupNowButton.IsEnabled = true;
            }
        }

        private void Back_Click(object sender, RoutedEventArgs e)
        {
            // With no navigation history, for example when this page was the first one shown, it
            // falls back to a new ControlPanel.
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
            else
                NavigationService.Navigate(new ControlPanel());
        }
    }
}
