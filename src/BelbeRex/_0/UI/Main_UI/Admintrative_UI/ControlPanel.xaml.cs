/*
 * Shows every user account in a hand-built grid, lets an administrator filter that list as they
 * type, open an account, or switch it between active and inactive. The constructor loads all users
 * once into a field, and both the search box and the toggle action rebuild the grid from that
 * in-memory list rather than querying again. Each rebuild clears the grid and adds one row per
 * user, with per-row buttons whose click handlers capture that row's user object. A successful
 * toggle flips the cached user's flag and reapplies the current search text, so the row's button
 * label and colour update.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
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
    public partial class ControlPanel : Page
    {
        // Store original data so we can filter without hitting the DB again
        private List<UserAccountModel> _allUsers;

        public ControlPanel()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            // ToList takes a snapshot, and it is loaded only from the constructor, so accounts
            // added elsewhere stay hidden until the page is created again.
            _allUsers = BillGridBuilders.GetUserList().ToList();
            PopulateUserGrid(_allUsers);
        }

        // --- SEARCH LOGIC ---
        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Typing can raise this event before the constructor has loaded the list, so a null
            // list is ignored rather than filtered.
            if (_allUsers == null) return;

            // The search text and each field are lowercased before Contains, so the match ignores
            // case; "ADM" finds a role "Admin". An empty box matches every user with at least one
            // non-null field.
            string searchText = SearchTextBox.Text.ToLower();

            // A user matches if any one of the four fields contains the text. A null field counts
            // as no match through ?? false instead of throwing.
            var filtered = _allUsers.Where(x =>
                (x.Name?.ToLower().Contains(searchText) ?? false) ||
                (x.Email?.ToLower().Contains(searchText) ?? false) ||
                (x.Phone?.ToLower().Contains(searchText) ?? false) ||
                (x.UserType?.ToLower().Contains(searchText) ?? false)).ToList();

            PopulateUserGrid(filtered);
        }

        // --- GRID BUILDER ---
        private void PopulateUserGrid(List<UserAccountModel> users)
        {
            // Children and row definitions are both cleared, so a filtered rebuild leaves no stale
            // rows or extra empty rows from a longer previous list.
            UserGrid.Children.Clear();
            UserGrid.RowDefinitions.Clear();

            int rowIndex = 0;
            foreach (var user in users)
            {
                UserGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Alternating Row Colors
                if (rowIndex % 2 == 1)
                {
                    // Only odd rows (the second, fourth and so on) get a tinted Border spanning
                    // all five columns. It is added before that row's cells, so those cells draw
                    // on top of it.
                    Border backgroundRow = new Border
                    {
                        Background = new SolidColorBrush(Color.FromRgb(250, 251, 252)) // Very light gray blue
                    };
                    Grid.SetRow(backgroundRow, rowIndex);
                    Grid.SetColumnSpan(backgroundRow, 5);
                    UserGrid.Children.Add(backgroundRow);
                }

                // 1. Name
                var nameText = CreateTextBlock(user.Name, HorizontalAlignment.Left);
                nameText.FontWeight = FontWeights.SemiBold;
                nameText.Margin = new Thickness(15, 12, 5, 12); // More padding vertically
                Grid.SetRow(nameText, rowIndex); Grid.SetColumn(nameText, 0);
                UserGrid.Children.Add(nameText);

                // 2. Phone
                var phoneText = CreateTextBlock(user.Phone, HorizontalAlignment.Left);
                Grid.SetRow(phoneText, rowIndex); Grid.SetColumn(phoneText, 1);
                UserGrid.Children.Add(phoneText);

                // 3. Email (Optional) - Styled
                var emailText = CreateTextBlock(user.Email ?? "N/A", HorizontalAlignment.Left);
                emailText.Foreground = new SolidColorBrush(Color.FromRgb(127, 140, 141)); // Gray
                Grid.SetRow(emailText, rowIndex); Grid.SetColumn(emailText, 2);
                UserGrid.Children.Add(emailText);

                // 4. Role
                var roleText = CreateTextBlock(user.UserType, HorizontalAlignment.Left);
                Grid.SetRow(roleText, rowIndex); Grid.SetColumn(roleText, 3);
                UserGrid.Children.Add(roleText);

                // 5. Buttons
                StackPanel btnPanel = new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    HorizontalAlignment = HorizontalAlignment.Right
                };
                Grid.SetRow(btnPanel, rowIndex); Grid.SetColumn(btnPanel, 4);

                // View Button (Blue/Slate)
                Button btnView = CreateActionButton("View", "#34495E", () => OnViewButtonClick(user));
                
                // Toggle Button (Red/Green)
                string toggleColor = user.IsActive ? "#E74C3C" : "#27AE60"; // Red / Green
                // The lambdas capture the foreach variable, which is a fresh variable on each
                // pass, so every button acts on its own row's user.
                Button btnToggle = CreateActionButton(user.IsActive ? "Deactivate" : "Activate", toggleColor, () => OnToggleButtonClick(user));

                btnPanel.Children.Add(btnView);
                btnPanel.Children.Add(btnToggle);

                UserGrid.Children.Add(btnPanel);

                rowIndex++;
            }
        }

        // --- HELPERS ---

        private TextBlock CreateTextBlock(string text, HorizontalAlignment align)
        {
            return new TextBlock
            {
                Text = text,
                HorizontalAlignment = align,
                VerticalAlignment = VerticalAlignment.Center,
                FontSize = 14,
                Margin = new Thickness(5)
            };
        }

        private Button CreateActionButton(string content, string hexColor, Action onClick)
        {
            // ConvertFromString returns an object, which is cast to Color to build the brush. An
            // invalid hex string would throw here.
            var color = (Color)ColorConverter.ConvertFromString(hexColor);
            var btn = new Button
            {
                Content = content,
                Margin = new Thickness(5, 2, 5, 2),
                Padding = new Thickness(12, 5, 12, 5),
                Background = new SolidColorBrush(color),
                Foreground = Brushes.White,
                BorderThickness = new Thickness(0),
                Cursor = System.Windows.Input.Cursors.Hand,
                FontSize = 12,
                FontWeight = FontWeights.Medium
            };

            // Rounded corners style logic
            var style = new Style(typeof(Border));
            // The style is keyed by the Border type in the button's own resources, so it applies
            // implicitly to Border elements inside this button and rounds their corners.
            style.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(4)));
            btn.Resources.Add(typeof(Border), style);
            
            btn.Click += (sender, e) => onClick();
            return btn;
        }

        // --- EVENT HANDLERS ---

        private void OnViewButtonClick(object parameter)
        {
            // The parameter is typed object, so the type test guards the cast; any other value
            // does nothing.
            if (parameter is UserAccountModel userModel)
            {
                var userControl = new UserAccount();
                userControl.LoadData(userModel.UserId);
                BillGridBuilders.NavigateMainContent(userControl);
            }
        }

        private void OnToggleButtonClick(object parameter)
        {
            if (parameter is UserAccountModel userModel)
            {
                // The cached flag is flipped only when the database call reports success, keeping
                // the grid in step with stored data.
                if (DbOperations.ToggleUserValidity(userModel.UserId))
                {
                    userModel.IsActive = !userModel.IsActive;
                    // Rerunning the search handler rebuilds the grid with the current filter;
                    // passing null event args works because that handler never reads them.
                    SearchTextBox_TextChanged(SearchTextBox, null);
                }
            }
        }

        private void AddUserButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A UserAccount page with no LoadData call opens empty, for entering a new user.
            BillGridBuilders.NavigateMainContent(new UserAccount());
        }
    }
}
