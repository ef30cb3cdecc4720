/*
 * Entity for one dated journal entry. It is either manual or linked to the transaction or payment
 * it came from, and it owns its lines.
 */
namespace BelbeRex._0.DB.DbModel;

public class JournalEntry
{
    public string JournalEntryId { get; set; } = Guid.NewGuid().ToString();
    public DateTime EntryDate { get; set; }
    public string? Description { get; set; }
    public string? SourceTransactionId { get; set; }
    public string? SourcePaymentDetailId { get; set; }
    public bool IsManual { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;

    // Navigation
    public Transactions? SourceTransaction { get; set; }
    public PaymentDetails? SourcePaymentDetail { get; set; }
    /// <summary>
    /// Lines starts as an empty list, so lines can be added to a new entry without a null check.
    /// </summary>
    public ICollection<JournalEntryLine> Lines { get; set; } = new List<JournalEntryLine>();
}
