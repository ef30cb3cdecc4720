using System.Linq.Expressions;
using Migrations;

namespace BelbeRex._0.Model;

/// <summary>
/// A party's ledger as the Ledger page shows it. Filter and OnClose tell the page how to go back.
/// </summary>
public class Ledgar
{
    public string Name { get; set; }
    public string EntityId { get; set; }
    public Level? PartyType { get; set; }
    public string Description { get; set; }
    public List<LedgerTransaction> Transaction { get; set; }
    public double Balance { get; set; }
    public Expression<Func<DB.DbModel.Ledger, bool>> filter { get; set; }
    public Action OnClose { get; set; }
}
