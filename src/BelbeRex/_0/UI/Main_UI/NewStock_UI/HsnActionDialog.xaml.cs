/*
 * Asks whether to create a new HSN/SAC code or update the one already picked, and reports the
 * choice in Result. Without a selection the Update button is disabled and dimmed. With one, its
 * label includes the code when it is supplied. Each button sets Result and DialogResult and then
 * closes.
 */
using System.Windows;

namespace BelbeRex._0.UI.Main_UI.NewStock_UI
{
    public partial class HsnActionDialog : Window
    {
        public enum HsnAction
        {
            None,   // Cancel / dismissed
            New,
            Update
        }

        /// <summary>
        /// Stays None if the window is closed by any means other than the buttons.
        /// </summary>
        public HsnAction Result { get; private set; } = HsnAction.None;

        public HsnActionDialog(bool hasSelection, string? selectedCode = null)
        {
            InitializeComponent();

            MouseLeftButtonDown += (_, _) => { try { DragMove(); } catch { } };

            if (hasSelection)
            {
                UpdateButton.Content = string.IsNullOrWhiteSpace(selectedCode)
                    ? "Update Selected HSN/SAC"
                    : $"Update HSN/SAC {selectedCode}";
            }
            else
            {
                // The tooltip explains why Update is disabled, since a click cannot fire.
                UpdateButton.IsEnabled = false;
                UpdateButton.Opacity = 0.5;
                UpdateButton.ToolTip = "Pick an HSN/SAC code from the dropdown first.";
            }
        }

        private void Update_Click(object sender, RoutedEventArgs e)
        {
            Result = HsnAction.Update;
            DialogResult = true;
            Close();
        }

        private void New_Click(object sender, RoutedEventArgs e)
        {
            Result = HsnAction.New;
            DialogResult = true;
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Result = HsnAction.None;
            DialogResult = false;
            Close();
        }
    }
}
