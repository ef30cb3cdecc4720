/*
 * Lookup entity naming a kind of address, keyed by a GUID string by default, with the addresses
 * that refer to it.
 */
namespace BelbeRex._0.DB.DbModel;

public class AddressTypes
{
    public string AddressTypeId { get; set; } = Guid.NewGuid().ToString();
    public string? TypeName { get; set; }
    public string? Description { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // Navigation properties
    public ICollection<Address>? Addresses { get; set; }
}
