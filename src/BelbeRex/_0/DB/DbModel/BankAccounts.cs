/*
 * Entity for one bank account held by an account, with an optional firm link. AccountId is
 * required while FirmId may be null, and the key defaults to a fresh GUID string.
 */
namespace BelbeRex._0.DB.DbModel;

public class BankAccounts
{
    public string BankAccountId { get; set; } = Guid.NewGuid().ToString();
    public string AccountId { get; set; }
    public string? FirmId { get; set; }
    public string? BankName { get; set; }
    public string? AccountName { get; set; }
    public string? AccountNo { get; set; }
    public string? IFSC { get; set; }
    /// <summary>
    /// Primary marks the preferred bank account of its owner.
    /// </summary>
    public bool Primary { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // Navigation properties
    public Account? Account { get; set; }
    public Firm? Firm { get; set; }
}
