/*
 * Shows a splash window while startup work runs, then hands the resulting license status to the
 * start window, which replaces the splash as the main window.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Migrations;

namespace BelbeRex._0
{
    public partial class App : Application
    {
        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            CrashReporter.RegisterGlobalHandlers();

            var splash = new SplashWindow();
            splash.Show();

            // Task.Run keeps the UI thread free for the splash, and the await resumes on the UI
            // thread so the windows can be built there.
            var licenseStatus = await Task.Run(StartWindow.RunStartupAsync);

            var window = new StartWindow(licenseStatus);
            MainWindow = window;
            window.Show();
            splash.Close();
        }

        private void SuppressTabKey(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                e.Handled = true;
            }
        }
    }
}
