/*
 * Admin page that lists every transaction category except those of type Main, filters them by a
 * search box, deletes categories no party uses, and adds new ones through a dialog. LoadData reads
 * the categories into the _allCategories cache and hands them to PopulateCategoryGrid, which
 * rebuilds the grid from scratch. Searching filters that cache in memory without touching the
 * database. Delete and add each write through their own short-lived AppDbContext and then call
 * LoadData to reload the cache and the grid.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    public partial class CategoryManagement : Page
    {
        /// <summary>
        /// In-memory copy of the last database load, which the search filters. It stays null until
        /// LoadData runs, hence the guard in the search handler.
        /// </summary>
        private List<TransactionCategory> _allCategories;

        public CategoryManagement()
        {
            // Must run before LoadData, because PopulateCategoryGrid writes into CategoryGrid,
            // which is defined in the markup.
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            using var context = new AppDbContext();
            // Show all categories except "Main"
            _allCategories = context.TransactionCategories
                .Where(x => x.TransactionType != TransactionEntityType.Main)
                .ToList();

            PopulateCategoryGrid(_allCategories);
        }

        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Returns early if the text event fires before LoadData has filled the cache.
            if (_allCategories == null) return;

            // Both sides are lowercased for a case-insensitive match. An empty box matches every
            // category, since Contains("") is true. A null Name or Description counts as no match.
            // The type is matched by its enum name, so typing "deb" finds Debitor categories.
            string searchText = SearchTextBox.Text.ToLower();
            var filtered = _allCategories.Where(x =>
                (x.Name?.ToLower().Contains(searchText) ?? false) ||
                (x.Description?.ToLower().Contains(searchText) ?? false) ||
                x.TransactionType.ToString().ToLower().Contains(searchText)
            ).ToList();

            PopulateCategoryGrid(filtered);
        }

        private void PopulateCategoryGrid(List<TransactionCategory> categories)
        {
            // Rows are cleared along with children so each rebuild starts at row 0 instead of
            // stacking onto old rows.
            CategoryGrid.Children.Clear();
            CategoryGrid.RowDefinitions.Clear();

            int rowIndex = 0;
            foreach (var cat in categories)
            {
                // One auto-height row per category, indexed by rowIndex.
                CategoryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Alternating row background
                if (rowIndex % 2 == 1)
                {
                    // Odd rows (the second, fourth, …) get a light Border spanning all four
                    // columns. It is added before that row's cells, so the cells render on top of
                    // it.
                    var rowBg = new Border
                    {
                        Background = new SolidColorBrush(Color.FromRgb(250, 251, 252))
                    };
                    Grid.SetRow(rowBg, rowIndex);
                    Grid.SetColumnSpan(rowBg, 4);
                    CategoryGrid.Children.Add(rowBg);
                }

                // Category Name
                var nameText = CreateTextBlock(cat.Name, HorizontalAlignment.Left);
                nameText.FontWeight = FontWeights.SemiBold;
                nameText.Margin = new Thickness(15, 12, 5, 12);
                Grid.SetRow(nameText, rowIndex);
                Grid.SetColumn(nameText, 0);
                CategoryGrid.Children.Add(nameText);

                // Type Badge
                var typeBadge = CreateTypeBadge(cat.TransactionType);
                Grid.SetRow(typeBadge, rowIndex);
                Grid.SetColumn(typeBadge, 1);
                CategoryGrid.Children.Add(typeBadge);

                // Description
                var descText = CreateTextBlock(cat.Description ?? "-", HorizontalAlignment.Left);
                descText.Foreground = new SolidColorBrush(Color.FromRgb(127, 140, 141));
                Grid.SetRow(descText, rowIndex);
                Grid.SetColumn(descText, 2);
                CategoryGrid.Children.Add(descText);

                // Actions
                var actions = new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    HorizontalAlignment = HorizontalAlignment.Center
                };
                Grid.SetRow(actions, rowIndex);
                Grid.SetColumn(actions, 3);
                CategoryGrid.Children.Add(actions);

                // The lambda captures cat. The foreach variable is fresh on each iteration, so
                // each button deletes the category of its own row.
                var deleteBtn = CreateActionButton("Delete", "#E74C3C", () => OnDeleteClick(cat));
                actions.Children.Add(deleteBtn);

                rowIndex++;
            }
        }

        private Border CreateTypeBadge(TransactionEntityType type)
        {
            // Any type not listed here falls back to the grey badge colour.
            string colorHex = type switch
            {
                TransactionEntityType.Main => "#3498DB",
                TransactionEntityType.Debitor => "#E67E22",
                TransactionEntityType.Creditor => "#27AE60",
                _ => "#7F8C8D"
            };

            var text = new TextBlock
            {
                Text = type.ToString(),
                Foreground = Brushes.White,
                FontSize = 11,
                FontWeight = FontWeights.SemiBold,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };

            var border = new Border
            {
                Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString(colorHex)),
                CornerRadius = new CornerRadius(10),
                Padding = new Thickness(10, 3, 10, 3),
                Margin = new Thickness(5, 8, 5, 8),
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Center,
                Child = text
            };

            return border;
        }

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
            // ConvertFromString parses the "#RRGGBB" text into a Color. It throws if the string is
            // not a valid colour.
            var baseColor = (Color)ColorConverter.ConvertFromString(hexColor);
            var btn = new Button
            {
                Content = content,
                Margin = new Thickness(5, 2, 5, 2),
                Padding = new Thickness(12, 5, 12, 5),
                Background = new SolidColorBrush(baseColor),
                Foreground = Brushes.White,
                BorderThickness = new Thickness(0),
                Cursor = Cursors.Hand,
                FontSize = 12,
                FontWeight = FontWeights.Medium
            };

            // An implicit Border style placed in the button's resources applies to Borders inside
            // the button's scope, including the one in its template, which rounds the corners to
            // 4.
            var borderStyle = new Style(typeof(Border));
            borderStyle.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(4)));
            btn.Resources.Add(typeof(Border), borderStyle);

            // Adapts the Click event to a plain Action so callers don't deal with event arguments.
            btn.Click += (s, e) => onClick();
            return btn;
        }

        private void OnDeleteClick(TransactionCategory category)
        {
            // The usage check runs before the confirmation. A category referenced by any
            // TransactionEntity is refused without prompting.
            using var context = new AppDbContext();
            
            // Check if any Party is using this category
            bool inUse = context.TransactionEntity.Any(x => x.TransactionCategoryId == category.TransactionCategoryId);
            if (inUse)
            {
                MessageDialogs.ShowWarning("Cannot delete a category that is in use by parties.", "Delete Failed");
                return;
            }

            bool confirm = MessageDialogs.ShowConfirm($"Delete category '{category.Name}'?", "Delete Category");
            if (confirm)
            {
                // The entity is looked up again by key because the category object came from the
                // context that LoadData already disposed. If the row is already gone, Find returns
                // null and nothing is removed or refreshed.
                var toDelete = context.TransactionCategories.Find(category.TransactionCategoryId);
                if (toDelete != null)
                {
                    context.TransactionCategories.Remove(toDelete);
                    context.SaveChanges();
                    // After reloading, the grid shows the full list even if the search box still
                    // holds text, until the text changes again.
                    LoadData(); // Refresh the list
                }
            }
        }

        private void AddCategory_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new AddCategoryDialog();
            dialog.Owner = Window.GetWindow(this);
            // ShowDialog returns a nullable bool. Only true saves anything, so cancelling or
            // closing the dialog leaves the database unchanged.
            if (dialog.ShowDialog() == true)
            {
                using var context = new AppDbContext();
                // The dialog's values are stored as given. No validation or duplicate-name check
                // happens here.
                var newCategory = new TransactionCategory
                {
                    Name = dialog.CategoryName,
                    Description = dialog.CategoryDescription,
                    TransactionType = dialog.SelectedTransactionType
                };
                context.TransactionCategories.Add(newCategory);
                context.SaveChanges();
                // The reload brings the new category into both the grid and the search cache. As
                // with delete, the current search text is not reapplied.
                LoadData();
            }
        }
    }
}
