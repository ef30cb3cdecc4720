/*
 * Main application window that hosts every page in its MainPage host and builds the side
 * navigation. The constructor shows the version, points the BillGridBuilders redirect delegates at
 * this window, hides nav entries the user may not see, and replaces the footer with trial text
 * when on a trial. It then opens the dashboard when permitted and starts a license re-check that
 * closes the app on failure. Each nav handler builds a fresh Page and passes it to NavigateTo,
 * which navigates, hides the watermark and marks the clicked button active. MainPage_Navigated
 * then syncs the back button and watermark with whatever the host now shows.
 */
using BelbeRex._0.DB.DbModel;
using Migrations;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;

namespace BelbeRex._0.UI.Main_UI
{
    public partial class MainMenu : Window
    {
        /// <summary>
        /// The one nav button whose Tag is currently "Active". It is null until the first button
        /// click or highlighted redirect, and SetActiveNav reads it to clear the old mark so only
        /// one button carries it.
        /// </summary>
        private Button? _activeNavButton;

        /// <summary>
        /// Order matters here: the named elements are only set after InitializeComponent, and
        /// ShowTrialBanner runs after the footer is filled so trial text replaces the version text.
        /// </summary>
        public MainMenu()
        {
            InitializeComponent();

            // Version label
            VersionLabel.Text = AppVersion.VersionLabel;
            // Default footer text; on a trial ShowTrialBanner overwrites this a few lines later.
            FooterLeft.Text = $"Business Management System v{AppVersion.Version}";

            // Wire up navigation delegates so user controls can request navigation
            BillGridBuilders.RedirectToAnotherPage = RedirectControl;
            BillGridBuilders.RedirectWithHighlight = NavigateWithHighlight;

            // Visibility is decided once, at construction; permission or configuration changes are
            // not picked up until a new window is built.
            ApplyPermissions();
            // If the user lacks admin.control_panel, nothing is navigated here and the host starts
            // with no content.
            ShowTrialBanner();
            // Load dashboard as default page
            if (PermissionCache.HasPermission("admin.control_panel"))
                MainPage.Navigate(new Dashboard());

            // Periodic license re-verification. If the license has been
            // revoked, the application shuts down.
            LicenseService.StartOnlineReverifyTimer(
                (status, message) =>
                {
                    // Called by the re-verify timer with a status and message. The message is
                    // shown as the warning text, after all cached license state is invalidated,
                    // and the application is shut down last.
                    LicenseService.InvalidateAll();
                    MessageDialogs.ShowWarning(message, "License Invalid");
                    Application.Current.Shutdown();
                });
        }

        /// <summary>
        /// Does nothing unless on a trial. A standalone trial gives a short countdown; otherwise
        /// the plan name is upper-cased into the text, e.g. plan "pro" with 5 days gives "TRIAL OF
        /// PRO — 5 days remaining. Upgrade to keep these features." A null license or plan yields
        /// an empty name in that text.
        /// </summary>
        private void ShowTrialBanner()
        {
            if (!LicenseService.IsTrial()) return;
            int days   = LicenseService.GetTrialDaysRemaining();
            string plan = LicenseService.GetCurrent()?.Plan ?? "";
            string msg  = LicenseService.IsStandaloneTrial()
                ? $"TRIAL — {days} days remaining"
                : $"TRIAL OF {plan.ToUpperInvariant()} — {days} days remaining. Upgrade to keep these features.";

            // Surface the countdown in the footer.
            var footerLeft = this.FindName("FooterLeft") as System.Windows.Controls.TextBlock;
            // FindName can return null or a non-TextBlock; in that case the footer keeps the
            // version text.
            if (footerLeft != null) footerLeft.Text = msg;
        }

