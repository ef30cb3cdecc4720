/*
 * Entity for a named contact with a phone number and an optional email, optionally linked to an
 * account and a firm.
 */
using System.ComponentModel.DataAnnotations;

namespace BelbeRex._0.DB.DbModel;

public class Contacts
{
    public string ContactId { get; set; } = Guid.NewGuid().ToString();
    public string? AccountId { get; set; }
    public string? FirmId { get; set; }
    public string ContactName { get; set; } = null!;
    /// <summary>
    /// EmailAddress and Phone are data-annotation validators. They run only where validation is
    /// invoked, not when EF Core saves, and EmailAddress accepts a null Email.
    /// </summary>
    [EmailAddress(ErrorMessage = "Invalid Email Address")]
    public string? Email { get; set; }
    [Phone(ErrorMessage = "Invalid Phone Number")]
    public string PhoneNumber { get; set; } = null!;
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // Navigation properties
    public Account? Account { get; set; }
    public Firm? Firm { get; set; }
}
