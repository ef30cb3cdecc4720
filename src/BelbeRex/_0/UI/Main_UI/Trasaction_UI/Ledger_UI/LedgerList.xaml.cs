/*
 * Lists ledger accounts as a two-level tree grouped by an account-or-firm key, with a text search
 * and buttons that open a ledger or a firm profile. The constructor wires the tree's row events,
 * then loads the accounts once through BillGridBuilders.GetLedgers and builds the tree; searching
 * rebuilds the tree from that stored list. Rows carry their EntityListModel in Tag, and both
 * handlers act only when Tag holds one, so group rows, which have no Tag, do nothing when clicked.
 * Opening a ledger hands it a callback that navigates back to this same page instance.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.UI.Main_UI.Party_UI.AddParty;
using Migrations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI
{
    public partial class LedgerList : Page
    {
        /// <summary>
        /// Set once in the constructor; searching filters this list and never reloads from the
        /// source.
        /// </summary>
        private List<EntityListModel> _allLedgers;
        public LedgerList(string headText, Level? partyType, Expression<Func<DB.DbModel.Ledger, bool>> filter)
        {
            InitializeComponent();

            if (ListHead != null)
            {
                ListHead.Text = headText ?? "Ledger List";
            }

            LedgerTree.LedgerButtonClick += (row) =>
            {
                if (row.Tag is EntityListModel model)
                    OpenLedger(model.EntityId, model.PartyType);
            };

            LedgerTree.ProfileButtonClick += (row) =>
            {
                if (row.Tag is EntityListModel model)
                    OpenEntity(model.EntityId, model.PartyType);
            };

            // A null result is treated as an empty list so BuildTree and the search never see
            // null.
            _allLedgers =BillGridBuilders.GetLedgers(partyType, filter) ?? new List<EntityListModel>();
            BuildTree(_allLedgers);
        }
        private void BuildTree(List<EntityListModel> items)
        {
            var roots = items
                .GroupBy(x => x.AccountOrFirmKey)
                .Select(g =>
                {
                    var list = g.ToList();

                    // A key with one entry becomes a single clickable row showing its role name; a
                    // key with several becomes a non-clickable parent named after the first entry,
                    // showing a role count and the summed balance rounded to two places (120.5 and
                    // -20.25 give 100.25), with one clickable child per role.
                    if (list.Count == 1)
                    {
                        var item = list[0];

                        return new ExpandableRow
                        {
                            Name = item.EntityName,
                            Code = item.RoleName,              // display (not required but fine)
                            Balance = item.Balance,
                            Tag = item,                    // <-- IMPORTANT
                            IsActionable = true
                        };
                    }

                    return new ExpandableRow
                    {
                        Name = list[0].EntityName,
                        Code = $"{list.Count} roles",
                        Balance = Math.Round(list.Sum(x => x.Balance), 2),
                        IsActionable = false,

                        Children = list.Select(x => new ExpandableRow
                        {
                            Name = x.RoleName,
                            Code = x.EntityDescription,
                            Balance = x.Balance,
                            Tag = x,                // <-- IMPORTANT
                            IsActionable = true
                        }).ToList()
                    };
                })
                .OrderBy(g => g.Name)
                .ToList();

            LedgerTree.RootNodes = roots;
        }
        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_allLedgers == null)
                return;

            // Both sides are lowercased, so the match ignores case; empty text matches every entry
            // because Contains("") is true, which restores the full tree.
            string searchText = SearchTextBox.Text.ToLower();

            // Matches on name or description only; an entry whose field is null does not match on
            // that field.
            var filtered = _allLedgers
                .Where(x =>
                            (x.EntityName?.ToLower().Contains(searchText) ?? false)
                         || (x.EntityDescription?.ToLower().Contains(searchText) ?? false)
                )
                .ToList();

            // Regrouping the filtered entries means a parent's count and summed balance cover only
            // the roles that matched.
            BuildTree(filtered);
        }
        private void OpenEntity(object entityId,Level partyType)
        {
            // The id is passed as a string together with the party type to look up the firm.
            Firm firm = BillGridBuilders.GetFirm(entityId.ToString(),partyType);
            // Only firms have a profile page; a person party has no firm.
            if (firm == null) return;
            Party view = new Party();
            
            // The profile opens in view mode, loaded by the firm's own id.
            view.ToggleButtonUI(toggleButtonView.View);
            view.LoadData(firm.FirmId);
            BillGridBuilders.NavigateMainView.Invoke(view);
        }
        private void OpenLedger(object entityId, Level partyType)
        {
            Ledger view = new Ledger();
            view.HeadTitle = ListHead.Text;
            var ledger = BillGridBuilders.GetLedger(entityId.ToString(), partyType);
            // Close returns to this list, keeping its title and filter.
            ledger.OnClose = () => BillGridBuilders.NavigateMainView.Invoke(this);
            view.LoadData(ledger);
            BillGridBuilders.NavigateMainView.Invoke(view);
        }
    }
}
