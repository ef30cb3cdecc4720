/*
 * Event arguments that carry one item row to the item grids. The row holds the item, work and
 * output-stock ids, rate, quantity, unit and party, plus links back to an earlier document.
 */
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.Model
{
    /// <summary>
    /// Row the head raises for the item grids (THBody.OnAddRow, THBodyJob.OnAddRow).
    /// </summary>
    public class AddRowTModel : EventArgs
    {
        public string? ItemNo { get; set; }
        public string? WorkNo { get; set; }
        public string? Description { get; set; }
        public string? HSN { get; set; }
        public double Rate { get; set; }
        public double Quantity { get; set; }
        public string? PartyId { get; set; }
        public string? StockId { get; set; }
        public string? WorkId { get; set; }
        public string? OutputStockId { get; set; }
        public string? UnitId { get; set; }
        public StockVariant ItemType { get; set; }
        public bool IsLoaded { get; set; }
        /// <summary>
        /// This defaults to true, so a row stays removable unless the sender clears the flag.
        /// </summary>
        public bool IsRemovable { get; set; } = true;
        public string? RBillNo { get; set; }
        public string? PreTransactionId { get; set; }
    }
}
