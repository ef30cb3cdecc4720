/*
 * Holds the field values for one party as plain settable properties, with no validation or
 * behaviour of its own. Identifiers and text fields are nullable strings, and party type, tax type
 * and the address, contact and bank collections use BelbeRex DbModel types.
 */
using System.Windows.Controls;

namespace AppDbMigrations;

public class PartyModel
{
    public string? PartyId { get; set; }
    public string? TransEntityId { get; set; }
    public string? NameTextBox { get; set; }
    public string? AliasTextBox { get; set; }
    /// <summary>
    /// Unlike GSTType, PartyType is not nullable, so an unset model holds the enum's default value.
    /// </summary>
    public BelbeRex._0.DB.DbModel.TransactionEntityType PartyType { get; set; }
    public string? PartyCategory { get; set; }
    public bool FirmType { get; set; }
    public bool AccountType { get; set; }
    public string? GSTINTextBox { get; set; }
    public BelbeRex._0.DB.DbModel.TaxType? GSTType { get; set; }

    /// <summary>
    /// The lists may be null, so callers must check before enumerating.
    /// </summary>
    public ICollection<BelbeRex._0.DB.DbModel.Address>? AddressList { get; set; }
    public ICollection<BelbeRex._0.DB.DbModel.Contacts>? ContactList { get; set; }
    public ICollection<BelbeRex._0.DB.DbModel.BankAccounts>? BankList { get; set; }
}
