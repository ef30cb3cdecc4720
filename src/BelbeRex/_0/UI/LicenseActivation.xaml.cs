/*
 * Runs the license activation screen. It shows the machine id and any license already on record. A
 * key can be typed in or loaded from a file, and it is passed to LicenseService. A Valid result
 * shows the license details and then moves on to Login or Setup, depending on whether any users
 * exist. Any other result shows its message inline.
 */
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Migrations;
using Wpf = System.Windows.Controls;

namespace BelbeRex._0.UI;

/// <summary>
/// License screen: shows the hardware id and accepts a license key or .lic file.
/// </summary>
public partial class LicenseActivation : Page
{
    public LicenseActivation(string? message = null)
    {
        InitializeComponent();
        VersionLabel.Text = AppVersion.VersionLabel;
        MachineIdText.Text = LicenseService.GetMachineId();

        // A message passed by the caller replaces the default subtitle. A null or empty message
        // keeps the default.
        if (!string.IsNullOrEmpty(message))
            SubTitle.Text = message;

        ShowCurrentLicenseInfo();
    }

    private void ShowCurrentLicenseInfo()
    {
        var payload = LicenseService.GetCurrentLicense();
        // With no stored license, or a Trial plan, the current-license panel stays hidden.
        if (payload is null || payload.Plan == "Trial")
            return;

        CurrentLicensePanel.Visibility = Visibility.Visible;
        LicenseInfoText.Text =
            $"Current: {payload.Plan} plan for \"{payload.Licensee}\" — " +
            $"Expired {payload.ExpiresAt:dd MMM yyyy}";
    }

    private void CopyMachineId_Click(object sender, RoutedEventArgs e)
    {
        Clipboard.SetText(MachineIdText.Text);
        // FileNameText also serves as a status line here, so this message replaces any loaded file
        // name.
        FileNameText.Text = "Machine ID copied!";
    }

    private void LoadFromFile_Click(object sender, RoutedEventArgs e)
    {
        var dialog = new Microsoft.Win32.OpenFileDialog
        {
            Filter = "License files (*.lic)|*.lic|All files (*.*)|*.*",
            Title = "Select License File"
        };

        if (dialog.ShowDialog() != true) return;

        try
        {
            // The file's entire contents, trimmed, become the key text. Activation still needs a
            // separate click on Activate.
            LicenseKeyBox.Text = File.ReadAllText(dialog.FileName).Trim();
            FileNameText.Text = Path.GetFileName(dialog.FileName);
        }
        catch
        {
            // Any exception while reading, such as a missing or locked file, leaves the key box
            // unchanged.
            ShowError("Could not read the selected file.");
        }
    }

    private void Activate_Click(object sender, RoutedEventArgs e)
    {
        // Both messages are hidden first, so a retry never shows an earlier result beside the new
        // one.
        ErrorText.Visibility = Visibility.Collapsed;
        SuccessText.Visibility = Visibility.Collapsed;

        if (string.IsNullOrWhiteSpace(LicenseKeyBox.Text))
        {
            ShowError("Please enter a license key or load a license file.");
            return;
        }

        var result = LicenseService.ActivateLicense(LicenseKeyBox.Text);
        if (result.Status is Slot.Valid)
        {
            SuccessText.Text =
                $"License activated — {result.License!.Plan} plan for \"{result.License.Licensee}\", " +
                $"expires {result.License.ExpiresAt:dd MMM yyyy}";
            SuccessText.Visibility = Visibility.Visible;

            MessageDialogs.ShowSuccess(
                $"License activated successfully!\n\n" +
                $"Plan: {result.License.Plan}\n" +
                $"Licensee: {result.License.Licensee}\n" +
                $"Max Users: {result.License.MaxUsers}\n" +
                $"Expires: {result.License.ExpiresAt:dd MMM yyyy}",
                "License Activated");

            // NavigationService is null when the page is not hosted in a frame. In that case the
            // success message shows but no navigation happens.
            if (DbOperations.SharedContext.Users.Any())
                NavigationService?.Navigate(new Login());
            else
                NavigationService?.Navigate(new Setup());
            return;
        }

        ShowError(result.Message);
    }

    private void BuyLicense_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            // Trimming a trailing slash from PortalUrl leaves exactly one slash before "bms".
            // UseShellExecute hands the URL to the system's default handler.
            Process.Start(new ProcessStartInfo($"{LicenseService.PortalUrl.TrimEnd('/')}/bms")
            {
                UseShellExecute = true
            });
        }
        catch (Exception ex)
        {
            // A failure to launch is shown in a dialog rather than the inline error text.
            MessageDialogs.ShowError("Could not open the license portal: " + ex.Message, "Error");
        }
    }

    private void ShowError(string message)
    {
        ErrorText.Text = message;
        ErrorText.Visibility = Visibility.Visible;
    }
}
