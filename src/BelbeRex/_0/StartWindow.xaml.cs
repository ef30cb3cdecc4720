/*
 * Prepares the database and checks the license before the start window is built, then picks the
 * first page. RunStartupAsync rekeys and migrates the database, clears temp rows, seeds
 * permissions, starts backups in the background and returns the license check result. The
 * constructor uses that result to route to license activation, login or first-time setup.
 */
using System.Windows;
using System.Windows.Navigation;
using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.UI;
using Microsoft.EntityFrameworkCore;
using Migrations;

namespace BelbeRex._0;

public partial class StartWindow
{
    public static async Task<LicenseStatusResult> RunStartupAsync()
    {
        DatabaseMigrator.RekeyDatabase();
        using (var context = new AppDbContext())
        {
            // Migrate runs before ApplyMigrations and before any table is read, so the later reads
            // run against the migrated schema.
            context.Database.Migrate();
            DbMigrator.ApplyMigrations(context);

            // Temp rows are read, removed and saved through SharedContext, not the local context.
            var tempList = DbOperations.SharedContext.TempData.ToList();
            DbOperations.SharedContext.RemoveRange(tempList);
            DbOperations.SharedContext.SaveChanges();
            PermissionCache.SeedPermissions(context);
            // The backup task is not awaited, so startup and the license check continue without
            // waiting for backups to finish.
            _ = Task.Run(async () => await BackupService.RunScheduledBackupsAsync());
        }

        return await LicenseService.StartupLicenceCheck();
    }
    public StartWindow(LicenseStatusResult licenseCheck)
    {
        this.InitializeComponent();

        // Block access when the license is missing, expired, or deactivated.
        if (licenseCheck.Status is Slot.Expired
                                 or Slot.InvalidKey
                                 or Slot.AlreadyBound
                                 or Slot.Revoked
                                 or Slot.PortalError)
        {
            this.ContentFrame.Navigate(new UI.LicenseActivation(licenseCheck.Message));
        }
        else
        {
            // When the Users table has no rows, first-time setup is shown instead of the login
            // page.
            var users = DbOperations.SharedContext.Users.Any();
            if (users)
            {
                this.LoginPage();
            }
            else
            {
                this.ContentFrame.Navigate(new UI.Setup());
            }
        }
    }

    void LoginPage()
    {
        this.ContentFrame.Navigate(new Login());
    }
    private void MainFrame_Navigated(object sender, NavigationEventArgs e)
    {
        // Runs after each navigation of the frame, hiding the navigation panel while the Login
        // page is displayed.
        NavigationPanel.Visibility = e.Content is Login
            ? Visibility.Collapsed
            : Visibility.Visible;
    }
    #region UI_COMPS
    private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        // DragMove is called only for the left button, so the borderless window can be dragged by
        // its body.
        if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
            this.DragMove();
    }
    private void btnMinimize_Click(object sender, RoutedEventArgs e)
    {
        WindowState = WindowState.Minimized;
    }
    private void CloseButton_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }
    #endregion
}
