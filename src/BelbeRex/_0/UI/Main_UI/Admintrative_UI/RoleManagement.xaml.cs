/*
 * Lets an administrator choose a role, see which permissions it grants, change and save them, and
 * add new roles. The constructor lists roles from the database and builds one checkbox per
 * permission, grouped under category headers, storing each checkbox in a dictionary keyed by
 * permission id. Selecting a role sets the checkboxes from that role's stored permission ids;
 * saving gathers the checked ids and replaces the role's set in one call. The primary admin role
 * is shown read-only, and an expired trial disables adding roles.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.UI;
using Migrations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    public partial class RoleManagement : Page
    {
        /// <summary>
        /// Maps permission id to its checkbox, letting selection and save work on ids without
        /// walking the visual tree.
        /// </summary>
        private readonly Dictionary<string, CheckBox> _permissionCheckboxes = new Dictionary<string, CheckBox>();

        public RoleManagement()
        {
            InitializeComponent();
            // Roles and checkboxes are both built before any role can be selected, so the
            // selection handler always finds the dictionary filled.
            LoadRoles();
            BuildPermissionsUI();

            if (LicenseService.isTrialExpire())
            {
                AddRoleButton.IsEnabled = false;
                AddRoleButton.ToolTip = "Adding custom roles requires a paid license. Upgrade to unlock this feature.";
            }
        }

        private void LoadRoles()
        {
            using (var db = new AppDbContext())
            {
                // ToList runs the query while the context is still open. A deferred query bound to
                // the list would run after the using block disposes it.
                RoleListBox.ItemsSource = db.UserTypes.OrderBy(r => r.Name).ToList();
            }
        }

        private void BuildPermissionsUI()
        {
            // The dictionary is cleared together with the panel, so a rebuild never keeps entries
            // for checkboxes no longer shown.
            _permissionCheckboxes.Clear();
            PermissionsPanel.Children.Clear();

            var grouped = PermissionCache.GetPermissionsByCategory();

            foreach (var group in grouped)
            {
                // Category header
                var header = new TextBlock
                {
                    Text = group.Key.ToUpper(),
                    FontSize = 11,
                    FontWeight = FontWeights.Bold,
                    Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#7F8C8D")),
                    Margin = new Thickness(0, 15, 0, 8)
                };
                PermissionsPanel.Children.Add(header);

                foreach (var perm in group.Value)
                {
                    var row = new StackPanel
                    {
                        Margin = new Thickness(0, 0, 0, 6)
                    };

                    var checkbox = new CheckBox
                    {
                        Content = perm.PermissionName,
                        Tag = perm.PermissionId,
                        FontSize = 13,
                        Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#2C3E50")),
                        Cursor = System.Windows.Input.Cursors.Hand,
                        Margin = new Thickness(0, 0, 0, 2),
                    };
                    checkbox.LayoutTransform = new ScaleTransform(1.1, 1.1);

                    row.Children.Add(checkbox);

                    // Description
                    if (!string.IsNullOrEmpty(perm.Description))
                    {
                        var desc = new TextBlock
                        {
                            Text = perm.Description,
                            FontSize = 11,
                            Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#95A5A6")),
                            Margin = new Thickness(20, 0, 0, 0)
                        };
                        row.Children.Add(desc);
                    }

                    PermissionsPanel.Children.Add(row);
                    // Indexer assignment rather than Add, so a repeated permission id does not
                    // throw.
                    _permissionCheckboxes[perm.PermissionId] = checkbox;
                }
            }
        }

        private void RoleListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves the panel as it was instead of failing on a null item.
            if (RoleListBox.SelectedItem is not UserType role) return;

            bool isAdmin = PermissionCache.IsPrimaryAdminUserType(role.UserTypeId);

            // Show the panel
            SelectedRoleName.Text = role.Name + (isAdmin ? "  (Default)" : "");
            SelectedRoleDesc.Text = isAdmin
                ? "This is the default admin role. All permissions are locked and cannot be modified."
                : (role.Description ?? "No description");
            SaveButton.Visibility = isAdmin ? Visibility.Collapsed : Visibility.Visible;
            PlaceholderText.Visibility = Visibility.Collapsed;
            PermissionsScroll.Visibility = Visibility.Visible;

            // Load current permissions for this role
            var currentPerms = PermissionCache.GetUserTypePermissionIds(role.UserTypeId);

            foreach (var kvp in _permissionCheckboxes)
            {
                // A box is ticked only if its id is in the role's current set; ids not in the
                // dictionary are ignored.
                kvp.Value.IsChecked = currentPerms.Contains(kvp.Key);
                // For the primary admin role, boxes are disabled and dimmed and the save button is
                // hidden, so that role's set cannot be edited from this page.
                kvp.Value.IsEnabled = !isAdmin; // Default admin: checkboxes are locked
                kvp.Value.Opacity = isAdmin ? 0.6 : 1.0;
            }
        }

        private void SavePermissions_Click(object sender, RoutedEventArgs e)
        {
            if (RoleListBox.SelectedItem is not UserType role) return;

            // IsChecked is a nullable bool, so comparing with true leaves out both unchecked and
            // indeterminate boxes.
            var selectedIds = _permissionCheckboxes
                .Where(kvp => kvp.Value.IsChecked == true)
                .Select(kvp => kvp.Key)
                .ToList();

            // A false result is treated as the protected admin role being refused. The message is
            // shown and the current user's permissions are not reloaded.
            if (!PermissionCache.ReplaceUserTypePermissions(role.UserTypeId, selectedIds))
            {
                MessageDialogs.ShowWarning("The default admin role cannot be modified. It always has full access.",
                    "Protected Role");
                return;
            }

            // After a successful save, the signed-in user's permissions are reloaded, so a change
            // to their own role applies in this session.
            PermissionCache.LoadCurrentUserPermissions();
            MessageDialogs.ShowSuccess($"Permissions updated for \"{role.Name}\" role.", "Saved");
        }

        private void AddRole_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new AddRoleDialog();
            dialog.Owner = Window.GetWindow(this);
            // ShowDialog returns a nullable bool, so only an explicit OK counts. A blank or
            // whitespace-only name is silently ignored.
            if (dialog.ShowDialog() == true && !string.IsNullOrWhiteSpace(dialog.RoleName))
            {
                using (var db = new AppDbContext())
                {
                    // The exact name is checked before inserting, so a second role with the same
                    // name is refused with a warning.
                    if (db.UserTypes.Any(ut => ut.Name == dialog.RoleName))
                    {
                        MessageDialogs.ShowWarning("A role with this name already exists.", "Duplicate");
                        return;
                    }

                    db.UserTypes.Add(new UserType
                    {
                        Name = dialog.RoleName,
                        Description = dialog.RoleDescription
                    });
                    db.SaveChanges();
                    // Reloading replaces the list's ItemsSource so the new role appears in name
                    // order.
                    LoadRoles();
                }
            }
        }
    }
}
