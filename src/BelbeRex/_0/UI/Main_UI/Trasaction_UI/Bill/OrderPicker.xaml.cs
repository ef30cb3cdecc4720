/*
 * Modal picker that narrows a given order list to one party and returns the transaction ids of the
 * orders the user ticks. Orders whose ids the caller reports as already loaded are ticked and
 * locked from the start, so they also appear in SelectedTransIds.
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
    public partial class OrderPicker : Window
    {
        private readonly List<RComboModel> _orders;

        public delegate List<string> GetLoadedDocIdsDelegate();

        public List<string> SelectedTransIds { get; private set; } = new();

        public OrderPicker(List<RComboModel> orders, string partyId, GetLoadedDocIdsDelegate GetLoadedDocIds = null)
        {
            InitializeComponent();

            // Filter to only this party's orders
            _orders = orders.Where(o => o.PartyId == partyId).ToList();

            // Matching is an exact string comparison against TransId, and with a null delegate no
            // order is pre-ticked.
            var loadedIds = GetLoadedDocIds?.Invoke() ?? new List<string>();

            foreach (var order in _orders)
            {
                if (loadedIds.Contains(order.TransId))
                {
                    order.IsSelected = true;   // pre-tick to signal "already on screen"
                    order.IsEnabled = false; // still disabled so user can't untick from here
                }
            }

            dataGrid.ItemsSource = _orders;

            if (_orders.Count == 0)
            {
                HeaderText.Text = "No pending orders found for this party";
                LoadButton.IsEnabled = false;
            }
        }

        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            var selected = _orders.Where(o => o.IsSelected).ToList();

            if (selected.Count == 0)
            {
                MessageDialogs.ShowWarning("Select at least one order to load.", "Nothing Selected");
                return;
            }

            // Example: with loaded ids [T1] and party orders T1 and T2, if the user ticks T2 the
            // result is [T1, T2].
            SelectedTransIds = selected.Select(o => o.TransId).ToList();
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Clears the current list in place instead of replacing it, so the caller sees an
            // empty property after Cancel.
            SelectedTransIds.Clear();
            DialogResult = false;
            Close();
        }
    }
}
