/*
 * Entity for a firm, with its names, alias, tax number and tax type. Navigation collections reach
 * the addresses, accounts, bank accounts, contacts and transaction entities filed under it.
 */
namespace BelbeRex._0.DB.DbModel;

public class Firm
{
    public string FirmId { get; set; } = Guid.NewGuid().ToString();
    public string? FirmName { get; set; }
    public string? FirmDescription { get; set; }
    public string? Alias { get; set; }
    public string? TaxNo { get; set; }
    public TaxType? TaxType { get; set; }
    
    /// <summary>
    /// OldId is an optional string kept alongside the GUID key, as on Account and Stock.
    /// </summary>
    public string? OldId { get; set; }
    
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // Navigation properties
    public ICollection<Address>? Addresses { get; set; }
    public ICollection<Account>? Accounts { get; set; }
    public ICollection<BankAccounts>? BankAccounts { get; set; }
    public ICollection<Contacts>? Contacts { get; set; }
    public ICollection<TransactionEntity>? TransactionEntities { get; set; }
}
