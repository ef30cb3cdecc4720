/*
 * A party taking part in transactions as receiver or provider. It is linked through AccountId and
 * FirmId to an account or firm, and grouped under a transaction category.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class TransactionEntity
    {
        public string TransEntityId { get; set; } = Guid.NewGuid().ToString();

        public string TransEntityName { get; set; }

        public string TransEntityDescription { get; set; }

        public string AccountId { get; set; }

        public string FirmId { get; set; }

        public string TransactionCategoryId { get; set; }

        public TransactionEntityTypes PartyEntityType { get; set; }

        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

        // Navigation properties
        public ICollection<Stock> Stocks { get; set; }

        /// <summary>
        /// Stocks, Works and Services are all Stock collections. None is initialised, so each stays
        /// null unless it is loaded or assigned.
        /// </summary>
        public ICollection<Stock> Works { get; set; }

        public ICollection<Stock> Services { get; set; }

        public ICollection<Transactions> ReceiverTransactions { get; set; }

        public ICollection<Transactions> ProviderTransactions { get; set; }

        /// <summary>
        /// This is the Account end of the link that AccountConfiguration maps through AccountId.
        /// </summary>
        public Account TransEntityByPerson { get; set; }

        public Firm TransEntityByFirm { get; set; }

        public TransactionCategory TransactionCategory { get; set; }
    }

}
