/*
 * A category that transaction entities are grouped under, tagged with a TransactionEntityType
 * value.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class TransactionCategory
    {
        public string TransactionCategoryId { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
        public string Description { get; set; }
        public TransactionEntityType TransactionType { get; set; }
        public string OldId { get; set; }
        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Both timestamps are set only at construction, and nothing in this class refreshes
        /// UpdatedDateTime after later changes.
        /// </summary>
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

        // Navigation property
        public ICollection<TransactionEntity> TransactionEntities { get; set; }
    }
}
