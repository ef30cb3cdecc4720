/*
 * A transaction header holding its parties, author, document type, addresses, charges and flags.
 * It also holds its line items, payment details, tax allocations and links to parent and child
 * transactions.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class Transactions
    {
        public string TransactionsId { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Has no default, so it is 0 until set.
        /// </summary>
        public int TransactionNumber { get; set; }
        public string DocId { get; set; }
        public string DocTypeId { get; set; }
        public string ReceiverId { get; set; }
        public string ProviderId { get; set; }
        public string AuthorId { get; set; }
        public string Description { get; set; }
        public DateTime BillDate { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// A plain flag. Setting it keeps the row and its children stored, so no cascade delete
        /// runs.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string OldId { get; set; }
        public string ShippingAddressId { get; set; }
        public string BillAddressId { get; set; }
        public double Packaging { get; set; }
        public double Transport { get; set; }
        public double Deduction { get; set; }
        public bool TaxIncluded { get; set; } = false;

        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// The parent and child sets below start as empty HashSets compared by reference, because
        /// this class doesn't override Equals. The same instance can't be added twice, but two
        /// separate objects with equal fields can.
        /// </summary>
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

        // Child Transactions
        public ICollection<Transactions> ChildTransactions { get; set; } = new HashSet<Transactions>();

        // Parent Transactions
        public ICollection<Transactions> ParentTransactions { get; set; } = new HashSet<Transactions>();
        /// <summary>
        /// Unlike the parent and child sets, TDetails, PDetails and AdjustmentTaxAllocations start
        /// null unless loaded or assigned.
        /// </summary>
        public ICollection<TransactionDetails> TDetails { get; set; }
        public ICollection<PaymentDetails> PDetails { get; set; }
        public ICollection<AdjustmentTaxAllocation> AdjustmentTaxAllocations { get; set; }
        public TransactionEntity Receiver { get; set; }
        public TransactionEntity Provider { get; set; }
        public Account Author { get; set; }
        public DocTypes DocType { get; set; }
        public Address ShippingAddress { get; set; }
        public Address BillingAddress { get; set; }
    }
}