        /// <summary>
        /// Each entry is Collapsed unless its permission key is held; a group is shown when any
        /// listed key is held. The job-work block runs last and overrides earlier results, e.g.
        /// NavAddWork is set from its permission first and then forced Collapsed when job work is
        /// off.
        /// </summary>
        private void ApplyPermissions()
        {
            // Admin — always controlled by permission
            NavUserManagement.Visibility = Vis("admin.user_management");
            // Vis and AnyVis query PermissionCache on every call, so each key here is a separate
            // lookup.
            NavRoleManagement.Visibility = Vis("admin.role_management");
            NavConfigure.Visibility = Vis("admin.configure");
            NavCloudBackup.Visibility = Vis("admin.cloud_backup");

            // Master
            NavAddParty.Visibility = Vis("master.add_party");
            NavAddStock.Visibility = Vis("master.add_stock");
            NavAddWork.Visibility = Vis("master.add_work");

            // Hide group expander if all children hidden
            NavAdmin.Visibility = AnyVis("admin.user_management", "admin.role_management", "admin.configure", "admin.cloud_backup");
            NavMasters.Visibility = AnyVis("master.add_party", "master.add_stock", "master.add_work");
            // NavSales and NavPurchase are shown from these keys although none of their child
            // items are set in this method.
            NavSales.Visibility = AnyVis("sales.bill", "sales.challan", "sales.payment");
            NavPurchase.Visibility = AnyVis("purchase.bill", "purchase.challan", "purchase.payment");
            NavView.Visibility = AnyVis("report.sell_records", "report.purchase_records",
                                "report.sell_orders", "report.purchase_orders",
                                "report.customer_list", "report.supplier_list",
                                "report.job_mmn", "report.job_material_damage");
            // A single key; Vis and AnyVis with one key give the same result.
            NavInventory.Visibility = Vis("report.stock_list");
            NavDashboard.Visibility = AnyVis("admin.control_panel");
            NavTrialBalance.Visibility = Vis("report.trial_balance");
            // NavReports shares keys with NavView and NavTrialBalance, so it shows if any of those
            // three keys is held.
            NavReports.Visibility = AnyVis("report.customer_list", "report.supplier_list", "report.trial_balance");

            // Hide Job Work section entirely when disabled in configuration
            var jobEnabled = Logics.LoadCombox.IsJobTransactionEnabled();
            var jobVisibility = jobEnabled ? Visibility.Visible : Visibility.Collapsed;
            NavJobStock.Visibility = jobVisibility;
            // Needs both job work enabled and the master.add_work permission; either one missing
            // collapses it.
            NavAddWork.Visibility = jobEnabled ? Vis("master.add_work") : Visibility.Collapsed;
            NavSellJobWorkLabel.Visibility = jobVisibility;
            NavSellJobMaterialIn.Visibility = jobVisibility;
            NavSellJobMaterialOut.Visibility = jobVisibility;
            NavSellJobMaterialDamage.Visibility = jobVisibility;
            NavPurJobWorkLabel.Visibility = jobVisibility;
            NavPurJobMaterialOut.Visibility = jobVisibility;
            NavPurJobMaterialIn.Visibility = jobVisibility;
            NavPurJobMaterialDamage.Visibility = jobVisibility;
            // The job-work list views need job work enabled plus report.job_mmn (in and out lists)
            // or report.job_material_damage (damage lists).
            NavViewSellJobMaterialIn.Visibility = jobEnabled ? Vis("report.job_mmn") : Visibility.Collapsed;
            NavViewSellJobMaterialOut.Visibility = jobEnabled ? Vis("report.job_mmn") : Visibility.Collapsed;
            NavViewPurJobMaterialOut.Visibility = jobEnabled ? Vis("report.job_mmn") : Visibility.Collapsed;
            NavViewPurJobMaterialIn.Visibility = jobEnabled ? Vis("report.job_mmn") : Visibility.Collapsed;
            NavViewSellJobMaterialDamage.Visibility = jobEnabled ? Vis("report.job_material_damage") : Visibility.Collapsed;
            NavViewPurJobMaterialDamage.Visibility = jobEnabled ? Vis("report.job_material_damage") : Visibility.Collapsed;
        }

        /// <summary>
        /// Collapsed rather than Hidden, so a denied entry takes no layout space.
        /// </summary>
        private static Visibility Vis(string key) => PermissionCache.HasPermission(key) ? Visibility.Visible : Visibility.Collapsed;
        /// <summary>
        /// Any stops at the first key held; an empty key list gives Collapsed. The method group
        /// PermissionCache.HasPermission is used as the predicate.
        /// </summary>
        private static Visibility AnyVis(params string[] keys) => keys.Any(PermissionCache.HasPermission) ? Visibility.Visible : Visibility.Collapsed;


        // ================= NAVIGATION =================

        private void Open_Dashboard(object sender, RoutedEventArgs e)
            => NavigateTo(new Dashboard(), sender);

