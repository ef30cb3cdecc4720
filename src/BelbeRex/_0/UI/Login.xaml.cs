/*
 * Checks the entered username and password with UserAuthenticator. On success it opens MainMenu
 * and closes the window hosting this page. On failure it shows the wrong-credentials label.
 */
using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.UI.Main_UI;
using Migrations;
using System.Windows;
using System.Windows.Controls;
using WpfUI = System.Windows.Controls;

namespace BelbeRex._0.UI;

/// <summary>
/// Interaction logic for Login.xaml
/// </summary>
public partial class Login : Page
{
    public Login()
    {
        InitializeComponent();
        VersionLabel.Text = AppVersion.VersionLabel;
    }

    private void LoginButton_Click(object sender, RoutedEventArgs e)
    {
        UserAuthenticator authService = new UserAuthenticator();

        // Each click creates a new authenticator, so no state is carried between attempts.
        if (authService.ValidateCredentials(UsernameTextBox.Text, PasswordBox.Password))
        {
            var mainWindowNew = new MainMenu();
            mainWindowNew.Show();
            wrongCredLabel.Visibility = System.Windows.Visibility.Hidden;
            // GetWindow returns null when the page has no window, and the null-conditional call
            // then skips closing.
            Window.GetWindow(this)?.Close();
        }
        else
        {
            wrongCredLabel.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
