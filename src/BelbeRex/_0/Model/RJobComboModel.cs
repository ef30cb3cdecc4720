namespace BelbeRex._0.Model
{
    /// <summary>
    /// A job document still open against its follow-up type (LoadCombox.GetRelatedJobCombo).
    /// </summary>
    public class RJobComboModel
    {
        public string? TransId { get; set; }
        public string? PartyId { get; set; }
        public string? BillNo { get; set; }
    }
}
