/*
 * Holds one editable row of an item or stock document grid: ids linking it to its transaction,
 * stock, work and unit, the values the grid shows, and a delete command. Serial number, rate,
 * quantity, received, amount and selection are generated observable properties, so grid edits and
 * renumbering reach bound controls, while the other properties raise no change notification.
 */
using BelbeRex._0.DB.DbModel;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows.Input;

namespace BelbeRex._0.Model
{
    /// <summary>
    /// One item/stock row of a document grid. The grids edit and renumber live rows, so the
    /// properties they change raise PropertyChanged.
    /// </summary>
    public partial class GridRowTModel : ObservableObject
    {
        [ObservableProperty] private int _sNo;
        public string? DetailsId { get; set; }
        public string? TransactionId { get; set; }
        public string? PreTransactionId { get; set; }
        public string? RBillNo { get; set; }
        public string? ItemNo { get; set; }
        public string? WorkNo { get; set; }
        public string? Description { get; set; }
        public string? HSN { get; set; }
        /// <summary>
        /// Each ObservableProperty field generates a public property (Rate, Quantity, Received,
        /// Amount) that raises PropertyChanged when set to a different value.
        /// </summary>
        [ObservableProperty] private double _rate;
        [ObservableProperty] private double _quantity;
        public double RQuantity { get; set; }
        [ObservableProperty] private double _received;
        [ObservableProperty] private double _amount;
        public double Discount { get; set; }
        public double TaxRate { get; set; }
        public string? PartyId { get; set; }
        public string? StockId { get; set; }
        public string? WorkId { get; set; }
        public string? OutputStockId { get; set; }
        public string? UnitId { get; set; }
        public StockVariant ItemType { get; set; }
        public bool IsLoaded { get; set; }
        public bool IsRemovable { get; set; }
        [ObservableProperty] private bool _isSelected;
        public ICommand? DeleteCommand { get; set; }
    }
}
