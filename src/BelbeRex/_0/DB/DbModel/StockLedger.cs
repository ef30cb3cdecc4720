/*
 * Row of a stock ledger: a dated, numbered movement of an item. It records quantities in and out,
 * debit, credit, rate and unit, with document type and party names stored as copies.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BelbeRex._0.DB.DbModel;

public class StockLedger
{
    public string? Id { get; set; }
    public DateTime Date { get; set; }
    public int TransactionNumber { get; set; }
    public string? StockId { get; set; }
    public string? ItemId { get; set; }
    public string? ItemName { get; set; }
    public string? Particular { get; set; }
    public string? Folio { get; set; }
    public string? DocTypeId { get; set; }
    public double QtyIn { get; set; }
    public double QtyOut { get; set; }
    public double Debit { get; set; }
    public double Credit { get; set; }
    public double Rate { get; set; }
    public string? Unit { get; set; }
    
    // Denormalized fields
    public string? DocTypeName { get; set; }
    public string? PartyName { get; set; }
    
    // The running balance - not mapped
    [NotMapped]
    public double RunningBalance { get; set; }
    
    // Navigation properties
    public DocTypes? DocType { get; set; }
    public Stock? Stock { get; set; }
}
