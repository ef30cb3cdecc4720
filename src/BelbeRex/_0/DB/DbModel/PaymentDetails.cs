/*
 * Entity for one payment against a transaction. It records date, mode, amount, receiving account,
 * a description and reference details.
 */
namespace BelbeRex._0.DB.DbModel;

public class PaymentDetails
{
    public string PaymentDetailId { get; set; } = Guid.NewGuid().ToString();
    /// <summary>
    /// PayDate defaults to the UTC time at construction, so a payment built without an explicit
    /// date is dated when the object was created.
    /// </summary>
    public DateTime PayDate { get; set; } = DateTime.UtcNow;
    public string TransactionId { get; set; }
    public string PreTransactionId { get; set; }
    public string? Description { get; set; }
    public string? ReferenceDetails { get; set; }
    public PayModes Mode { get; set; }
    public string ReceiverId { get; set; }
    public double Amount { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    public Transactions? Transaction { get; set; }
    public Account? Receiver { get; set; }
}
