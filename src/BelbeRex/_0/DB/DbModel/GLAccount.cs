/*
 * Entity for a general ledger account with a code and a name. It is typed by a GLAccountType, can
 * sit under a parent account, and lists the journal lines posted to it.
 */
namespace BelbeRex._0.DB.DbModel;

public class GLAccount
{
    public string GLAccountId { get; set; } = Guid.NewGuid().ToString();
    public string AccountCode { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string GLAccountTypeId { get; set; } = null!;
    /// <summary>
    /// ParentAccountId refers to another GLAccount, so accounts can nest. A null value means the
    /// account has no parent.
    /// </summary>
    public string? ParentAccountId { get; set; }
    public bool IsControlAccount { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

    // Navigation
    public GLAccountType? GLAccountType { get; set; }
    public GLAccount? ParentAccount { get; set; }
    public ICollection<JournalEntryLine>? JournalEntryLines { get; set; }
}
