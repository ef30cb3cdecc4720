/*
 * Shows one party's ledger transactions in a grid that can be narrowed by a date range, printed,
 * or closed. LoadData copies a Model.Ledgar into the page, keeping the full transaction list apart
 * from the collection the grid shows, so each filter starts again from the full set and clearing
 * restores it. Close either runs the callback supplied with the ledger or builds a fresh
 * LedgerList from the stored title, party type and filter, so LoadData must run before any button
 * is used.
 */
using BelbeRex._0.Model;
using Migrations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI
{
    public partial class Ledger : Page
    {
        public string EntityName { get; set; }

        public double LedgerBalance { get; set; }
        private string _entityId;
        private Action _onClose;
        public ObservableCollection<LedgerTransaction> LedgerEntries { get; set; }

        /// <summary>
        /// Full, unfiltered list; date filters read from this, never from LedgerEntries, so
        /// applying a second range does not narrow the first result further.
        /// </summary>
        private List<LedgerTransaction> _allEntries = new();
        private Level? PartyType { get; set; }
        private Expression<Func<DB.DbModel.Ledger, bool>> filter { get; set; }
        public string HeadTitle { get; set; }

        public Ledger()
        {
            InitializeComponent();
            EntityName = "Your Entity Name Here";
        }
        /// <summary>
        /// A null Transaction list becomes an empty one, so the grid and both filters still work on
        /// an empty ledger.
        /// </summary>
        public void LoadData(Model.Ledgar ledger)
        {
            _allEntries = ledger.Transaction ?? new();
            LedgerEntries = new ObservableCollection<LedgerTransaction>(_allEntries);
            LedgerDataGrid.ItemsSource = LedgerEntries;
            EntityName = ledger.Name;
            LedgerBalance = ledger.Balance;
            PartyType = ledger.PartyType;
            filter = ledger.filter;
            HeadTitle = ledger.Name + " - Ledger";
            _onClose = ledger.OnClose;
            _entityId = ledger.EntityId;
            // Set once the name is known, so the header binding reads it.
            DataContext = this;
        }


        private void FilterClick(object sender, RoutedEventArgs e)
        {
            DateTime? from = FromDatePicker.SelectedDate;
            DateTime? to = ToDatePicker.SelectedDate;

            IEnumerable<LedgerTransaction> filtered = _allEntries;

            if (from.HasValue)
            {
                // Only the date parts are compared and both bounds are inclusive: From 5 Mar and
                // To 5 Mar keeps an entry stamped 5 Mar 17:30.
                filtered = filtered.Where(x => x.Date.Date >= from.Value.Date);
            }

            if (to.HasValue)
            {
                filtered = filtered.Where(x => x.Date.Date <= to.Value.Date);
            }

            // The grid gets a new collection instead of an in-place edit; PrintClick prints
            // LedgerEntries, so a print always matches the range currently shown.
            LedgerEntries = new ObservableCollection<LedgerTransaction>(filtered);
            LedgerDataGrid.ItemsSource = LedgerEntries;
        }

        private void ClearFilterClick(object sender, RoutedEventArgs e)
        {
            FromDatePicker.SelectedDate = null;
            ToDatePicker.SelectedDate = null;

            LedgerEntries = new ObservableCollection<LedgerTransaction>(_allEntries);
            LedgerDataGrid.ItemsSource = LedgerEntries;
        }
        private void PrintClick(object sender, RoutedEventArgs e)
        {
            var pdf = new DocumentPathBuilder();
            // The picker dates go through as they are, so either may be null when no bound was
            // chosen.
            pdf.CreateLedgerReport(EntityName, LedgerEntries, _entityId, FromDatePicker.SelectedDate, ToDatePicker.SelectedDate, true);
        }

        private void CloseClick(object sender, RoutedEventArgs e)
        {
            // LedgerList.OpenLedger sets this callback to go back to that same list page; without
            // it a new list is built, which reloads its data through GetLedgers.
            if (_onClose != null)
            {
                _onClose.Invoke();
            }
            else
            {
                LedgerList view = new LedgerList(HeadTitle, PartyType, filter);
                BillGridBuilders.NavigateMainView.Invoke(view);
            }

        }
    }
}
