/*
 * Names the menu entries of the application. Thirty string constants give keys in "group.name"
 * form, with the groups admin, master, sales, purchase, report and edit. BuildMenuItems returns
 * thirty (key, name, group, description) tuples, whose text all comes from EncodedStringTable.
 * Each call builds a fresh list, so a caller can sort or edit its copy without changing what later
 * callers get.
 */
using System.Collections.Generic;
using Data;

namespace Migrations
{
    /// <summary>
    /// Static and holds no state: the constants and the returned list are its only output.
    /// </summary>
    public static class MenuDefinitions
    {
        /// <summary>
        /// These are const fields, so C# copies their values into every assembly that refers to
        /// them. After changing a value, rebuild those assemblies, or they keep the old string.
        /// </summary>
        public const string AdminControlPanel = "admin.control_panel";
        public const string AdminCloudBackup = "admin.cloud_backup";
        public const string AdminUserManagement = "admin.user_management";
        public const string AdminRoleManagement = "admin.role_management";
        public const string AdminConfigure = "admin.configure";
        /// <summary>
        /// The master entries are the three add actions.
        /// </summary>
        public const string MasterAddParty = "master.add_party";
        public const string MasterAddStock = "master.add_stock";
        public const string MasterAddWork = "master.add_work";
        /// <summary>
        /// The sales and purchase groups each have five keys: bill, bill return, challan, challan
        /// return and payment.
        /// </summary>
        public const string SalesBill = "sales.bill";
        public const string SalesBillReturn = "sales.bill_return";
        public const string SalesChallan = "sales.challan";
        public const string SalesChallanReturn = "sales.challan_return";
        public const string SalesPayment = "sales.payment";
        public const string PurchaseBill = "purchase.bill";
        public const string PurchaseBillReturn = "purchase.bill_return";
        public const string PurchaseChallan = "purchase.challan";
        public const string PurchaseChallanReturn = "purchase.challan_return";
        public const string PurchasePayment = "purchase.payment";
        /// <summary>
        /// The report group holds ten keys, the largest group.
        /// </summary>
        public const string ReportSellRecords = "report.sell_records";
        public const string ReportPurchaseRecords = "report.purchase_records";
        public const string ReportCustomerList = "report.customer_list";
        public const string ReportSupplierList = "report.supplier_list";
        public const string ReportStockList = "report.stock_list";
        public const string ReportSellOrders = "report.sell_orders";
        public const string ReportPurchaseOrders = "report.purchase_orders";
        public const string ReportJobMmn = "report.job_mmn";
        public const string ReportJobMaterialDamage = "report.job_material_damage";
        public const string ReportTrialBalance = "report.trial_balance";
        /// <summary>
        /// The edit group has two keys, for bills and parties.
        /// </summary>
        public const string EditBill = "edit.bill";
        public const string EditParty = "edit.party";

