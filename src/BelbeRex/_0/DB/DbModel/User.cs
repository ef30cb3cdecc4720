/*
 * A login user with a type, a firm and a validity window. Its Account is linked one-to-one, with
 * the key held on the Account side, so User has no AccountId.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class User
    {
        public string UserId { get; set; } = Guid.NewGuid().ToString();

        public string UserTypeId { get; set; }

        public string UserName { get; set; }

        public string Passcode { get; set; }

        public string FirmId { get; set; }
        public DateTime ValidityFrom { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Nullable, while ValidityFrom defaults to the time the object is built.
        /// </summary>
        public DateTime? ValidityTo { get; set; }

        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

        // Navigation properties
        public UserType UserType { get; set; }

        public Account Account { get; set; }
        public Firm Firm { get; set; }
    }
}
