namespace BelbeRex._0.Model
{
    /// <summary>
    /// One row of the document list page (BillList).
    /// </summary>
    public class BillListModel
    {
        public string? BillNo { get; set; }
        public DateTime DateTime { get; set; }
        public string? PartyName { get; set; }
        public string? CityName { get; set; }
        public string? Particular { get; set; }
        public double Quantity { get; set; }
        public double Amount { get; set; }
        public string? OldId { get; set; }
    }
}