        /// <summary>
        /// The tuple element names come from this return type, so callers can read item.key,
        /// item.name, item.group and item.description. The untyped list below converts to these
        /// names.
        /// </summary>
        public static List<(string key, string name, string group, string description)> BuildMenuItems()
        {
            // The tuples share group values in runs: jcp for the first five, then jdf for three,
            // jdp for five, jee for five, jes for ten and jfx for two. These run sizes match the
            // counts of the admin, master, sales, purchase, report and edit constants. Entries are
            // in list order, and the code does not check that keys are unique.
            return new List<(string, string, string, string)>
            {
                (EncodedStringTable.jcn(), EncodedStringTable.jco(), EncodedStringTable.jcp(), EncodedStringTable.jcq()),
                (EncodedStringTable.jcr(), EncodedStringTable.jcs(), EncodedStringTable.jcp(), EncodedStringTable.jct()),
                (EncodedStringTable.jcu(), EncodedStringTable.jcv(), EncodedStringTable.jcp(), EncodedStringTable.jcw()),
                (EncodedStringTable.jcx(), EncodedStringTable.jcy(), EncodedStringTable.jcp(), EncodedStringTable.jcz()),
                (EncodedStringTable.jda(), EncodedStringTable.jdb(), EncodedStringTable.jcp(), EncodedStringTable.jdc()),
                (EncodedStringTable.jdd(), EncodedStringTable.jde(), EncodedStringTable.jdf(), EncodedStringTable.jdg()),
                (EncodedStringTable.jdh(), EncodedStringTable.jdi(), EncodedStringTable.jdf(), EncodedStringTable.jdj()),
                (EncodedStringTable.jdk(), EncodedStringTable.jdl(), EncodedStringTable.jdf(), EncodedStringTable.jdm()),
                (EncodedStringTable.jdn(), EncodedStringTable.jdo(), EncodedStringTable.jdp(), EncodedStringTable.jdq()),
                (EncodedStringTable.jdr(), EncodedStringTable.GetCachedString294(), EncodedStringTable.jdp(), EncodedStringTable.jds()),
                (EncodedStringTable.jdt(), EncodedStringTable.jdu(), EncodedStringTable.jdp(), EncodedStringTable.jdv()),
                (EncodedStringTable.jdw(), EncodedStringTable.jdx(), EncodedStringTable.jdp(), EncodedStringTable.jdy()),
                (EncodedStringTable.jdz(), EncodedStringTable.jea(), EncodedStringTable.jdp(), EncodedStringTable.jeb()),
                (EncodedStringTable.jec(), EncodedStringTable.jed(), EncodedStringTable.jee(), EncodedStringTable.jef()),
                (EncodedStringTable.jeg(), EncodedStringTable.GetCachedString312(), EncodedStringTable.jee(), EncodedStringTable.jeh()),
                (EncodedStringTable.jei(), EncodedStringTable.jej(), EncodedStringTable.jee(), EncodedStringTable.jek()),
                (EncodedStringTable.jel(), EncodedStringTable.GetCachedString315(), EncodedStringTable.jee(), EncodedStringTable.jem()),
                (EncodedStringTable.jen(), EncodedStringTable.jeo(), EncodedStringTable.jee(), EncodedStringTable.jep()),
                (EncodedStringTable.jeq(), EncodedStringTable.jer(), EncodedStringTable.jes(), EncodedStringTable.jet()),
                (EncodedStringTable.jeu(), EncodedStringTable.jev(), EncodedStringTable.jes(), EncodedStringTable.jew()),
                (EncodedStringTable.jex(), EncodedStringTable.jey(), EncodedStringTable.jes(), EncodedStringTable.jez()),
                (EncodedStringTable.jfa(), EncodedStringTable.jfb(), EncodedStringTable.jes(), EncodedStringTable.jfc()),
                (EncodedStringTable.jfd(), EncodedStringTable.jfe(), EncodedStringTable.jes(), EncodedStringTable.jff()),
                (EncodedStringTable.jfg(), EncodedStringTable.jfh(), EncodedStringTable.jes(), EncodedStringTable.jfi()),
                (EncodedStringTable.jfj(), EncodedStringTable.jfk(), EncodedStringTable.jes(), EncodedStringTable.jfl()),
                (EncodedStringTable.jfm(), EncodedStringTable.jfn(), EncodedStringTable.jes(), EncodedStringTable.jfo()),
                (EncodedStringTable.jfp(), EncodedStringTable.jfq(), EncodedStringTable.jes(), EncodedStringTable.jfr()),
                (EncodedStringTable.jfs(), EncodedStringTable.jft(), EncodedStringTable.jes(), EncodedStringTable.jfu()),
                (EncodedStringTable.jfv(), EncodedStringTable.jfw(), EncodedStringTable.jfx(), EncodedStringTable.jfy()),
                (EncodedStringTable.jfz(), EncodedStringTable.jga(), EncodedStringTable.jfx(), EncodedStringTable.jgb())
            };
        }
    }
}
