namespace BelbeRex._0.Model;

/// <summary>
/// One month of the dashboard's sales-against-purchases chart.
/// </summary>
public class MonthlyFinancialSummary
{
    public string MonthLabel { get; set; }
    public double Sales { get; set; }
    public double Purchases { get; set; }
    public double SalesBarHeight { get; set; }
    public double PurchasesBarHeight { get; set; }
}

/// <summary>
/// One month of the dashboard's this-year-against-last-year sales chart.
/// </summary>
public class YearlyComparisonSummary
{
    public string MonthLabel { get; set; }
    public double CurrentYearSales { get; set; }
    public double PreviousYearSales { get; set; }
    public double CurrentYearBarHeight { get; set; }
    public double PreviousYearBarHeight { get; set; }
}
