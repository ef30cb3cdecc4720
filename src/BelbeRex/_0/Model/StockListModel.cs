/*
 * Holds one stock line of a stock list: inward, outward and balance quantities with the unit name.
 */
namespace BelbeRex._0.Model;

public class StockListModel
{
    public string StockId { get; set; }
    public string StockName { get; set; }
    public string Description { get; set; }
    public double Inward { get; set; }
    public double Outward { get; set; }
    public double Balance { get; set; }
    public string Unit { get; set; }
}
