using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// Head part of return-type documents (credit/debit notes, challan returns, job material in
    /// and damage): lists the party's earlier documents of the source type and loads the ticked
    /// ones' rows into THBodyR.
    /// </summary>
    public partial class THHeadR : UserControl
    {
        private readonly DocTypes _sourceDocType;
        private readonly THBodyR _body;
        private readonly List<string> _loadedIds = new();
        private List<RComboModel> _documents = new();

        public THHeadR(DocTypes sourceDocType, THBodyR body)
        {
            InitializeComponent();
            _sourceDocType = sourceDocType;
            _body = body;
            LoadButton.IsEnabled = false;
        }

        /// <summary>Lists the party's documents of the source type; null clears the list and the loaded rows.</summary>
        public void OnPartySelected(string? partyId)
        {
            _loadedIds.Clear();
            _body.OnDiscard();
            _documents = new List<RComboModel>();
            if (partyId != null && _sourceDocType != null)
            {
                using var db = new AppDbContext();
                _documents = db.Transactions
                    .Where(t => t.DocTypeId == _sourceDocType.DocTypeId && !t.IsDeleted && (t.ProviderId == partyId || t.ReceiverId == partyId))
                    .OrderBy(t => t.BillDate)
                    .Select(t => new RComboModel { TransId = t.TransactionsId, Docid = t.DocId, PartyId = partyId })
                    .ToList();
            }
            dataGrid.ItemsSource = _documents;
            LoadButton.IsEnabled = _documents.Count > 0;
        }

        public List<string> GetLoadedTransactionIds() => _loadedIds.ToList();

        private void LoadButton_Click(object sender, RoutedEventArgs e)
        {
            var selected = _documents.Where(d => d.IsSelected && !_loadedIds.Contains(d.TransId)).ToList();
            if (selected.Count == 0)
            {
                MessageDialogs.ShowWarning("Select at least one document to load.", "Nothing Selected");
                return;
            }
            foreach (var document in selected)
            {
                _loadedIds.Add(document.TransId);
                // Once loaded, a document stays ticked and cannot be loaded twice.
                document.IsEnabled = false;
                _body.OnAddRows(this, new ObservableCollection<GridRowTModel>(BillGridBuilders.BuildGridRows(document.TransId, false)));
            }
            dataGrid.Items.Refresh();
        }
    }
}
