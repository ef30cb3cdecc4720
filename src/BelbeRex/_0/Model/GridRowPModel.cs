using BelbeRex._0.DB.DbModel;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows.Input;

namespace BelbeRex._0.Model
{
    /// <summary>
    /// One payment row of the payment grid (THBodyP); SNo is renumbered in place on delete.
    /// </summary>
    public partial class GridRowPModel : ObservableObject
    {
        [ObservableProperty] private int _sNo;
        public string? DetailsId { get; set; }
        public PayModes PaymentMode { get; set; }
        public string? Description { get; set; }
        public string? Reference { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public Account? Receiver { get; set; }
        public string? PartyId { get; set; }
        public ICommand? DeleteCommand { get; set; }
    }
}
