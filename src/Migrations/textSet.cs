/*
 * Holds the constant texts of the invoice PDF: titles, labels, the Arial font name, the date and
 * number format strings, and the folder, extension and viewer used for the saved file.
 */
namespace Migrations
{
    /// <summary>
    /// Texts, names and formats of the invoice layout in DocumentPathBuilder.InvoicePdf2 (GenerateInvoicePdf2).
    /// </summary>
    public static class textSet
    {
        public const string DOC_ATTR_TITLE = "Invoice";
        public const string FNT_ARIAL = "Arial";
        public const string PDFD_TITLE_FORM = "TAX INVOICE";
        public const string PDFD_TITLE_NORMAL = "INVOICE";
        /// <summary>
        /// Used as a prefix and a suffix around a city name; the trailing and leading spaces keep
        /// the words apart.
        /// </summary>
        public const string PDFD_CITY = "Subject to ";
        public const string PDFD_CITY_SUF = " jurisdiction";
        public const string PDFD_NA = "N/A";
        public const string PDFD_MOB_NO = "Mobile: ";
        public const string PDFD_BILLED_BY = "Billed To";
        public const string PDFD_STATE = "State: ";
        public const string PDFD_GST_NO = "GSTIN: ";
        public const string PDFD_INV_NO = "Invoice No.";
        public const string PDFD_INV_DATE = "Invoice Date";
        /// <summary>
        /// A custom date format: 10 April 2026 prints as 10/04/2026. "/" is the culture's date
        /// separator unless the invariant culture is used.
        /// </summary>
        public const string PDFDG_DATE_FORMAT = "dd/MM/yyyy";
        /// <summary>
        /// Prints up to three decimals and drops trailing zeros: 3 gives "3", 2.5 gives "2.5", and
        /// 1.23456 gives "1.235".
        /// </summary>
        public const string PDFDG_QTY_FORMAT = "0.###";
        /// <summary>
        /// Always prints two decimals: 338.6 gives "338.60".
        /// </summary>
        public const string PDFDG_PRIC_FORMAT = "0.00";
        public const string PDFD_TOTAL_QTY = "Total Qty";
        public const string PDFD_SUBTOTAL = "Sub Total";
        public const string PDFD_DESCOUNT = "Discount";
        public const string PDFD_PRETAX = "Taxable Amount";
        public const string PDFD_DEDUCTION = "Deduction";
        public const string PDFD_CGST = "Tax";
        public const string PDFD_PACKING = "Packaging";
        public const string PDFD_TRANSPORT = "Transport";
        public const string PDFD_NETTOTAL = "Net Total";
        public const string PDFD_RP = "Amount in words: ";
        public const string PDFD_PDF_PROC = "explorer.exe";
        public const string PDFD_DOC_FOLDER = "Documents";
        public const string PDFD_DOC_SUB = "Invoices";
        public const string PDFD_PDF_EXT = ".pdf";
    }
}
