/*
 * Modal picker that lists a party's job summaries, fetched for the sell or purchase side, and
 * returns the rows the user ticks. Documents the caller reports as already loaded are shown ticked
 * and locked. Because Load collects every ticked row, those documents come back in SelectedMMNs
 * along with the new picks. Cancel returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.Logics;
using BelbeRex._0.Model;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    public partial class JobMMNPicker : Window
    {
        private readonly List<JobMMNSummary> _all;

        public delegate List<string> GetLoadedDocIdsDelegate();
        public List<JobMMNSummary> SelectedMMNs { get; private set; } = new List<JobMMNSummary>();
        public JobMMNPicker(string partyId, bool isSellSide,
                            GetLoadedDocIdsDelegate GetLoadedDocIds)
        {
            InitializeComponent();

            SubHeaderText.Text = isSellSide
                ? "Sell side: closed delivery docs (Job Material Out) for this customer."
                : "Purchase side: closed receipt docs (Job Material In) for this vendor.";

            // A null delegate means nothing counts as loaded, so every row starts unticked and
            // editable.
            var loadedIds = GetLoadedDocIds?.Invoke() ?? new List<string>();

            _all = LoadCombox.GetJobSummaries(partyId, isSellSide) ?? new List<JobMMNSummary>();

            foreach (var row in _all)
            {
                if (loadedIds.Contains(row.TransactionsId))
                {
                    row.IsSelected = true;
                    row.IsEnabled = false;
                }
            }

            dataGrid.ItemsSource = _all;

            if (_all.Count == 0)
            {
                HeaderText.Text = "No closed Job MMNs found for this party";
                LoadButton.IsEnabled = false;
            }
        }

        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            // Pre-ticked, locked rows count here, so a Load with only those rows still passes the
            // empty check below.
            SelectedMMNs = _all.Where(x => x.IsSelected).ToList();

            if (SelectedMMNs.Count == 0)
            {
                MessageDialogs.ShowWarning("Tick at least one MMN to load.", "Nothing Selected");
                return;
            }

            // Setting DialogResult only works when the window was opened with ShowDialog.
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedMMNs = new List<JobMMNSummary>();
            DialogResult = false;
            Close();
        }
    }
}
