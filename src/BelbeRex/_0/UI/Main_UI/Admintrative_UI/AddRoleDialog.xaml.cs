/*
 * Prompts for a role name and an optional description in a modal window. The caller reads RoleName
 * and RoleDescription after ShowDialog returns true, and only Create sets that result, once the
 * name has non-whitespace text.
 */
using System.Windows;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    /// <summary>
    /// Modal dialog for adding a new role.
    /// </summary>
    public partial class AddRoleDialog : Window
    {
        public string RoleName => RoleNameBox.Text.Trim();
        /// <summary>
        /// Whitespace-only input yields null, not an empty string.
        /// </summary>
        public string? RoleDescription =>
            string.IsNullOrWhiteSpace(RoleDescBox.Text) ? null : RoleDescBox.Text.Trim();

        public AddRoleDialog()
        {
            InitializeComponent();
            RoleNameBox.Focus();
        }

        private void Create_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(RoleNameBox.Text))
            {
                MessageDialogs.ShowWarning("Role name is required.", "Validation");
                return;
            }

            DialogResult = true;
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
