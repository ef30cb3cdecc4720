/*
 * Entity for one permission with a key, display name, category and description, linked to the user
 * types that hold it.
 */
namespace BelbeRex._0.DB.DbModel;

public class Permission
{
    public string PermissionId { get; set; } = Guid.NewGuid().ToString();
    public string PermissionKey { get; set; } = null!;      // "Create/Edit User"
    public string PermissionName { get; set; } = null!;     // "Manage Users"
    /// <summary>
    /// Category is a non-nullable string with no initializer, so a new Permission starts with it
    /// null until it is assigned.
    /// </summary>
    public string Category { get; set; }                    // "Administration", "Business Entry"
    public string? Description { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

    // Navigation properties
    public ICollection<UserType>? UserTypes { get; set; }
}
