/*
 * Entity for a ledger account type, giving it a name and a normal balance side shared by the
 * accounts of that type.
 */
namespace BelbeRex._0.DB.DbModel;

public class GLAccountType
{
    public string GLAccountTypeId { get; set; } = Guid.NewGuid().ToString();
    public string Name { get; set; } = null!;
    public GLNormalBalance NormalBalance { get; set; }

    // Navigation
    public ICollection<GLAccount>? GLAccounts { get; set; }
}
