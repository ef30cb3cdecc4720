/*
 * Holds one stock item as a pick-list row: ids and numbers, description, rate and balance, plus
 * its unit, tax category, category and provider entities from DbModel, any of which may be null.
 */
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.Model
{
    public class SelectStockModel
    {
        public string? StockId { get; set; }
        public string? StockNo { get; set; }
        public string? StockCategoryId { get; set; }
        public string? SerialNo { get; set; }
        public string? Description { get; set; }
        public double Rate { get; set; }
        public double Balance { get; set; }
        public Unit? Unit { get; set; }
        public TaxCategory? TaxCategory { get; set; }
        public StockCategories? Category { get; set; }
        public ICollection<TransactionEntity>? Provider { get; set; }
    }
}
