/*
 * Collects a category name, an optional description and a transaction type in a modal window, and
 * exposes them as read-only properties for the caller to read once ShowDialog returns true. The
 * type list holds every TransactionEntityType value except Main, and the first of them is
 * preselected. Create closes the window with a true result only when the name has non-whitespace
 * text and a type is selected.
 */
using System.Linq;
using System.Windows;
using BelbeRex._0.DB.DbModel;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    /// <summary>
    /// Modal dialog for adding a new category (Payment vs TransactionEntity) along
    /// with its transaction-type classification.
    /// </summary>
    public partial class AddCategoryDialog : Window
    {
        public string CategoryName => CategoryNameBox.Text.Trim();
        /// <summary>
        /// A blank or whitespace-only description comes back as null rather than an empty string,
        /// so the caller can tell that none was given.
        /// </summary>
        public string? CategoryDescription =>
            string.IsNullOrWhiteSpace(CategoryDescBox.Text) ? null : CategoryDescBox.Text.Trim();
        /// <summary>
        /// The cast holds because ItemsSource is filled only with TransactionEntityType values in
        /// the constructor.
        /// </summary>
        public TransactionEntityType SelectedTransactionType =>
            (TransactionEntityType)TransactionTypeBox.SelectedItem!;

        public AddCategoryDialog()
        {
            InitializeComponent();

            var types = Enum.GetValues<TransactionEntityType>()
                .Where(t => t != TransactionEntityType.Main)
                .ToList();
            TransactionTypeBox.ItemsSource = types;
            TransactionTypeBox.SelectedIndex = 0;

            CategoryNameBox.Focus();
        }

        private void Create_Click(object sender, RoutedEventArgs e)
        {
            // Tests the raw text, so an input of "   " is rejected here even though CategoryName
            // would trim it to an empty string.
            if (string.IsNullOrWhiteSpace(CategoryNameBox.Text))
            {
                MessageDialogs.ShowWarning("Category name is required.", "Validation");
                return;
            }

            if (TransactionTypeBox.SelectedItem == null)
            {
                MessageDialogs.ShowWarning("Please select a transaction type.", "Validation");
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
