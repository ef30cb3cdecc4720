/*
 * Drives the entry and saving of one document. The constructor picks the party list, the entry
 * panel and the item kinds from the body type and the document type, then starts a new document.
 * Item, order and job-document rows reach THBody or THBodyJob through AddRow; payments go to
 * THBodyP, and return rows come through the hosted THHeadR. _transactionId tells a saved document
 * from a new one, and SetMode sets the buttons and panels to match. Saving passes the body's
 * detail delegates, the footer's amounts and the parent ids to BillGridBuilders.SaveDocument.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model;
using BelbeRex._0.UI.Main_UI.NewStock_UI;
using BelbeRex._0.UI.PrintDocUI;
using Microsoft.EntityFrameworkCore;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// The head of a document: party, date, number and description, the entry of item or payment
    /// rows for the body, loading of pending orders and job documents, stepping through saved
    /// documents, and Save / Update / Delete / Print.
    /// </summary>
    public partial class TransHead : UserControl
    {
        /// <summary>
        /// The body returns a document's lines for the transaction id it is given; SaveDocument
        /// wraps these delegates in lambdas for the save call.
        /// </summary>
        public delegate ICollection<TransactionDetails> GetTransactionDetail(string transactionId);
        public delegate ICollection<PaymentDetails> GetPaymentDetail(string transactionId);

        private readonly DocTypes _docType;
        /// <summary>
        /// Picks which side of a saved row is the party, and is passed to the save call.
        /// </summary>
        private readonly bool _partyIsReceiver;
        /// <summary>
        /// Chooses customers or suppliers for PartyBox, and is passed to the job-document picker.
        /// </summary>
        private readonly bool _isSellSide;
        private readonly TransBody _body;
        private readonly TransFooter _footer;
        private readonly StockVariant? _masterVariant;
        /// <summary>
        /// Job documents already loaded into this document. They block a second load and become
        /// parents on save; ShowNewDocument clears them.
        /// </summary>
        private readonly List<string> _loadedJobDocIds = new();
        private List<SelectStockModel> _items = new();
        /// <summary>
        /// Null while a document is new. It then lets a date change renumber the document, makes
        /// Print do nothing and leaves the save without an id.
        /// </summary>
        private string? _transactionId;

        /// <summary>Steps to the previous / next saved document; set by the builder that opened it.</summary>
        public Action? MovePrevious;
        public Action? MoveNext;

        /// <summary>The head of return-type documents, when the body is a THBodyR.</summary>
        public THHeadR? ReturnHead { get; }

        /// <summary>
        /// partyRole Debitor: the party receives (sell side); Creditor: the party provides
        /// (purchase side). sourceDocType is the type a return is made against; masterVariant
        /// shows the stock category and HSN fields of Add Stock / Add Work.
        /// </summary>
        public TransHead(DocTypes docType, Level partyRole, TransBody body, TransFooter footer, DocTypes? sourceDocType = null, StockVariant? masterVariant = null)
        {
            InitializeComponent();
            _docType = docType;
            // Debitor and any level other than Creditor make the party the receiver.
            _partyIsReceiver = partyRole != Level.Creditor;
            _body = body;
            _footer = footer;
            _masterVariant = masterVariant;
            // Wired first, so rows added later already update the footer's subtotal.
            body.Connect(footer);

            // Sell-side documents are made with customers, purchase-side ones with suppliers,
            // whichever side of the document the party stands on.
            _isSellSide = docType?.TypeName?.StartsWith("Sell") ?? _partyIsReceiver;
            // If docType or its TypeName is null, the line above falls back to the party role; a
            // type named "SellReturn" lists debitors whatever the role.
            PartyBox.ItemsSource = LoadCombox.GetSelectParties(_isSellSide ? TransactionEntityType.Debitor : TransactionEntityType.Creditor);
            ModeBox.ItemsSource = Enum.GetValues<PayModes>();
            ModeBox.SelectedIndex = 0;

            // A return body gets its own THHeadR for choosing source documents. Without a
            // sourceDocType, the documents listed are of this same type.
            if (body.Body is THBodyR bodyR)
            {
                bodyR.DocTypes = docType;
                ReturnHead = new THHeadR(sourceDocType ?? docType, bodyR);
                ReturnHost.Content = ReturnHead;
                ItemPanel.Visibility = Visibility.Collapsed;
            }
            else if (body.Body is THBodyP)
            {
                ItemPanel.Visibility = Visibility.Collapsed;
                PaymentPanel.Visibility = Visibility.Visible;
            }
            else
            {
                if (body.Body is THBody thBody) thBody.DocTypes = docType;
                // A job body offers only Job, and Add Stock / Add Work only its master variant.
                // Otherwise Job is offered only when job transactions are enabled.
                ItemKindBox.ItemsSource = body.Body is THBodyJob ? new[] { StockVariant.Job }
                    : masterVariant != null ? new[] { masterVariant.Value }
                    : LoadCombox.IsJobTransactionEnabled() ? new[] { StockVariant.Stock, StockVariant.Job, StockVariant.Service }
                    : new[] { StockVariant.Stock, StockVariant.Service };
                // Selecting the first kind fills ItemBox through ItemKindBox_SelectionChanged.
                ItemKindBox.SelectedIndex = 0;
                // Orders are loaded into bills and challans; job documents into job bills.
                LoadOrdersButton.Visibility = body.Body is THBody && OrderTypeName() != null ? Visibility.Visible : Visibility.Collapsed;
                // LoadJobDocsButton is shown only for THBodyJob, and LoadOrdersButton only for a
                // THBody whose type has a matching order type.
                LoadJobDocsButton.Visibility = body.Body is THBodyJob ? Visibility.Visible : Visibility.Collapsed;
            }

            if (masterVariant != null)
            {
                StockMasterPanel.Visibility = Visibility.Visible;
                LoadMasterLists();
            }

            // MovePrevious and MoveNext can only be set after construction, so SetMode leaves
            // Previous and Next disabled until it runs again, for example from OnUpdateBill.
            ShowNewDocument();
        }

        private string? PartyId => PartyBox.SelectedValue as string;
        /// <summary>
        /// With no date picked, the document is dated and numbered as of today.
        /// </summary>
        private DateTime BillDate => BillDatePicker.SelectedDate ?? DateTime.Today;

        /// <summary>
        /// Maps a bill or challan to the order type it can load: "SellBill" gives "SellOrder" and
        /// "PurchaseChallan" gives "PurchaseOrder". "SellOrder", or a bill starting with neither
        /// prefix, gives null.
        /// </summary>
        private string? OrderTypeName()
        {
            var name = _docType?.TypeName ?? "";
            if (!name.EndsWith("Bill") && !name.EndsWith("Challan")) return null;
            return name.StartsWith("Sell") ? "SellOrder" : name.StartsWith("Purchase") ? "PurchaseOrder" : null;
        }

        // ---------------- new / saved document ----------------

        private void ShowNewDocument()
        {
            // Cleared before the date is set, so the picker's date-change handler still renumbers
            // the new document.
            _transactionId = null;
            _loadedJobDocIds.Clear();
            BillDatePicker.SelectedDate = DateTime.Today;
            PayDatePicker.SelectedDate = DateTime.Today;
            DescriptionBox.Text = "";
            // Without its DocTypes row a document has no number and cannot be saved.
            DocNoText.Text = _docType == null ? "" : DbOperations.NextDocumentNumber(_docType, BillDate);
            SetMode(saved: false, editing: true);
        }

        /// <summary>
        /// New: only Save. Saved and viewed: Edit, Delete and Print. Saved and editing: Update,
        /// Delete and Print.
        /// </summary>
        private void SetMode(bool saved, bool editing)
        {
            SaveButton.Visibility = saved ? Visibility.Collapsed : Visibility.Visible;
            EditButton.Visibility = saved && !editing ? Visibility.Visible : Visibility.Collapsed;
            UpdateButton.Visibility = saved && editing ? Visibility.Visible : Visibility.Collapsed;
            DeleteButton.Visibility = saved ? Visibility.Visible : Visibility.Collapsed;
            PrintButton.Visibility = saved ? Visibility.Visible : Visibility.Collapsed;
            PreviousButton.IsEnabled = MovePrevious != null;
            NextButton.IsEnabled = MoveNext != null;
            // Party and entry panels accept input only while editing, so a viewed document cannot
            // gain rows.
            ItemPanel.IsEnabled = PaymentPanel.IsEnabled = PartyBox.IsEnabled = editing;
        }

        /// <summary>
        /// Shows a saved document. The party is taken from the side this head's document type puts
        /// it on; the loaders' level is the same for both sides of some types (payments).
        /// </summary>
        public void OnUpdateBill(GridBIllRowModel row, Level level)
        {
            // If the party changes, PartyBox_SelectionChanged runs and, for a return body,
            // THHeadR.OnPartySelected discards the rows already in THBodyR.
            OnUpdatePartySelect(_partyIsReceiver ? row.ReceiverId : row.ProviderId);
            _transactionId = row.TransactionId;
            // _transactionId is set before the date, so the date handler keeps the saved number,
            // which the next line writes anyway.
            BillDatePicker.SelectedDate = row.Date_.Date;
            DocNoText.Text = row.BillNo;
            DescriptionBox.Text = row.Description;
            SetMode(saved: true, editing: false);
        }

        public void OnUpdatePartySelect(string partyId) => PartyBox.SelectedValue = partyId;

        private void PartyBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null party empties the return document list and its loaded rows.
            ReturnHead?.OnPartySelected(PartyId);
            if (_body.Body is THBodyR bodyR && PartyId != null) bodyR.OnPartySelection(PartyId);
            if (_body.Body is THBodyJob job) job.PartyId = PartyId;
        }

        private void BillDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A saved document keeps its number; a new one takes the number of its date.
            if (_transactionId == null && _docType != null)
                DocNoText.Text = DbOperations.NextDocumentNumber(_docType, BillDate);
        }

        // ---------------- item and payment entry ----------------

        private void ItemKindBox_SelectionChanged(object sender, SelectionChangedEventArgs e) => LoadItems();

        private void LoadItems()
        {
            // Items with an empty description are dropped. The category and HSN filters apply only
            // when those boxes, shown for Add Stock / Add Work, have a selection.
            if (ItemKindBox.SelectedItem is not StockVariant variant) return;
            _items = LoadCombox.LoadStockOptions(variant).Where(s => !string.IsNullOrEmpty(s.Description)).ToList();
            if (CategoryBox.SelectedItem is StockCategories category)
                _items = _items.Where(s => s.StockCategoryId == category.StockCategoryId).ToList();
            if (HsnBox.SelectedItem is TaxCategory hsn)
                _items = _items.Where(s => s.TaxCategory?.TaxCategoryId == hsn.TaxCategoryId).ToList();
            ItemBox.ItemsSource = _items;
        }

        private void ItemBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Fills in the item's stored rate, which can still be edited before adding.
            if (ItemBox.SelectedItem is SelectStockModel item)
                RateBox.Text = item.Rate.ToString();
        }

        private void AddItem_Click(object sender, RoutedEventArgs e)
        {
            if (ItemBox.SelectedItem is not SelectStockModel item || ItemKindBox.SelectedItem is not StockVariant variant)
            {
                MessageDialogs.ShowWarning("Select an item first.", "Add Item");
                return;
            }
            // The quantity must be above zero; any parsed rate, zero or negative included, is
            // accepted.
            if (!double.TryParse(QtyBox.Text, out var qty) || qty <= 0 || !double.TryParse(RateBox.Text, out var rate))
            {
                MessageDialogs.ShowWarning("Enter a quantity above zero and a rate.", "Add Item");
                return;
            }
            // A Job item's number goes to WorkNo, but the id goes to WorkId only when the body
            // itself is THBodyJob.
            var isJob = variant == StockVariant.Job;
            AddRow(new AddRowTModel
            {
                ItemNo = isJob ? null : item.StockNo,
                WorkNo = isJob ? item.StockNo : null,
                Description = item.Description,
                HSN = item.TaxCategory?.TaxCode,
                Rate = rate,
                Quantity = qty,
                PartyId = PartyId,
                StockId = _body.Body is THBodyJob ? null : item.StockId,
                WorkId = _body.Body is THBodyJob ? item.StockId : null,
                UnitId = item.Unit?.UnitId,
                ItemType = variant,
                IsRemovable = true,
            });
            // The rate and item stay selected for the next row; only the quantity is cleared.
            QtyBox.Text = "";
        }

        /// <summary>
        /// Return and payment bodies take no rows here, so calls for them do nothing.
        /// </summary>
        private void AddRow(AddRowTModel row)
        {
            switch (_body.Body)
            {
                case THBody b: b.OnAddRow(this, row); break;
                case THBodyJob j: j.OnAddRow(this, row); break;
            }
        }

        private void AddPayment_Click(object sender, RoutedEventArgs e)
        {
            // The payment mode must be chosen and the amount above zero; the date falls back to
            // today.
            if (!double.TryParse(AmountBox.Text, out var amount) || amount <= 0 || ModeBox.SelectedItem is not PayModes mode)
            {
                MessageDialogs.ShowWarning("Enter an amount above zero.", "Add Payment");
                return;
            }
            (_body.Body as THBodyP)?.OnAddRow(this, new AddRowPModel
            {
                PaymentMode = mode,
                Description = PaymentDescriptionBox.Text,
                Reference = ReferenceBox.Text,
                Date = PayDatePicker.SelectedDate ?? DateTime.Today,
                Amount = amount,
                PartyId = PartyId,
            });
            AmountBox.Text = ReferenceBox.Text = PaymentDescriptionBox.Text = "";
        }

        /// <summary>
        /// The picker receives THBody.GetLoadedDocIds, so it can check which orders are already
        /// loaded.
        /// </summary>
        private void LoadOrders_Click(object sender, RoutedEventArgs e)
        {
            if (PartyId == null || _body.Body is not THBody thBody)
            {
                MessageDialogs.ShowWarning("Select the party first.", "Load Orders");
                return;
            }
            var orderType = OrderTypeName();
            List<RComboModel> orders;
            using (var db = new AppDbContext())
            {
                // Orders are matched by type name and by the party on either side, oldest first.
                orders = db.Transactions.Include(t => t.DocType)
                    .Where(t => t.DocType.TypeName == orderType && !t.IsDeleted && (t.ProviderId == PartyId || t.ReceiverId == PartyId))
                    .OrderBy(t => t.BillDate)
                    .Select(t => new RComboModel { TransId = t.TransactionsId, Docid = t.DocId, PartyId = PartyId })
                    .ToList();
            }
            var picker = new OrderPicker(orders, PartyId, thBody.GetLoadedDocIds) { Owner = Window.GetWindow(this) };
            if (picker.ShowDialog() != true) return;
            // Orders already loaded are skipped, and order rows with no quantity above zero are
            // dropped; these rows are flagged IsLoaded.
            var loaded = thBody.GetLoadedDocIds();
            foreach (var orderId in picker.SelectedTransIds.Where(id => !loaded.Contains(id)))
            {
                foreach (var row in BillGridBuilders.BuildGridRows(orderId, false).Where(r => r.Quantity > 0))
                    AddRow(ToAddRow(row, orderId, isLoaded: true));
            }
        }

        private void LoadJobDocs_Click(object sender, RoutedEventArgs e)
        {
            if (PartyId == null)
            {
                MessageDialogs.ShowWarning("Select the party first.", "Load Job Documents");
                return;
            }
            var picker = new JobMMNPicker(PartyId, _isSellSide, () => _loadedJobDocIds.ToList()) { Owner = Window.GetWindow(this) };
            if (picker.ShowDialog() != true) return;
            // Each job document is recorded before its rows are added, so a second pick of it adds
            // nothing. All its rows are added, with IsLoaded false.
            foreach (var document in picker.SelectedMMNs.Where(m => !_loadedJobDocIds.Contains(m.TransactionsId)))
            {
                _loadedJobDocIds.Add(document.TransactionsId);
                foreach (var row in BillGridBuilders.BuildGridRows(document.TransactionsId, false))
                    AddRow(ToAddRow(row, document.TransactionsId, isLoaded: false));
            }
        }

        /// <summary>
        /// The row keeps its source document in PreTransactionId and takes the party now selected.
        /// </summary>
        private AddRowTModel ToAddRow(GridRowTModel row, string sourceId, bool isLoaded) => new()
        {
            ItemNo = row.ItemNo,
            WorkNo = row.WorkNo,
            Description = row.Description,
            HSN = row.HSN,
            Rate = row.Rate,
            Quantity = row.Quantity,
            PartyId = PartyId,
            StockId = row.StockId,
            WorkId = row.WorkId,
            UnitId = row.UnitId,
            ItemType = row.ItemType,
            IsLoaded = isLoaded,
            IsRemovable = true,
            RBillNo = row.RBillNo,
            PreTransactionId = sourceId,
        };

        // ---------------- Add Stock / Add Work: category and HSN ----------------

        private void LoadMasterLists()
        {
            // Only categories of the master variant are listed, sorted by name.
            using (var db = new AppDbContext())
                CategoryBox.ItemsSource = db.StockCategories.Where(c => c.StockCategoryType == _masterVariant).OrderBy(c => c.Name).ToList();
            HsnBox.ItemsSource = LoadCombox.LoadHSNCombo();
        }

        private void Filter_SelectionChanged(object sender, SelectionChangedEventArgs e) => LoadItems();

        private void NewCategory_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new AddStockCategoryDialog(_masterVariant ?? StockVariant.Stock) { Owner = Window.GetWindow(this) };
            if (dialog.ShowDialog() != true) return;
            LoadMasterLists();
            // Reloads and selects the new category; if the dialog returns none, the selection is
            // cleared.
            CategoryBox.SelectedItem = ((List<StockCategories>)CategoryBox.ItemsSource).FirstOrDefault(c => c.StockCategoryId == dialog.CreatedCategory?.StockCategoryId);
        }

        private void Hsn_Click(object sender, RoutedEventArgs e)
        {
            var selected = HsnBox.SelectedItem as TaxCategory;
            var action = new HsnActionDialog(selected != null, selected?.TaxCode) { Owner = Window.GetWindow(this) };
            if (action.ShowDialog() != true || action.Result == HsnActionDialog.HsnAction.None) return;
            // Update edits the selected HSN; otherwise a new one is added.
            var dialog = action.Result == HsnActionDialog.HsnAction.Update && selected != null ? new AddHsnDialog(selected) : new AddHsnDialog();
            dialog.Owner = Window.GetWindow(this);
            if (dialog.ShowDialog() != true) return;
            LoadMasterLists();
            HsnBox.SelectedItem = ((List<TaxCategory>)HsnBox.ItemsSource).FirstOrDefault(t => t.TaxCategoryId == dialog.CreatedTaxCategory?.TaxCategoryId);
        }

        // ---------------- stepping, save, update, delete, print ----------------

        private void Previous_Click(object sender, RoutedEventArgs e) => MovePrevious?.Invoke();
        private void Next_Click(object sender, RoutedEventArgs e) => MoveNext?.Invoke();

        /// <summary>
        /// Empties body and footer before the new number is taken.
        /// </summary>
        private void New_Click(object sender, RoutedEventArgs e)
        {
            _body.Discard();
            _footer.Clear();
            ShowNewDocument();
        }

        /// <summary>
        /// Saved documents become editable without leaving saved mode, so Update replaces Save.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            _body.EditBodyUI();
            SetMode(saved: true, editing: true);
        }

        private void Save_Click(object sender, RoutedEventArgs e) => SaveDocument(isUpdate: false, isDeleted: false);

        private void Update_Click(object sender, RoutedEventArgs e) => SaveDocument(isUpdate: true, isDeleted: false);

        /// <summary>
        /// Deleting goes through the update path with isDeleted set.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (MessageDialogs.ShowConfirm($"Delete document {DocNoText.Text}?", "Delete"))
                SaveDocument(isUpdate: true, isDeleted: true);
        }

        private void Print_Click(object sender, RoutedEventArgs e) => Print();

        private void Print()
        {
            // A new, unsaved document has nothing to print.
            if (_transactionId == null) return;
            new PrintBill(DocumentPathBuilder.LoadForPrint(_transactionId)) { Owner = Window.GetWindow(this) }.ShowDialog();
        }

        /// <summary>
        /// Saves the document shown (new, edited or deleted) through the save path with the head's,
        /// body's and footer's values; the documents its rows were loaded from become its parents.
        /// </summary>
        private void SaveDocument(bool isUpdate, bool isDeleted)
        {
            // Rows of a new return come from earlier documents and need their own line ids.
            var itemDetails = _body.ItemDetails(isGenerated: !isUpdate);
            var paymentDetails = _body.PaymentDetails();
            // Parents are the orders loaded into THBody, the return source documents and the
            // loaded job documents.
            var parentIds = _body.GetLoadedDocIds().Concat(ReturnHead?.GetLoadedTransactionIds() ?? new List<string>()).Concat(_loadedJobDocIds).ToList();
            if (isUpdate && _transactionId != null)
            {
                // An edited document keeps the documents it was made from.
                using var db = new AppDbContext();
                // An update also adds the parents stored for this transaction, so they are not
                // lost when only new loads are listed.
                parentIds.AddRange(db.Transactions.Where(t => t.TransactionsId == _transactionId)
                    .SelectMany(t => t.ParentTransactions.Select(p => p.TransactionsId)).ToList());
            }

            // For a new document the id passed is null; the saved id comes back in savedId.
            var error = BillGridBuilders.SaveDocument(isUpdate ? _transactionId : null, _docType, PartyId, _partyIsReceiver, BillDate, DocNoText.Text, DescriptionBox.Text,
                itemDetails == null ? null : id => itemDetails(id), paymentDetails == null ? null : id => paymentDetails(id),
                _footer.Packaging, _footer.Transport, _footer.Deduction, _footer.TaxIncluded, _footer.Allocations, parentIds, isDeleted,
                out var savedId);
            // On an error the document stays in its current mode, so the user can correct and
            // retry.
            if (error != null)
            {
                MessageDialogs.ShowError(error, "Save");
                return;
            }

            if (isDeleted)
            {
                MessageDialogs.ShowSuccess($"Document {DocNoText.Text} deleted.", "Delete");
                // After a delete the head, body and footer return to a new document.
                New_Click(this, new RoutedEventArgs());
                return;
            }
            // The saved id makes later updates, deletes and prints apply to this document.
            _transactionId = savedId;
            SetMode(saved: true, editing: false);
            if (MessageDialogs.ShowConfirm($"Document {DocNoText.Text} saved. Print it now?", "Saved"))
                Print();
        }
    }
}
