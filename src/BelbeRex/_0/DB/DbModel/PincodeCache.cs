/*
 * Row caching the city, district, state and country found for a pincode, with CachedAt defaulting
 * to the UTC time at creation.
 */
namespace BelbeRex._0.DB.DbModel;

public class PincodeCache
{
    public string? Pincode { get; set; }
    public string? City { get; set; }
    public string? District { get; set; }
    public string? State { get; set; }
    public string? Country { get; set; }
    public DateTime CachedAt { get; set; } = DateTime.UtcNow;
}
