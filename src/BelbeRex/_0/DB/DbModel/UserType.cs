/*
 * A user type that groups users and carries permissions. Both collections start null until loaded
 * or assigned.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class UserType
    {
        public string UserTypeId { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

        // Navigation properties
        public ICollection<User> Users { get; set; }

        public ICollection<Permission> Permissions { get; set; }
    }
}
