/*
 * Event arguments that carry one payment row's mode, texts, date, amount and party to the payment
 * grid.
 */
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.Model
{
    /// <summary>
    /// Payment row the head raises for THBodyP.OnAddRow.
    /// </summary>
    public class AddRowPModel : EventArgs
    {
        public PayModes PaymentMode { get; set; }
        public string? Description { get; set; }
        public string? Reference { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public Account? Receiver { get; set; }
        public string? PartyId { get; set; }
    }
}
