using BelbeRex._0.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.CustomXAML
{
    /// <summary>
    /// Rows with expandable children in Name, Code and Balance columns. Only actionable rows show
    /// the Ledger and Profile buttons, which raise the events with their row.
    /// </summary>
    public partial class ExpandableTreeGrid : UserControl
    {
        public event Action<ExpandableRow> LedgerButtonClick;
        private Action<ExpandableRow> _profileButtonClick;

        /// <summary>
        /// The Profile button shows only once a page listens for it.
        /// </summary>
        public event Action<ExpandableRow> ProfileButtonClick
        {
            add { _profileButtonClick += value; ProfileVisibility = Visibility.Visible; }
            remove { _profileButtonClick -= value; }
        }

        public Visibility ProfileVisibility { get; private set; } = Visibility.Collapsed;

        private IEnumerable<ExpandableRow> _rootNodes;

        public ExpandableTreeGrid()
        {
            InitializeComponent();
        }

        public IEnumerable<ExpandableRow> RootNodes
        {
            get => _rootNodes;
            set
            {
                _rootNodes = value;
                Tree.ItemsSource = value;
            }
        }

        private void LedgerButton_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is ExpandableRow row)
                LedgerButtonClick?.Invoke(row);
        }

        private void ProfileButton_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is ExpandableRow row)
                _profileButtonClick?.Invoke(row);
        }
    }
}
