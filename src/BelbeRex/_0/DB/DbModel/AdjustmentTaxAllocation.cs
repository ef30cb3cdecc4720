/*
 * Entity that splits an adjustment transaction's amount by tax rate. Each row records one rate and
 * the amount allocated to it, with a GUID string key.
 */
namespace BelbeRex._0.DB.DbModel;

public class AdjustmentTaxAllocation
{
    public string AdjustmentTaxAllocationId { get; set; } = Guid.NewGuid().ToString();
    public string TransactionId { get; set; } // FK to Adjustment Transaction
    public double TaxRate { get; set; } // e.g. 5.0 for GST@5%
    public double AllocatedAmount { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;

    // Navigation
    public Transactions? Transaction { get; set; }
}
