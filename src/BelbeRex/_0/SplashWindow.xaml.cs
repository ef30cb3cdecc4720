/*
 * Displays the version label and lets any thread update the status text, because SetStatus hands
 * each change to the window's dispatcher and waits for it to finish.
 */
using System.Windows;
using Migrations;

namespace BelbeRex._0
{
    public partial class SplashWindow : Window
    {
        public SplashWindow()
        {
            InitializeComponent();
            VersionText.Text = AppVersion.VersionLabel;
        }

        public void SetStatus(string message)
        {
            Dispatcher.Invoke(() => StatusText.Text = message);
        }
    }
}
