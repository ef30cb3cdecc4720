using Migrations;

namespace BelbeRex._0.Model;

/// <summary>
/// One party role in the ledger list; entries with the same AccountOrFirmKey are one party.
/// </summary>
public class EntityListModel
{
    public string EntityId { get; set; }
    public Level PartyType { get; set; }
    public string AccountOrFirmKey { get; set; }
    public string EntityName { get; set; }
    public string RoleName { get; set; }
    public string EntityDescription { get; set; }
    public double Balance { get; set; }
}
