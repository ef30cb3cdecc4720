/*
 * Holds fixed strings in one place: report labels, status messages, file and folder names, and
 * .NET date format patterns.
 */
namespace Migrations
{
    /// <summary>
    /// Fixed texts and formats of the ledger and trial-balance reports and the bill list.
    /// </summary>
    public static class Constants
    {
        public const string All = "All";
        public const string BalancedMessage = "Trial balance is balanced";
        public const string ContactPrefix = "Contact: ";
        public const string DateFormat = "dd/MM/yyyy";
        public const string Empty = "";
        /// <summary>
        /// Uses only digits and an underscore, so the result is valid in file names and sorts in
        /// time order.
        /// </summary>
        public const string FileDateFormat = "yyyyMMdd_HHmmss";
        public const string FromTitle = "FROM";
        /// <summary>
        /// With GeneratedBySuffix around a name X, this reads "Subject to X jurisdiction".
        /// </summary>
        public const string GeneratedByPrefix = "Subject to ";
        public const string GeneratedBySuffix = " jurisdiction";
        public const string GstinPrefix = "GSTIN: ";
        public const string LedgerReport = "Ledger";
        public const string LedgerReportTitle = "LEDGER REPORT";
        public const string LedgerReportsSubfolder = "Ledgers";
        public const string NotAvailable = "N/A";
        public const string NotBalancedMessage = "Trial balance is not balanced";
        public const string OpenWithExplorer = "explorer.exe";
        public const string PdfExtension = ".pdf";
        public const string PeriodLabel = "Period: ";
        /// <summary>
        /// MMM takes the abbreviated month name from the current culture.
        /// </summary>
        public const string ReportDateFormat = "dd MMM yyyy";
        public const string ReportsFolder = "Reports";
        public const string ToTitle = "TO";
        public const string Total = "Total";
        public const string TrialBalanceReport = "TRIAL BALANCE";
    }
}
