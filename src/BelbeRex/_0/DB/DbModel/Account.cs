/*
 * Entity for a person-level account that belongs to one user and one firm. It holds the name,
 * birth date and timestamps, plus navigation collections to its addresses, bank accounts, contacts
 * and transaction entities.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BelbeRex._0.DB.DbModel;

public class Account
{
    public string UserId { get; set; }
    public string FirmId { get; set; }
    public string AccountId { get; set; } = Guid.NewGuid().ToString();
    public string FirstName { get; set; }
    public string LastName { get; set; }
    /// <summary>
    /// FullName is computed in memory and is not stored. String concatenation treats a null part as
    /// empty, so a null LastName gives "First " with a trailing space.
    /// </summary>
    [NotMapped] public string FullName => FirstName + " " + LastName;
    public DateTime? DOB { get; set; }
    
    public string? OldId { get; set; }
    
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

    // Navigation properties
    public Firm? Firm { get; set; }
    public ICollection<Address>? Addresses { get; set; }
    public ICollection<BankAccounts>? BankAccounts { get; set; }
    public ICollection<Contacts>? Contacts { get; set; }
    public ICollection<TransactionEntity>? TransactionEntities { get; set; }
    public User? User { get; set; }

}