        /// <summary>
        /// The always-true filter with no level opens every ledger.
        /// </summary>
        private void Open_Ledger(object sender, RoutedEventArgs e)
        {
            // Built as an expression tree, so LedgerList gets a filter it can hand to a query
            // provider rather than a compiled delegate.
            Expression<Func<Ledger, bool>> query = x => true;
            NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.LedgerList("All Ledgers", null, query), sender);
        }

        private void Open_TrialBalance(object sender, RoutedEventArgs e)
            => NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.TrialBalance(), sender);

        private void Open_TaxLedger(object sender, RoutedEventArgs e)
            => NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.TaxLedger(), sender);

        /// <summary>
        /// Takes the first transaction entity of Main type and lists ledgers whose ReceiverId
        /// differs from it. If no Main entity exists, mainPartyId is null and the filter compares
        /// against null instead.
        /// </summary>
        private void ViewReceiverLedger(object sender, RoutedEventArgs e)
        {
            var mainPartyId = BillGridBuilders.LoadTransactionEntities(x => x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                                            .FirstOrDefault()?.TransEntityId;
            // mainPartyId is captured by the lambda, so its value is read when the filter is
            // evaluated.
            Expression<Func<Ledger, bool>> query = x => x.ReceiverId != mainPartyId;
            NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.LedgerList("Customer Ledger", Level.GrpCustomer, query), sender);
        }

        /// <summary>
        /// Same as ViewReceiverLedger, but filters on ProviderId and opens the supplier group.
        /// </summary>
        private void ViewProviderLedger(object sender, RoutedEventArgs e)
        {
            var mainPartyId = BillGridBuilders.LoadTransactionEntities(x => x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                                            .FirstOrDefault()?.TransEntityId;
            Expression<Func<Ledger, bool>> query = x => x.ProviderId != mainPartyId;
            NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.LedgerList("Supplier Ledger", Level.GrpSupplier, query), sender);
        }

        private void Open_About(object sender, RoutedEventArgs e)
            => NavigateTo(new About(), sender);

        /// <summary>
        /// Each create handler asks a BillGridBuilders factory for a new document of one kind and
        /// opens it in the shared Bill_UI editor. A click always starts a new document.
        /// </summary>
        private void Create_SellBill_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellBill()), sender);

        private void Create_SellCreditNote_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellCreditNote()), sender);

        private void Create_SellChallan_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellChallan()), sender);

        private void Create_SellChallanR_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellChallanReturn()), sender);

        private void Create_PurchaseBill_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseBill()), sender);

        private void Create_PurchaseDebitNote_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseDebitNote()), sender);

        private void Create_PurchaseChallan_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseChallan()), sender);

        private void Create_PurchaseChallanR_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseChallanReturn()), sender);

        private void Create_SellJobMaterialIn_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellJobMaterialIn()), sender);

        private void Create_SellJobMaterialOut_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellJobMaterialOut()), sender);

        private void Create_PurJobMaterialOut_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseJobMaterialOut()), sender);

        private void Create_PurJobMaterialIn_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseJobMaterialIn()), sender);
        /// <summary>
        /// Orders also go through Bill_UI, using the order factories.
        /// </summary>
        private void Create_SellOrder_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellOrder()), sender);

        private void Create_PurOrder_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseOrder()), sender);

        private void Create_SellJobMaterialDamage_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellJobMaterialDamage()), sender);

        private void Create_PurJobMaterialDamage_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchaseJobMaterialDamage()), sender);

        /// <summary>
        /// Administrative, party and category pages are opened directly, with no document builder.
        /// </summary>
        private void Open_Configure(object sender, RoutedEventArgs e)
            => NavigateTo(new Admintrative_UI.Configure(), sender);

        private void Open_Backup_Config(object sender, RoutedEventArgs e)
            => NavigateTo(new Admintrative_UI.BackupConfig(), sender);

        private void Add_Party_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Party_UI.AddParty.Party(), sender);

        private void Party_ImportExport_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Party_UI.PartyExchange.PartyImportExport(), sender);

        private void Gst_Returns_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Party_UI.PartyExchange.GstReturns(), sender);

        private void Open_Categories(object sender, RoutedEventArgs e)
            => NavigateTo(new Admintrative_UI.CategoryManagement(), sender);

        /// <summary>
        /// Stock and work masters are edited through Bill_UI too, using their own builder
        /// documents.
        /// </summary>
        private void Add_Stock_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewAddStock()), sender);

        private void Add_Work_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewAddWork()), sender);


        // ================= LIST VIEWS =================

        private void View_SellBill_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellBillListFilter, BillGridBuilders.FindDocType("SellBill")), sender);

        /// <summary>
        /// Each list view pairs a BillGridBuilders filter with a doc type found by name. The string
        /// passed to FindDocType has to match the name it searches, and the filter should be the
        /// one for that same type.
        /// </summary>
        private void View_SellCreditNote_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellCreditNoteListFilter, BillGridBuilders.FindDocType("SellCreditNote")), sender);

        private void View_SellChallan_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellChallanListFilter, BillGridBuilders.FindDocType("SellChallan")), sender);

        private void View_SellChallanR_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellChallanReturnListFilter, BillGridBuilders.FindDocType("SellChallanReturn")), sender);

        private void View_SellOrder_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellOrderListFilter, BillGridBuilders.FindDocType("SellOrder")), sender);

        private void View_PurOrder_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseOrderListFilter, BillGridBuilders.FindDocType("PurchaseOrder")), sender);

        private void View_PurBill_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseBillListFilter, BillGridBuilders.FindDocType("PurchaseBill")), sender);

        private void View_PurDebitNote_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseDebitNoteListFilter, BillGridBuilders.FindDocType("PurchaseDebitNote")), sender);

        private void View_PurChallan_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseChallanListFilter, BillGridBuilders.FindDocType("PurchaseChallan")), sender);

        private void View_PurChallanR_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseChallanReturnListFilter, BillGridBuilders.FindDocType("PurchaseChallanReturn")), sender);

        /// <summary>
        /// Payments are created as Bill_UI documents like bills, through their own factories.
        /// </summary>
        private void Add_Sell_Payment_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewSellPayment()), sender);

        private void Add_Pur_Payment_Click(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.Bill.Bill_UI(BillGridBuilders.NewPurchasePayment()), sender);

        /// <summary>
        /// Job-work lists follow the same filter and doc-type name pairing as the other list views.
        /// </summary>
        private void View_SellJobMaterialIn_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellJobMaterialInListFilter, BillGridBuilders.FindDocType("SellJobMaterialIn")), sender);

        private void View_SellJobMaterialOut_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellJobMaterialOutListFilter, BillGridBuilders.FindDocType("SellJobMaterialOut")), sender);

        private void View_PurJobMaterialOut_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseJobMaterialOutListFilter, BillGridBuilders.FindDocType("PurchaseJobMaterialOut")), sender);

        private void View_PurJobMaterialIn_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseJobMaterialInListFilter, BillGridBuilders.FindDocType("PurchaseJobMaterialIn")), sender);

        private void View_SellJobMaterialDamage_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellJobMaterialDamageListFilter, BillGridBuilders.FindDocType("SellJobMaterialDamage")), sender);

        private void View_PurJobMaterialDamage_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchaseJobMaterialDamageListFilter, BillGridBuilders.FindDocType("PurchaseJobMaterialDamage")), sender);

        private void View_SellPayment_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.SellPaymentListFilter, BillGridBuilders.FindDocType("SellPayment")), sender);

        private void View_PurPayment_List(object sender, RoutedEventArgs e)
            => NavigateTo(new Trasaction_UI.BillList_UI.BillList(BillGridBuilders.PurchasePaymentListFilter, BillGridBuilders.FindDocType("PurchasePayment")), sender);


        // ================= HELPERS =================

        private void SetActiveNav(object sender)
        {
            // Clear previous active button
            if (_activeNavButton != null)
                _activeNavButton.Tag = "";
            // Set new active button
            if (sender is Button btn)
            {
                // The "Active" Tag marks the selected button and "" clears it. When the sender is
                // not a Button, the old button is cleared but _activeNavButton still points at it.
                btn.Tag = "Active";
                _activeNavButton = btn;
            }
        }

        /// <summary>
        /// When sender is null the active marker is left as it was. The watermark is hidden here
        /// directly, then MainPage_Navigated sets it again from the content.
        /// </summary>
        private void NavigateTo(Page page, object? sender = null)
        {
            MainPage.Navigate(page);
            WatermarkPanel.Visibility = Visibility.Collapsed;
            if (sender != null) SetActiveNav(sender);
        }

        /// <summary>
        /// Target of BillGridBuilders.RedirectToAnotherPage. It leaves the active marker unchanged,
        /// so the last clicked button stays marked.
        /// </summary>
        public void RedirectControl(Page page)
        {
            MainPage.Navigate(page);
            WatermarkPanel.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Target of BillGridBuilders.RedirectWithHighlight. The button is found by its Content
        /// text, and its enclosing Expander is opened so the marked button is visible. If no button
        /// matches, the page still opens and the marker stays where it was.
        /// </summary>
        public void NavigateWithHighlight(Page page, string navButtonContent)
        {
            MainPage.Navigate(page);
            WatermarkPanel.Visibility = Visibility.Collapsed;
            var btn = FindNavButton(this, navButtonContent);
            if (btn != null)
            {
                var expander = FindParentExpander(btn);
                if (expander != null) expander.IsExpanded = true;
                SetActiveNav(btn);
            }
        }

        /// <summary>
        /// Depth-first search from this window's visual tree that returns the first match in child
        /// order. Content is compared through ToString, so only buttons whose text equals the
        /// argument exactly match.
        /// </summary>
        private static Button? FindNavButton(DependencyObject parent, string content)
        {
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is Button btn && btn.Content?.ToString() == content)
                    return btn;
                var found = FindNavButton(child, content);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Walks up the visual parents and returns the nearest Expander, or null when the root is
        /// reached without one.
        /// </summary>
        private static Expander? FindParentExpander(DependencyObject child)
        {
            var parent = VisualTreeHelper.GetParent(child);
            while (parent != null)
            {
                if (parent is Expander exp) return exp;
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }

        /// <summary>
        /// Uses the same filter as ViewReceiverLedger; only the title differs.
        /// </summary>
        private void ViewReceiverList(object sender, RoutedEventArgs e)
        {
            var mainPartyId = BillGridBuilders.LoadTransactionEntities(x => x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                                            .FirstOrDefault()?.TransEntityId;
            Expression<Func<Ledger, bool>> query = x => x.ReceiverId != mainPartyId;
            NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.LedgerList("Customer List", Level.GrpCustomer, query), sender);
        }

        /// <summary>
        /// Uses the same filter as ViewProviderLedger, with a list title.
        /// </summary>
        private void ViewProviderList(object sender, RoutedEventArgs e)
        {
            var mainPartyId = BillGridBuilders.LoadTransactionEntities(x => x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                                            .FirstOrDefault()?.TransEntityId;
            Expression<Func<Ledger, bool>> query = x => x.ProviderId != mainPartyId;
            NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.LedgerList("Supplier List", Level.GrpSupplier, query), sender);
        }

        /// <summary>
        /// The two stock lists differ only in title and StockVariant.
        /// </summary>
        private void View_SelfStock_List(object sender, RoutedEventArgs e)
            => NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.StockList("Stock", StockVariant.Stock), sender);

        private void View_JobStock_List(object sender, RoutedEventArgs e)
            => NavigateTo(new BelbeRex._0.UI.Main_UI.Trasaction_UI.Ledger_UI.StockList("Job-Work Stock", StockVariant.Job), sender);

        // ———— Admin submenu ————
        private void Open_User_Management(object sender, RoutedEventArgs e)
            => NavigateTo(new BelbeRex._0.UI.Main_UI.Admintrative_UI.ControlPanel(), sender);

        private void Open_Role_Management(object sender, RoutedEventArgs e)
            => NavigateTo(new BelbeRex._0.UI.Main_UI.Admintrative_UI.RoleManagement(), sender);

        /// <summary>
        /// Does nothing when there is no back entry; the button state itself is kept in
        /// MainPage_Navigated.
        /// </summary>
        private void BtnBack_Click(object sender, RoutedEventArgs e)
        {
            if (MainPage.CanGoBack) MainPage.GoBack();
        }

        /// <summary>
        /// Runs after every navigation, including GoBack, so the back button follows the host's
        /// history. The watermark shows only when the host has no content.
        /// </summary>
        private void MainPage_Navigated(object sender, NavigationEventArgs e)
        {
            BtnBack.IsEnabled = MainPage.CanGoBack;
            WatermarkPanel.Visibility = MainPage.Content == null
                ? Visibility.Visible
                : Visibility.Collapsed;
        }
    }
}
