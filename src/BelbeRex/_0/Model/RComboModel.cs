namespace BelbeRex._0.Model
{
    /// <summary>
    /// A document offered for loading (OrderPicker); the second group is what
    /// LoadCombox.LoadComboItems and GetTransactionCombos fill.
    /// </summary>
    public class RComboModel
    {
        public string? TransId { get; set; }
        public string? PartyId { get; set; }
        public bool IsSelected { get; set; }
        public bool IsEnabled { get; set; } = true;

        public string? Docid { get; set; }
        public string? Provider { get; set; }
        public string? Receiver { get; set; }
        public int itemId { get; set; }
        public string? itemDesc { get; set; }
        public int itemDocStatus { get; set; }
    }
}
