/*
 * One line of a transaction: quantity, rate, discount and tax rate, with references to a
 * transaction, a previous transaction and up to four Stock rows.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class TransactionDetails
    {
        public string TransactionDetailId { get; set; } = Guid.NewGuid().ToString();

        public string TransactionId { get; set; }
        public string PreTransactionId { get; set; }
        public string StockId { get; set; }
        public string WorkId { get; set; }
        public string ServiceId { get; set; }
        public string OutputStockId { get; set; }

        public double Discount { get; set; }
        public double Quantity { get; set; }
        public double Rate { get; set; }
        public double TaxRate { get; set; }
        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

        // Navigation properties
        public Transactions Transaction { get; set; }
        /// <summary>
        /// Transaction and PreTransaction both point at Transactions. Stock, Work, Service and
        /// OutputStock all point at Stock, each through its matching Id property above.
        /// </summary>
        public Transactions PreTransaction { get; set; }
        public Stock Stock { get; set; }
        public Stock Work { get; set; }
        public Stock Service { get; set; }
        public Stock OutputStock {  get; set; }
    }

}
