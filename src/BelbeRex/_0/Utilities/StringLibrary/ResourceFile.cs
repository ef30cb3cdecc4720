/*
 * Holds the invoice's fixed labels, font name and format strings as compile-time constants. Code
 * in other assemblies embeds these values when it is compiled, so a change reaches that code only
 * after it is rebuilt.
 */
namespace BelbeRex._0.Utilities.StringLibrary
{
    /// <summary>
    /// Texts, names and formats of the invoice layout in DocumentPathBuilder.InvoicePdf (GenerateInvoicePdf).
    /// </summary>
    public static class ResourceFile
    {
        /// <summary>
        /// Font family name, despite the generic field name.
        /// </summary>
        public const string name = "Arial";
        public const string DocTypeInvoice = "INVOICE";
        public const string TaxInvoiceField1 = "Invoice No.";
        public const string InvoiceDate = "Invoice Date";
        /// <summary>
        /// Custom .NET date pattern with a two-digit day and month and a four-digit year. Each "/"
        /// becomes the formatting culture's date separator, so output can vary by culture.
        /// </summary>
        public const string DateFormat = "dd/MM/yyyy";
        /// <summary>
        /// Custom numeric pattern that always gives two decimals: 7 becomes "7.00" and 0.5 becomes
        /// "0.50".
        /// </summary>
        public const string FormatFigure = "0.00";
        public const string TotTitle = "Total";
        public const string GrossAmountString = "Gross Amount";
        public const string LessDiscountString = "Less Discount";
        public const string TaxableamountString = "Taxable Amount";
        public const string DeductionString = "Deduction";
        public const string VatString = "Tax";
        public const string PackageString = "Packaging";
        public const string TransportString = "Transport";
        public const string NetAmountString = "Net Amount";
        public const string WordsTitle = "In words";
        public const string DefaultViewerPath = "explorer.exe";
        public const string AddressTypeContactAddress = "Contact";
        public const string AddressTypePermanent = "Permanent";
        public const string NameSeperator = " ";
        /// <summary>
        /// The trailing space lets a value be appended directly, as with the phone and GSTIN
        /// prefixes below.
        /// </summary>
        public const string FirmAddressState = "Subject to jurisdiction of ";
        public const string FirmDetailsPhoneStart = "Phone: ";
        public const string FirmDetailsGstinStart = "GSTIN: ";
        public const string BillToTitle = "Bill To";
    }
}
