/*
 * Turns a document type name into a bill editor, a list of saved documents, or an opened saved
 * document, all driven by the DocumentKinds table that maps each name to its grid body, party
 * role, source type and master item kind. NewDocument builds an empty editor from that table.
 * ListDocuments and OpenDocument both read the same type's non-deleted transactions through
 * LoadDocuments. OpenDocument then attaches a previous/next stepper picked by body kind and party
 * role, and shows the requested document first. The row, ledger, tax and output-item helpers each
 * open their own AppDbContext, and the DelegateCache instance supplies the per-line sums and row
 * selectors they use.
 */
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Migrations
{
    public static partial class BillGridBuilders
    {
        // ================= NAVIGATION =================

        /// <summary>Set by MainMenu: shows a page in its frame.</summary>
        public static Action<Page> RedirectToAnotherPage;

        /// <summary>Set by MainMenu: shows a page and highlights the menu button with that caption.</summary>
        public static Action<Page, string> RedirectWithHighlight;

        /// <summary>
        /// Does nothing until RedirectToAnotherPage has been assigned, because the delegate is
        /// invoked through a null-conditional call.
        /// </summary>
        public static void OpenPage(Page page) => RedirectToAnotherPage?.Invoke(page);

        // ================= DOCUMENT KINDS =================

        /// <summary>The grid body of a document: THBody, THBodyR, THBodyP or THBodyJob.</summary>
        private enum BodyKind { Items, Returns, Payments, Jobs }

        /// <summary>
        /// Per document type: its grid body, the party's side (Debitor: the party receives,
        /// Creditor: the party provides; the own firm stands on the other side), the type a return
        /// is made against, and the item kind of the Add Stock / Add Work masters.
        /// </summary>
        private static readonly Dictionary<string, (BodyKind Body, Level Role, string Source, StockVariant? Master)> DocumentKinds = new()
        {
            ["SellBill"] = (BodyKind.Items, Level.Debitor, null, null),
            ["SellCreditNote"] = (BodyKind.Returns, Level.Creditor, "SellBill", null),
            ["SellChallan"] = (BodyKind.Items, Level.Debitor, null, null),
            ["SellChallanReturn"] = (BodyKind.Returns, Level.Creditor, "SellChallan", null),
            ["SellOrder"] = (BodyKind.Items, Level.Debitor, null, null),
            ["SellJobMaterialIn"] = (BodyKind.Items, Level.Creditor, null, null),
            ["SellJobMaterialOut"] = (BodyKind.Returns, Level.Debitor, "SellJobMaterialIn", null),
            ["SellJobMaterialDamage"] = (BodyKind.Returns, Level.Debitor, "SellJobMaterialIn", null),
            ["SellPayment"] = (BodyKind.Payments, Level.Creditor, null, null),
            ["PurchaseBill"] = (BodyKind.Items, Level.Creditor, null, null),
            ["PurchaseDebitNote"] = (BodyKind.Returns, Level.Debitor, "PurchaseBill", null),
            ["PurchaseChallan"] = (BodyKind.Items, Level.Creditor, null, null),
            ["PurchaseChallanReturn"] = (BodyKind.Returns, Level.Debitor, "PurchaseChallan", null),
            ["PurchaseOrder"] = (BodyKind.Items, Level.Creditor, null, null),
            ["PurchaseJobMaterialOut"] = (BodyKind.Items, Level.Debitor, null, null),
            ["PurchaseJobMaterialIn"] = (BodyKind.Returns, Level.Creditor, "PurchaseJobMaterialOut", null),
            ["PurchaseJobMaterialDamage"] = (BodyKind.Returns, Level.Creditor, "PurchaseJobMaterialOut", null),
            ["PurchasePayment"] = (BodyKind.Payments, Level.Debitor, null, null),
            ["AddStock"] = (BodyKind.Items, Level.Creditor, null, StockVariant.Stock),
            ["AddWork"] = (BodyKind.Jobs, Level.Creditor, null, StockVariant.Job),
        };

        /// <summary>True when the party of documents of this type receives (the own firm provides).</summary>
        public static bool PartyIsReceiver(string typeName) =>
            !DocumentKinds.TryGetValue(typeName ?? string.Empty, out var kind) || kind.Role != Level.Creditor;

        /// <summary>An empty editor for a new document of the given type.</summary>
        private static BillDocument NewDocument(string typeName)
        {
            // The indexer throws KeyNotFoundException for a name missing from DocumentKinds; each
            // New* wrapper below passes one of its keys.
            var kind = DocumentKinds[typeName];
            // Null when the database has no row of that name; the head then gets a null type and
            // the title falls back to the requested name.
            var docType = FindDocType(typeName);
            // Items is the default arm, so item documents get a plain THBody; for example
            // SellCreditNote gets THBodyR and AddWork gets THBodyJob.
            var body = new TransBody(kind.Body switch
            {
                BodyKind.Returns => new THBodyR(),
                BodyKind.Payments => new THBodyP(),
                BodyKind.Jobs => new THBodyJob(),
                _ => new THBody(),
            });
            var footer = new TransFooter();
            // The same body and footer instances go to both the head and the returned document.
            // Only return types name a source, so only they trigger a second type lookup; for
            // example SellCreditNote looks up the SellBill row, and SellBill passes null.
            var head = new TransHead(docType, kind.Role, body, footer, kind.Source == null ? null : FindDocType(kind.Source), kind.Master);
            // The title takes the row's DisplayName first, then its TypeName, then the requested
            // name.
            return new BillDocument { Title = docType?.DisplayName ?? docType?.TypeName ?? typeName, Head = head, Body = body, Footer = footer };
        }

        /// <summary>
        /// Each wrapper differs only in its key, which must match a DocumentKinds key exactly,
        /// because the dictionary uses the default case-sensitive comparer.
        /// </summary>
        public static BillDocument NewSellBill() => NewDocument("SellBill");
        public static BillDocument NewSellCreditNote() => NewDocument("SellCreditNote");
        public static BillDocument NewSellChallan() => NewDocument("SellChallan");
        public static BillDocument NewSellChallanReturn() => NewDocument("SellChallanReturn");
        public static BillDocument NewSellOrder() => NewDocument("SellOrder");
        public static BillDocument NewSellJobMaterialIn() => NewDocument("SellJobMaterialIn");
        public static BillDocument NewSellJobMaterialOut() => NewDocument("SellJobMaterialOut");
        public static BillDocument NewSellJobMaterialDamage() => NewDocument("SellJobMaterialDamage");
        public static BillDocument NewSellPayment() => NewDocument("SellPayment");
        public static BillDocument NewPurchaseBill() => NewDocument("PurchaseBill");
        public static BillDocument NewPurchaseDebitNote() => NewDocument("PurchaseDebitNote");
        public static BillDocument NewPurchaseChallan() => NewDocument("PurchaseChallan");
        public static BillDocument NewPurchaseChallanReturn() => NewDocument("PurchaseChallanReturn");
        public static BillDocument NewPurchaseOrder() => NewDocument("PurchaseOrder");
        public static BillDocument NewPurchaseJobMaterialOut() => NewDocument("PurchaseJobMaterialOut");
        public static BillDocument NewPurchaseJobMaterialIn() => NewDocument("PurchaseJobMaterialIn");
        public static BillDocument NewPurchaseJobMaterialDamage() => NewDocument("PurchaseJobMaterialDamage");
        public static BillDocument NewPurchasePayment() => NewDocument("PurchasePayment");
        public static BillDocument NewAddStock() => NewDocument("AddStock");
        public static BillDocument NewAddWork() => NewDocument("AddWork");

        // ================= LISTS =================

        /// <summary>The document type row of that name (the list page's type), or null.</summary>
        public static DocTypes FindDocType(string typeName)
        {
            // Each call opens and disposes its own context, so the returned row is detached when
            // it reaches the caller.
            using var db = new AppDbContext();
            return db.DocTypes.FirstOrDefault(d => d.TypeName == typeName);
        }

        /// <summary>The saved, not deleted documents of one type, oldest first, with everything the editor shows.</summary>
        private static List<Transactions> LoadDocuments(string docTypeId)
        {
            // AsSplitQuery loads the many collection includes in separate queries instead of one
            // wide join. OpenDocument uses each document's position in this
            // BillDate-then-TransactionNumber order as its starting index.
            using var db = new AppDbContext();
            return db.Transactions
                .Include(t => t.DocType)
                .Include(t => t.Author)
                .Include(t => t.TDetails)
                .Include(t => t.PDetails).ThenInclude(p => p.Receiver)
                .Include(t => t.ChildTransactions).ThenInclude(c => c.TDetails)
                .Include(t => t.AdjustmentTaxAllocations)
                .Include(t => t.Provider).ThenInclude(e => e.TransEntityByFirm).ThenInclude(f => f.Addresses)
                .Include(t => t.Provider).ThenInclude(e => e.TransEntityByPerson).ThenInclude(a => a.Addresses)
                .Include(t => t.Receiver).ThenInclude(e => e.TransEntityByFirm).ThenInclude(f => f.Addresses)
                .Include(t => t.Receiver).ThenInclude(e => e.TransEntityByPerson).ThenInclude(a => a.Addresses)
                .Where(t => t.DocTypeId == docTypeId && !t.IsDeleted)
                .AsSplitQuery()
                .OrderBy(t => t.BillDate).ThenBy(t => t.TransactionNumber)
                .ToList();
        }

        private static List<BillListModel> ListDocuments(DocTypes docType)
        {
            // A missing type, or a type without an id, gives an empty list and no database query.
            if (docType?.DocTypeId == null) return new List<BillListModel>();
            // The side is Level.Purchase, not Creditor, when the party provides. For example,
            // PurchaseBill has role Creditor, so it gets Purchase, while SellBill gets Debitor. A
            // name missing from DocumentKinds counts as a receiver and gets Debitor.
            var builder = new BillListItemBuilder { DocType = docType, Side = PartyIsReceiver(docType.TypeName) ? Level.Debitor : Level.Purchase };
            return LoadDocuments(docType.DocTypeId).Select(builder.BuildBillListItem).ToList();
        }

        /// <summary>
        /// Every filter forwards the same way; the docType argument alone decides which documents
        /// are listed, whatever the wrapper's name.
        /// </summary>
        public static List<BillListModel> SellBillListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellCreditNoteListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellChallanListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellChallanReturnListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellOrderListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellJobMaterialInListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellJobMaterialOutListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellJobMaterialDamageListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> SellPaymentListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseBillListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseDebitNoteListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseChallanListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseChallanReturnListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseOrderListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseJobMaterialOutListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseJobMaterialInListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchaseJobMaterialDamageListFilter(DocTypes docType) => ListDocuments(docType);
        public static List<BillListModel> PurchasePaymentListFilter(DocTypes docType) => ListDocuments(docType);

        // ================= VIEW / EDIT =================

        /// <summary>
        /// The type name ResolveDocument / ResolveDocumentFallback were asked for; the builders
        /// below open the document of that type.
        /// </summary>
        [ThreadStatic]
        private static string resolvingDocType;

        /// <summary>
        /// Opens the saved document docId in the editor of its type, with the previous / next
        /// buttons stepping through the other documents of that type. Null when the type or the
        /// document is not found.
        /// </summary>
        private static BillDocument OpenDocument(string docId)
        {
            // resolvingDocType is thread-static, so it must be set on the same thread before this
            // call; a value set on another thread is not seen here.
            var docType = FindDocType(resolvingDocType);
            // The type must exist both as a database row and as a DocumentKinds key; otherwise
            // nothing is opened.
            if (docType == null || !DocumentKinds.TryGetValue(docType.TypeName, out var kind)) return null;
            var bills = LoadDocuments(docType.DocTypeId);
            // The match is on DocId, the document's number, not on its primary key. When several
            // documents share a number, the earliest in load order wins, and its position becomes
            // the stepper's index.
            var start = bills.Select((t, i) => new IndexedItem<Transactions, int>(t, i)).FirstOrDefault(x => x.item.DocId == docId);
            // Null when no non-deleted document of this type carries that number.
            if (start == null) return null;

            // A fresh empty editor of the same type, which the chosen loader then fills with the
            // start document.
            var view = NewDocument(docType.TypeName);
            // Arm order matters. Payments are matched first, so SellPayment, whose role is
            // Creditor, takes the payment arm. Creditor returns such as SellCreditNote come before
            // other returns such as PurchaseDebitNote. Remaining Creditor documents such as
            // PurchaseBill, AddStock and AddWork come next, and Debitor documents such as SellBill
            // fall to the default arm.
            switch (view.Body.Body)
            {
                case THBodyP:
                    // In each arm, the stepper holds the current index and a loader over the full
                    // list. The head's previous/next actions are bound to the stepper, and the
                    // loader shows the start document at once.
                    var payments = new BillNavigator { Index = start.index, Loader = new BillRowLoader { Transactions = bills, View = view, DocId = docId } };
                    view.Head.MovePrevious = payments.GoPrevious;
                    view.Head.MoveNext = payments.GoNext;
                    payments.Loader.ShowBillAt(start.index);
                    break;
                // Returns whose party provides, such as SellCreditNote and SellChallanReturn.
                case THBodyR when kind.Role == Level.Creditor:
                    var credits = new PreviousRowStepper { CurrentIndex = start.index, Host = new RowSelectionHost { Bills = bills, Presenter = view, DocumentId = docId } };
                    view.Head.MovePrevious = credits.StepBack;
                    view.Head.MoveNext = credits.MoveNextCreditRow;
                    credits.Host.LoadCreditRow(start.index);
                    break;
                // Returns whose party receives, such as PurchaseDebitNote and SellJobMaterialOut.
                case THBodyR:
                    var returns = new ChildBillNavigator { CurrentIndex = start.index, Presenter = new ChildBillPresenter { Transactions = bills, View = view, DocId = docId } };
                    view.Head.MovePrevious = returns.StepBack;
                    view.Head.MoveNext = returns.StepForward;
                    returns.Presenter.RenderRow(start.index);
                    break;
                // Non-return, non-payment documents whose party provides, such as PurchaseBill,
                // SellJobMaterialIn, AddStock and AddWork.
                case var _ when kind.Role == Level.Creditor:
                    var received = new ReceivedBillRowStepper { Index = start.index, Loader = new ReceivedBillRowLoader { Bills = bills, Presenter = view, DocumentId = docId } };
                    view.Head.MovePrevious = received.MovePreviousReceivedBillRow;
                    view.Head.MoveNext = received.MoveNextReceivedBillRow;
                    received.Loader.LoadReceivedBillRow(start.index);
                    break;
                // Debitor item documents such as SellBill, SellOrder and PurchaseJobMaterialOut.
                default:
                    var given = new BillRowStepper { Index = start.index, Loader = new BillRowLoader2 { Bills = bills, Presenter = view, DocumentId = docId } };
                    view.Head.MovePrevious = given.MovePreviousBillRow;
                    view.Head.MoveNext = given.MoveNextBillRow;
                    given.Loader.LoadBillRow(start.index);
                    break;
            }
            return view;
        }

        /// <summary>
        /// Each of these forwards the id unchanged; which type opens depends only on
        /// resolvingDocType, not on which forwarder was called.
        /// </summary>
        private static BillDocument gca(string docId) => OpenDocument(docId);
        private static BillDocument gcb(string docId) => OpenDocument(docId);
        private static BillDocument gcc(string docId) => OpenDocument(docId);
        private static BillDocument gcd(string docId) => OpenDocument(docId);
        private static BillDocument gce(string docId) => OpenDocument(docId);
        private static BillDocument gcf(string docId) => OpenDocument(docId);
        private static BillDocument gcg(string docId) => OpenDocument(docId);
        private static BillDocument gch(string docId) => OpenDocument(docId);
        private static BillDocument gci(string docId) => OpenDocument(docId);
        private static BillDocument gcj(string docId) => OpenDocument(docId);
        private static BillDocument gck(string docId) => OpenDocument(docId);
        private static BillDocument gcl(string docId) => OpenDocument(docId);
        private static BillDocument gcm(string docId) => OpenDocument(docId);
        private static BillDocument gcn(string docId) => OpenDocument(docId);
        private static BillDocument gco(string docId) => OpenDocument(docId);
        private static BillDocument gcp(string docId) => OpenDocument(docId);
        private static BillDocument gcq(string docId) => OpenDocument(docId);
        private static BillDocument gcr(string docId) => OpenDocument(docId);
        private static BillDocument gcs(string docId) => OpenDocument(docId);
        private static BillDocument gct(string docId) => OpenDocument(docId);
        private static BillDocument gcu(string docId) => OpenDocument(docId);
        private static BillDocument gcv(string docId) => OpenDocument(docId);
        private static BillDocument gcw(string docId) => OpenDocument(docId);
        private static BillDocument gcx(string docId) => OpenDocument(docId);
        private static BillDocument gcy(string docId) => OpenDocument(docId);
        private static BillDocument gcz(string docId) => OpenDocument(docId);
        private static BillDocument gda(string docId) => OpenDocument(docId);
        private static BillDocument gdb(string docId) => OpenDocument(docId);
        private static BillDocument gdc(string docId) => OpenDocument(docId);
        private static BillDocument gdd(string docId) => OpenDocument(docId);
        private static BillDocument gde(string docId) => OpenDocument(docId);
        private static BillDocument gdf(string docId) => OpenDocument(docId);
        private static BillDocument gdg(string docId) => OpenDocument(docId);
        private static BillDocument gdh(string docId) => OpenDocument(docId);
        private static BillDocument gdi(string docId) => OpenDocument(docId);
        private static BillDocument gdj(string docId) => OpenDocument(docId);
        private static BillDocument gdk(string docId) => OpenDocument(docId);
        private static BillDocument gdl(string docId) => OpenDocument(docId);

        // ================= ROWS =================

        /// <summary>
        /// The lines of a saved document as grid rows. A row's Quantity is what is left of the
        /// line after the documents made from it (lines naming it as PreTransactionId);
        /// usePreTransaction shows the source document's number as the row's bill number.
        /// </summary>
        public static List<GridRowTModel> BuildGridRows(string transactionId, bool usePreTransaction)
        {
            // Lines of this document only, in creation order, with the item, tax category and
            // source document each row needs.
            using var db = new AppDbContext();
            var details = db.TransactionDetails
                .Include(d => d.Transaction)
                .Include(d => d.PreTransaction)
                .Include(d => d.Stock).ThenInclude(s => s.TaxCategory)
                .Include(d => d.Stock).ThenInclude(s => s.Suppliers)
                .Include(d => d.Work).ThenInclude(s => s.TaxCategory)
                .Include(d => d.Service).ThenInclude(s => s.TaxCategory)
                .Where(d => d.TransactionId == transactionId)
                .OrderBy(d => d.CreatedDateTime)
                .AsSplitQuery()
                .ToList();
            // Quantities already taken from this document by other, non-deleted documents that
            // name it as their source; the document's own lines are excluded. The projection is
            // materialized first, and the StockWorkAmount entries are built in memory.
            var taken = db.TransactionDetails
                .Where(d => d.PreTransactionId == transactionId && d.TransactionId != transactionId && !d.Transaction.IsDeleted)
                .Select(d => new { d.StockId, d.WorkId, d.ServiceId, d.Quantity })
                .ToList()
                .Select(d => new StockWorkAmount<string, string, string, double>(d.StockId, d.WorkId, d.ServiceId, d.Quantity))
                .ToList();
            // The builder gets the taken quantities and the bill-number option, and maps each line
            // in the creation order above.
            var builder = new StockRowBuilder { Entries = taken, Options = new DocIdOptions { UsePreTransaction = usePreTransaction } };
            return details.Select(builder.BuildStockRow).ToList();
        }

        private static List<GridRowTModel> gbz(string transactionId, bool usePreTransaction) => BuildGridRows(transactionId, usePreTransaction);
        private static List<GridRowTModel> Get_BodyModels_T(string transactionId, bool usePreTransaction) => BuildGridRows(transactionId, usePreTransaction);
        private static List<GridRowTModel> GetTransactionRows(string transactionId, bool usePreTransaction) => BuildGridRows(transactionId, usePreTransaction);
        /// <summary>
        /// Always shows the document's own number, never the source's, because usePreTransaction is
        /// fixed to false.
        /// </summary>
        private static List<GridRowTModel> gdm(string transactionId) => BuildGridRows(transactionId, false);

        /// <summary>The head of one saved document with its rows, or null when it is not found.</summary>
        private static GridBIllRowModel BuildBillRow(string transactionId)
        {
            using var db = new AppDbContext();
            // Found by primary key, TransactionsId, unlike OpenDocument, which matches DocId.
            var t = db.Transactions.Include(x => x.Author).Include(x => x.TDetails)
                .Include(x => x.ChildTransactions).ThenInclude(c => c.TDetails)
                .FirstOrDefault(x => x.TransactionsId == transactionId);
            // Null when no transaction has that id; nothing else is read in that case.
            if (t == null) return null;
            return new GridBIllRowModel
            {
                ReceiverId = t.ReceiverId,
                ProviderId = t.ProviderId,
                TransactionId = t.TransactionsId,
                Date_ = t.BillDate,
                BillNo = t.DocId,
                Description = t.Description,
                Author = t.Author?.FirstName,
                Given = t.TDetails.Sum(DelegateCache.SelectorMembers.GetBillGiven),
                Received = t.TDetails.Sum(DelegateCache.SelectorMembers.GetBillReceived) - t.ChildTransactions.Sum(DelegateCache.SelectorMembers.GetBillChildAmount),
                Rows = BuildGridRows(t.TransactionsId, false).Select(DelegateCache.SelectorMembers.SelectBillRow).ToList(),
            };
        }

        private static GridBIllRowModel gdn(string transactionId) => BuildBillRow(transactionId);

        /// <summary>One saved payment as a row of the payment grid.</summary>
        private static GridRowPModel Get_BodyModel_P(int index, PaymentDetails payment) => new GridRowPModel
        {
            SNo = index + 1,
            DetailsId = payment.PaymentDetailId,
            PaymentMode = payment.Mode,
            Description = payment.Description,
            Reference = payment.ReferenceDetails,
            Date = payment.PayDate,
            Amount = payment.Amount,
            Receiver = payment.Receiver,
        };

        /// <summary>
        /// The item a material-consuming job turns the material into: the stock that references
        /// both, created on first use with the number the job's annotation settings give it.
        /// </summary>
        public static string ResolveOutputItem(string workId, string stockId)
        {
            using var db = new AppDbContext();
            // The material and job pair identifies the output, so a second call with the same pair
            // returns the stock made by the first call instead of creating another.
            var output = db.Stocks.FirstOrDefault(s => s.ReferenceStockId == stockId && s.ReferenceJobId == workId);
            if (output != null) return output.StockId;

            var material = db.Stocks.FirstOrDefault(s => s.StockId == stockId);
            // The job is looked up in Stocks as well. If either id finds nothing, null is returned
            // and nothing is saved.
            var job = db.Stocks.FirstOrDefault(s => s.StockId == workId);
            if (material == null || job == null) return null;

            // UseJobNoAsAnnotation takes precedence over UseMaterialAndJobAsAnnotation. For
            // example, with WorkNo "J1", OutputAnnotation "-P" and material StockNo "M7", the
            // first flag gives "J1", the second gives "J1-P", and neither gives "-P"; a Suffix
            // position then gives "M7-P".
            string annotation = job.UseJobNoAsAnnotation ? job.WorkNo
                : job.UseMaterialAndJobAsAnnotation ? job.WorkNo + job.OutputAnnotation
                : job.OutputAnnotation;
            // Category, tax category, unit, firm and rate are copied from the material. The two
            // reference ids are what the lookup at the top of this method matches on later.
            output = new Stock
            {
                StockNo = job.OutputAnnotationPosition == AnnotationPosition.Prefix ? annotation + material.StockNo : material.StockNo + annotation,
                Description = job.UseCustomTextAndMaterialAsAnnotation ? job.OutputAnnotation + " " + material.Description : material.Description,
                CategoryId = material.CategoryId,
                TaxCategoryId = material.TaxCategoryId,
                UnitId = material.UnitId,
                FirmId = material.FirmId,
                Rate = material.Rate,
                ReferenceStockId = stockId,
                ReferenceJobId = workId,
            };
            db.Stocks.Add(output);
            // The id is read only after SaveChanges, by which point EF Core has filled in a
            // generated key.
            db.SaveChanges();
            return output.StockId;
        }

        /// <summary>
        /// Same result and same side effect as ResolveOutputItem, including the possible new stock
        /// row.
        /// </summary>
        public static string LoadAvailableReceiverStock(string workId, string stockId) => ResolveOutputItem(workId, stockId);

        // ================= LEDGER AND TAX =================

        /// <summary>
        /// A ledger row as the given party sees it: the row's Credit and Debit when the party is
        /// its receiver, the other way round when the party is its provider.
        /// </summary>
        public static (double Credit, double Debit) GetCreditDebit(Ledger ledger, Level partyRole, string partyId)
        {
            // Any party id other than the receiver gets the swapped pair. For example, a row with
            // Credit 100 and Debit 0 gives (100, 0) to its receiver and (0, 100) to its provider.
            return ledger.ReceiverId == partyId ? (ledger.Credit, ledger.Debit) : (ledger.Debit, ledger.Credit);
        }

        /// <summary>
        /// The tax slabs of the given documents' lines: the taxable amount (after the line
        /// discount) per saved tax rate, lowest rate first.
        /// </summary>
        public static List<TaxRateOption> GetTaxRatesForTransactions(List<string> transactionIds)
        {
            using var db = new AppDbContext();
            // The id filter runs in the database, while grouping and sums run in memory after
            // ToList. For example, quantity 2, rate 100 and discount 10 give 2 × 100 × 0.9 = 180
            // taxable; rounding to two places happens after summing the group. Any rate not above
            // zero shows the no-tax text, and an empty id list gives an empty result.
            return db.TransactionDetails
                .Where(d => transactionIds.Contains(d.TransactionId))
                .ToList()
                .GroupBy(d => d.TaxRate)
                .Select(g => new TaxRateOption
                {
                    TaxRate = g.Key,
                    TaxableAmount = Math.Round(g.Sum(d => d.Quantity * d.Rate * (1 - d.Discount / 100)), 2),
                    DisplayText = g.Key > 0 ? $"{g.Key}%" : "No Tax / 0%",
                })
                .OrderBy(x => x.TaxRate)
                .ToList();
        }

        public static List<TaxRateOption> GetTaxRateOptions(List<string> transactionIds) => GetTaxRatesForTransactions(transactionIds);

        // ================= SELECTORS =================

        private sealed partial class DelegateCache
        {
            /// <summary>The one instance whose methods the loaders use as selectors.</summary>
            internal static readonly DelegateCache SelectorMembers = new DelegateCache();
            /// <summary>
            /// A second name for the same object, not a second instance.
            /// </summary>
            internal static readonly DelegateCache Instance = SelectorMembers;

            /// <summary>
            /// Static delegate fields typed to match the instance selector methods below.
            /// </summary>
            internal static Func<TransactionDetails, double> BillGivenSelector, BillReceivedSelector, ReceivedBillGivenSelector, ReceivedBillReceivedSelector,
                PaymentGivenSelector, PaymentReceivedSelector, CreditGivenSelector, CreditReceivedSelector;
            internal static Func<Transactions, double> BillChildAmountSelector, ReceivedBillChildAmountSelector, PaymentChildAmountSelector, CreditChildAmountSelector;
            internal static Func<GridRowTModel, GridRowTModel> BillRowSelector, ReceivedBillRowSelector, PaymentRowSelector, CreditRowSelector;
            internal static Func<AdjustmentTaxAllocation, TaxRateAllocation> BillAllocationSelector, ReceivedBillAllocationSelector, PaymentAllocationSelector, CreditAllocationSelector;

            /// <summary>A line's amount.</summary>
            internal double GetBillGiven(TransactionDetails d) => d.Quantity * d.Rate;
            /// <summary>
            /// All eight line selectors return the same Quantity times Rate with no discount,
            /// unlike the discounted taxable amount in the tax slabs.
            /// </summary>
            internal double GetBillReceived(TransactionDetails d) => d.Quantity * d.Rate;
            internal double GetReceivedBillGiven(TransactionDetails d) => d.Quantity * d.Rate;
            internal double GetReceivedBillReceived(TransactionDetails d) => d.Quantity * d.Rate;
            internal double GetPaymentGiven(TransactionDetails d) => d.Quantity * d.Rate;
            internal double GetPaymentReceived(TransactionDetails d) => d.Quantity * d.Rate;
            internal double GetCreditGiven(TransactionDetails d) => d.Quantity * d.Rate;
            internal double GetCreditReceived(TransactionDetails d) => d.Quantity * d.Rate;

            /// <summary>The amount of a document made from this one.</summary>
            internal double GetBillChildAmount(Transactions t) => t.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0;
            /// <summary>
            /// The three child-amount variants give the same result as GetBillChildAmount,
            /// including 0 when a child's lines are null.
            /// </summary>
            internal double GetReceivedBillChildAmount(Transactions t) => GetBillChildAmount(t);
            internal double GetPaymentChildAmount(Transactions t) => GetBillChildAmount(t);
            internal double GetCreditChildAmount(Transactions t) => GetBillChildAmount(t);

            /// <summary>A saved row as the grid shows it: its amount is rate times quantity.</summary>
            internal GridRowTModel SelectBillRow(GridRowTModel r) { r.Amount = r.Rate * r.Quantity; return r; }
            /// <summary>
            /// These two return SelectBillRow's result and so also change the row they are given.
            /// </summary>
            internal GridRowTModel SelectReceivedBillRow(GridRowTModel r) => SelectBillRow(r);
            internal GridRowTModel SelectPaymentRow(GridRowTModel r) => SelectBillRow(r);

            /// <summary>A saved return row: its whole quantity is the returned quantity.</summary>
            internal GridRowTModel SelectCreditRow(GridRowTModel r) { r.Received = r.Quantity; return SelectBillRow(r); }

            /// <summary>
            /// All four build a TaxRateAllocation from the allocation in the same way.
            /// </summary>
            internal TaxRateAllocation ToBillAllocation(AdjustmentTaxAllocation a) => new TaxRateAllocation(a);
            internal TaxRateAllocation ToReceivedBillAllocation(AdjustmentTaxAllocation a) => new TaxRateAllocation(a);
            internal TaxRateAllocation ToPaymentAllocation(AdjustmentTaxAllocation a) => new TaxRateAllocation(a);
            internal TaxRateAllocation ToCreditAllocation(AdjustmentTaxAllocation a) => new TaxRateAllocation(a);
        }
    }
}
