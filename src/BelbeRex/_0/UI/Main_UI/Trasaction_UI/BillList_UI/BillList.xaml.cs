/*
 * Lists the bills of one document type in a searchable grid, with row buttons to view or edit a
 * bill. The list is fetched once in the constructor through a caller-supplied delegate. Searching
 * only swaps the grid's source, so the full list stays intact. View and Edit each resolve a
 * request for the row's bill number and type, then open the bill page, or warn when no request
 * comes back.
 */
using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Migrations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.BillList_UI;

/// <summary>
/// Interaction logic for BillList.xaml
/// </summary>
public partial class BillList : Page
{
    private List<Model.BillListModel> _allBills;
    private DocTypes _docType = new DocTypes();

    public BillList(TransListDel listDel, DocTypes? docTypes)
    {
        InitializeComponent();

        // A missing document type falls back to one named "Transaction", so the heading and the
        // lookups below always have a type name.
        _docType = docTypes ?? new DocTypes { TypeName = "Transaction" };

        if (ListHead != null)
        {
            var typeDisplayName = _docType.DisplayName ?? _docType.TypeName;
            ListHead.Text = $"{typeDisplayName} List";
        }

        // Use the delegate to fetch bills based on document type
        _allBills = listDel?.Invoke(_docType) ?? new List<Model.BillListModel>();
        // A missing delegate or a null result leaves an empty grid instead of a null source.
        BillDataGrid.ItemsSource = _allBills;
    }

    public delegate List<Model.BillListModel> TransListDel(DocTypes docTypes);

    private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (_allBills == null)
            return;

        // Matching is a case-insensitive substring test on bill number, party and city, where a
        // null field never matches. An empty search therefore shows every bill with at least one
        // of those fields set.
        string searchText = SearchTextBox.Text.ToLower();

        var filteredBills = _allBills.Where(x =>
            (x.BillNo?.ToLower().Contains(searchText) ?? false) ||
            (x.PartyName?.ToLower().Contains(searchText) ?? false) ||
            (x.CityName?.ToLower().Contains(searchText) ?? false)
        ).ToList();

        BillDataGrid.ItemsSource = filteredBills;
    }
    private void ViewBill_Click(object sender, RoutedEventArgs e)
    {
        // Each row's button carries that row's bill as its data context. Any other sender is
        // ignored.
        if (sender is Button button && button.DataContext is Model.BillListModel bill)
        {
            ViewBill(bill);
        }
    }

    private void EditBill_Click(object sender, RoutedEventArgs e)
    {
        if (sender is Button button && button.DataContext is Model.BillListModel bill)
        {
            EditBill(bill);
        }
    }

    private void ViewBill(Model.BillListModel bill)
    {
        var typeDisplayName = _docType.DisplayName ?? _docType.TypeName;
        // Both handlers look the bill up by number and type name. View uses ResolveDocument and
        // Edit uses ResolveDocumentFallback, and both end up opening the same bill page.
        var request = BillGridBuilders.ResolveDocument(bill.BillNo, _docType.TypeName);
        if (request == null)
        {
            MessageDialogs.ShowWarning($"View is not yet available for {typeDisplayName} documents.", "Not supported");
            return;
        }

        BillGridBuilders.OpenPage(new Trasaction_UI.Bill.Bill_UI(request));
    }

    private void EditBill(Model.BillListModel bill)
    {
        var typeDisplayName = _docType.DisplayName ?? _docType.TypeName;
        var request = BillGridBuilders.ResolveDocumentFallback(bill.BillNo, _docType.TypeName);
        if (request == null)
        {
            MessageDialogs.ShowWarning($"Edit is not yet available for {typeDisplayName} documents.", "Not supported");
            return;
        }

        BillGridBuilders.OpenPage(new Trasaction_UI.Bill.Bill_UI(request));
    }
}
