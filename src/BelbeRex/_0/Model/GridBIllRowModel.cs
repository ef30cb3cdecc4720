/*
 * Carries one document's head fields, its given and received amounts, its item rows and a command
 * for deleting it.
 */
using System.Windows.Input;

namespace BelbeRex._0.Model
{
    /// <summary>
    /// Head of one saved document as the loaders hand it to TransHead.OnUpdateBill.
    /// </summary>
    public class GridBIllRowModel
    {
        public int SNo { get; set; }
        public string? ReceiverId { get; set; }
        public string? ProviderId { get; set; }
        public string? TransactionId { get; set; }
        public DateTime Date_ { get; set; }
        public string? BillNo { get; set; }
        public string? Description { get; set; }
        public string? Author { get; set; }
        public double Given { get; set; }
        public double Received { get; set; }
        public ICommand? DeleteCommand { get; set; }
        /// <summary>
        /// This starts as an empty list rather than null, so callers can add rows directly.
        /// </summary>
        public List<GridRowTModel> Rows { get; set; } = new();
    }
}
