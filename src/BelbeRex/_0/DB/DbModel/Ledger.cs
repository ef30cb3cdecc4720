/*
 * Row of a money ledger. Each row is a dated, numbered entry between a receiver and a provider,
 * with particulars, folio, document type, and debit, credit and tax amounts.
 */
using Microsoft.EntityFrameworkCore;

namespace BelbeRex._0.DB.DbModel;

public class Ledger
{
    public string? Id { get; set; }
    public string? ReceiverId { get; set; }
    public string? ProviderId { get; set; }
    public int TransactionNumber { get; set; }
    public DateTime Date { get; set; }
    public string? Particular { get; set; }
    public string? Folio { get; set; }
    public string? DocTypeId { get; set; }
    public double Debit { get; set; }
    public double Credit { get; set; }
    public double TaxAmount { get; set; }
    
    // Navigation property
    public DocTypes? DocType { get; set; }
}
