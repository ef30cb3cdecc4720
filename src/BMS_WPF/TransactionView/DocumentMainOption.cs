/*
 * Holds string constants, mostly in pairs: a compact key such as TaxItemInvoice beside a ShortName
 * holding the heading text. Being const, each value is copied into calling code at compile time,
 * so a changed value reaches callers only when they are rebuilt.
 */
namespace BMS_WPF.TransactionView
{
    /// <summary>
    /// Parts of document type names, and the short titles printed for them on the PDF.
    /// </summary>
    public static class DocumentMainOption
    {
        public const string TaxItemInvoice = "TaxItemInvoice";
        public const string TaxItemInvoiceShortName = "Tax Invoice";
        public const string TaxServicesInvoice = "TaxServicesInvoice";
        public const string TaxServicesInvoiceShortName = "Tax Invoice (Services)";
        public const string NonTaxItemsInvoice = "NonTaxItemsInvoice";
        public const string NonTaxItemsInvoiceShortName = "Bill of Supply";
        public const string NonTaxableServicesInvoice = "NonTaxableServicesInvoice";
        public const string NonTaxableServicesInvoiceShortName = "Bill of Supply (Services)";
        /// <summary>
        /// RateDiscrepancyInvoice and RateDiscrepancyDCCum share one title,
        /// RateDiscrepancyInvoiceDCCumShortName.
        /// </summary>
        public const string RateDiscrepancyInvoice = "RateDiscrepancyInvoice";
        public const string RateDiscrepancyDCCum = "RateDiscrepancyDCCum";
        public const string RateDiscrepancyInvoiceDCCumShortName = "Debit / Credit Note";
        public const string TypeInvoice = "Invoice";
        public const string PushPayment = "PushPayment";
        public const string ReceivablesAndPayablesOnServices = "Payment Voucher (Taxed)";
        public const string PaidOnServices = "Payment Voucher";
    }
}
