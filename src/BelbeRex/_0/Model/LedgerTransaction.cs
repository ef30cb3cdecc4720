namespace BelbeRex._0.Model;

/// <summary>
/// One statement line of a ledger; Amount is the running balance after this line.
/// </summary>
public class LedgerTransaction
{
    public int TransactionNumber { get; set; }
    public DateTime Date { get; set; }
    public string Particular { get; set; }
    public string Folio { get; set; }
    public double Debit { get; set; }
    public double Credit { get; set; }
    public double Amount { get; set; }
}
