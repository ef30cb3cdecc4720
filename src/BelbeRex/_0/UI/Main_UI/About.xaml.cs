/*
 * Fills an About page with the app version, the current license and the machine and runtime
 * details, and handles the copy, activate and purchase buttons. The constructor loads the three
 * sections in turn. License data comes from LicenseService: the current payload, a machine
 * fingerprint and a day count. LoadLicenseInfo runs again after a successful activation so the
 * badge and fields refresh. The Machine ID text it fills is what both clipboard buttons copy.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.InteropServices;
using Migrations;

namespace BelbeRex._0.UI.Main_UI
{
    public partial class About : Page
    {
        public About()
        {
            InitializeComponent();
            LoadAppInfo();
            LoadLicenseInfo();
            LoadSystemInfo();
        }

        private void LoadAppInfo()
        {
            VersionText.Text = $"Version {AppVersion.Version}";
        }

        private void LoadLicenseInfo()
        {
            // A null license takes the early branch that shows dashes. Otherwise every field is
            // filled from the payload and the badge is picked from the plan and the remaining
            // days.
            LicensePayload license = LicenseService.GetCurrentLicense();
            MachineInfo fingerprint = LicenseService.GetMachineInfo();

            // Set before the null check, so the Machine ID shows even with no license; the copy
            // and purchase buttons read it from here.
            MachineIdText.Text = fingerprint.MachineId;

            if (license == null)
            {
                StatusText.Text = "No License";
                StatusBadge.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFEBEE"));
                StatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C62828"));
                PlanText.Text = "-";
                LicenseeText.Text = "-";
                ExpiryText.Text = "-";
                MaxUsersText.Text = "-";
                FeaturesText.Text = "-";
                // Every field is written in both branches because this method can run again after
                // activation and must not leave older text behind.
                DaysLeftText.Text = "";
                return;
            }

            PlanText.Text = license.Plan;
            LicenseeText.Text = license.Licensee;
            ExpiryText.Text = license.ExpiresAt.ToString("dd MMM yyyy");
            // Values of 999 or more count as unlimited: 999 or 5000 shows "Unlimited", and 25
            // shows "25".
            MaxUsersText.Text = license.MaxUsers >= 999 ? "Unlimited" : license.MaxUsers.ToString();
            // Features are joined with a comma and a space, so two features A and B show as "A,
            // B".
            FeaturesText.Text = string.Join(", ", license.Features);

            int days = LicenseService.GetDaysRemaining();

            // The "Trial" plan is checked first, so a trial shows its day count even at 0 or
            // below. Other plans show Expired at 0 or fewer days, Active with a warning color pair
            // and "Expires in" from 1 to 30, and plain Active above 30. For example, 30 days gives
            // "Expires in 30 days" and 31 gives "31 days remaining".
            if (license.Plan == "Trial")
            {
                StatusText.Text = "Trial";
                StatusBadge.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFF3E0"));
                StatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#E65100"));
                DaysLeftText.Text = $"{days} days remaining";
            }
            else if (days <= 0)
            {
                StatusText.Text = "Expired";
                StatusBadge.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFEBEE"));
                StatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C62828"));
                DaysLeftText.Text = "";
            }
            else if (days <= 30)
            {
                StatusText.Text = "Active";
                StatusBadge.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFF8E1"));
                StatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F57F17"));
                DaysLeftText.Text = $"Expires in {days} days";
            }
            else
            {
                StatusText.Text = "Active";
                StatusBadge.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#E8F5E9"));
                StatusText.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#2E7D32"));
                DaysLeftText.Text = $"{days} days remaining";
            }
        }

        private void LoadSystemInfo()
        {
            // Asks LicenseService for the fingerprint again rather than sharing the one read in
            // LoadLicenseInfo.
            MachineInfo fingerprint = LicenseService.GetMachineInfo();
            MachineNameText.Text = fingerprint.MachineName;
            OsText.Text = fingerprint.OsVersion;
            RuntimeText.Text = RuntimeInformation.FrameworkDescription;
        }

        private void CopyMachineId_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Clipboard.SetText(MachineIdText.Text);
            MessageDialogs.ShowInfo("Machine ID copied to clipboard.", "Copied");
        }

        private void ActivateLicense_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new ActivateLicenseDialog();
            // The owner ties the dialog to this page's window. ShowDialog blocks until the dialog
            // closes.
            dialog.Owner = Window.GetWindow(this);
            bool? result = dialog.ShowDialog();

            // Only a true result reloads the license; false or null leaves the display as it was.
            if (result == true)
            {
                LoadLicenseInfo();
            }
        }

        private void PurchaseLicense_Click(object sender, RoutedEventArgs e)
        {
            // Copied before the browser opens so the ID can be pasted on the purchase page. The
            // fallback message also relies on this copy having happened.
            System.Windows.Clipboard.SetText(MachineIdText.Text);

            try
            {
                // UseShellExecute lets the shell open the URL in the default browser. Any failure
                // falls through to the message that gives the address to visit.
                Process.Start(new ProcessStartInfo
                {
                    FileName = "https://license.syrero.com/bms",
                    UseShellExecute = true
                });
            }
            catch
            {
                MessageDialogs.ShowInfo("Please visit www.syrero.com/purchase to buy or renew your license.\n\nYour Machine ID has been copied to clipboard.", "Purchase License");
            }
        }
    }
}
