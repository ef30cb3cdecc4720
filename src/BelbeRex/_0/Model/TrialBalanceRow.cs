/*
 * Holds one account's debit and credit totals; Balance is computed, so 500 debit and 200 credit
 * give 300.
 */
namespace BelbeRex._0.Model;

public class TrialBalanceRow
{
    public string AccountCode { get; set; }
    public string AccountName { get; set; }
    public string AccountType { get; set; }
    public double TotalDebit { get; set; }
    public double TotalCredit { get; set; }
    public double Balance => TotalDebit - TotalCredit;
}
