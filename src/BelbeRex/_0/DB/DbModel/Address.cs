/*
 * Entity for one postal address of an account within a firm, classified by an address type. Every
 * location part is optional, and the key defaults to a fresh GUID string.
 */
namespace BelbeRex._0.DB.DbModel;

public class Address
{
    public string AddressTypeId { get; set; }
    public string FirmId { get; set; }
    public string AccountId { get; set; }
    public string AddressId { get; set; } = Guid.NewGuid().ToString();
    /// <summary>
    /// Address_ holds the address line. The trailing underscore keeps the member name different
    /// from the class name, since C# does not allow a member to share its enclosing type's name.
    /// </summary>
    public string? Address_ { get; set; }
    public string? Locality { get; set; }
    public string? City { get; set; }
    public string? District { get; set; }
    public string? State { get; set; }
    public string? Country { get; set; }
    public string? ZipCode { get; set; }
    public bool DefaultAddress { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // Navigation properties
    public Firm? Firm { get; set; }
    public Account? Account { get; set; }
    public AddressTypes AddressType { get; set; }
}
