namespace BelbeRex._0.DB.DbModel
{
    public class TaxCategoryRateHistory
    {
        /// <summary>
        /// A new GUID string is assigned as the key when the object is constructed, so a row has
        /// its key before it is saved.
        /// </summary>
        public string TaxCategoryRateHistoryId { get; set; } = Guid.NewGuid().ToString();
        public string TaxCategoryId { get; set; }

        // The tax rate effective for this period
        public double TaxRate { get; set; }

        // Date range when this rate was valid
        public DateTime EffectiveFrom { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Null means the rate has no end and is still in force.
        /// </summary>
        public DateTime? EffectiveTo { get; set; }

        // Audit
        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;

        // Navigation property
        public TaxCategory TaxCategory { get; set; }
    }
}
