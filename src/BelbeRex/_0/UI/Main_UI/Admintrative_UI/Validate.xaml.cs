using System.Windows;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    /// <summary>
    /// Confirmation Configure shows before it writes its settings; true means save.
    /// </summary>
    public partial class Validate : Window
    {
        public Validate()
        {
            InitializeComponent();
        }

        private void Confirm_Click(object sender, RoutedEventArgs e)
        {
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
