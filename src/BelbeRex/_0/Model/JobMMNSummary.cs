/*
 * Carries one job material document's header as a plain data row: transaction and party ids,
 * document and bill details, and bag and quantity totals. IsSelected and IsEnabled are plain
 * properties that raise no change notification.
 */
namespace BelbeRex._0.Model
{
    /// <summary>
    /// One job material document offered by JobMMNPicker (LoadCombox.GetJobSummaries).
    /// </summary>
    public class JobMMNSummary
    {
        public string? TransactionsId { get; set; }
        public string? DocNumber { get; set; }
        public string? DocType { get; set; }
        public string? ModeOfTransport { get; set; }
        public string? BillNo { get; set; }
        public string? GateInDate { get; set; }
        public string? UsageType { get; set; }
        public string? ReceiverId { get; set; }
        public string? ProviderId { get; set; }
        public string? Remarks { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime BillDate { get; set; }
        public double BillAmount { get; set; }
        public decimal TotalBags { get; set; }
        public decimal TotalQty { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Rows start enabled unless the code filling them sets false.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
    }
}
