namespace BelbeRex._0.Model;

/// <summary>
/// One login user as the user-management list shows it.
/// </summary>
public class UserAccountModel
{
    public string UserId { get; set; }
    public string Name { get; set; }
    public string Phone { get; set; }
    public string? Email { get; set; }
    public string UserType { get; set; }
    public bool IsActive { get; set; }
}
