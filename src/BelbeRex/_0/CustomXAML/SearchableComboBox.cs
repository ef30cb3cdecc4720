using System.Windows.Controls;

namespace BelbeRex._0.CustomXAML
{
    /// <summary>
    /// A combo box the user can type into to find an item. Text that matches no item leaves
    /// SelectedItem null.
    /// </summary>
    public class SearchableComboBox : ComboBox
    {
        public SearchableComboBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = true;
        }
    }
}
