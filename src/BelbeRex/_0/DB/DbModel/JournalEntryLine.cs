/*
 * Entity for one journal line that posts a debit and a credit amount to a GL account. It can
 * optionally be tagged with a party through PartyId.
 */
namespace BelbeRex._0.DB.DbModel;

public class JournalEntryLine
{
    public string JournalEntryLineId { get; set; } = Guid.NewGuid().ToString();
    public string JournalEntryId { get; set; } = null!;
    public string GLAccountId { get; set; } = null!;
    public string? PartyId { get; set; }
    public double Debit { get; set; }
    public double Credit { get; set; }
    public string? LineDescription { get; set; }

    // Navigation
    public JournalEntry? JournalEntry { get; set; }
    public GLAccount? GLAccount { get; set; }
    public TransactionEntity? Party { get; set; }
}
