/*
 * Entity describing a document type. It holds the display names, the financial and material
 * movement directions, default debit and credit accounts, a number format with its reset policy,
 * and flags for tax and ownership transfer.
 */
using BelbeRex._0.Model;
using System;

namespace BelbeRex._0.DB.DbModel;

public class DocTypes
{
    public string DocTypeId { get; set; } = Guid.NewGuid().ToString();
    public string? TypeName { get; set; }
    public string? DisplayName { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// TransactionType and MaterialMovement both use the TransactionsType enum. Both are nullable,
    /// so either one may be unset.
    /// </summary>
    public TransactionsType? TransactionType { get; set; }
    public TransactionsType? MaterialMovement { get; set; }
    public int DocIncrementOffset { get; set; } = 0;
    public string? DebitAccountId { get; set; }
    public string? CreditAccountId { get; set; }
    public string? NumberFormat { get; set; } // e.g., "{YYYY}/{YY}/{MM}/{DD}/{TYPE}/{SEQ}"
    public DocNumberResetPolicy NumberResetPolicy { get; set; }
    public bool IsTaxed { get; set; } = true;
    public bool TransfersOwnership { get; set; } = true;
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
}
