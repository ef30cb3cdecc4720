/*
 * EF Core runs Configure while building the model, so these rules shape both the schema and what a
 * delete does. Deleting an author account or a document type cascades to its transactions, and
 * deleting a transaction cascades to its payment rows. Parties and linked documents use Restrict,
 * so they block the delete instead of removing transactions.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Mapping for transaction headers: key, document number, parties, author, addresses,
    /// payments and the parent/child links between documents.
    /// </summary>
    public class TransactionsConfiguration : IEntityTypeConfiguration<Transactions>
    {
        public void Configure(EntityTypeBuilder<Transactions> builder)
        {
            builder.HasKey(t => t.TransactionsId);

            // The key is generated when a row is added, so new transactions can leave
            // TransactionsId unset.
            builder.Property(t => t.TransactionsId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // Together with DocTypeId this forms the unique pair below, so the same document
            // number may repeat across different document types but not within one.
            builder.Property(t => t.DocId)
                .IsRequired()
                .HasMaxLength(50);

            builder.Property(t => t.DocTypeId)
                .IsRequired();

            // Receiver and provider are both required, so every transaction names two parties,
            // each a TransactionEntity row.
            builder.Property(t => t.ReceiverId)
                .IsRequired()
                .HasMaxLength(50);

            builder.Property(t => t.ProviderId)
                .IsRequired()
                .HasMaxLength(50);

            builder.Property(t => t.AuthorId)
                .IsRequired()
                .HasMaxLength(50);

            // This is the only optional text column here, so null means the document has no
            // description.
            builder.Property(t => t.Description)
                .IsRequired(false)
                .HasMaxLength(1000);

            // Because the index below is unique, at most one row can hold this default 0 at a
            // time.
            builder.Property(t => t.TransactionNumber)
                .HasDefaultValue(0);

            builder.HasIndex(t => t.TransactionNumber)
                .IsUnique();

            // One document number per document type.
            builder.HasIndex(t => new { t.DocId, t.DocTypeId })
                .IsUnique();

            //FOREIGN KEY

            //Transactions(s) -------|- Account(1)
            builder.HasOne(t => t.Author)
                .WithMany()
                .HasForeignKey(t => t.AuthorId)
                .OnDelete(DeleteBehavior.Cascade);

            //Transactions(s) -------|- DocTypes(1)
            builder.HasOne(t => t.DocType)
                .WithMany()
                .HasForeignKey(t => t.DocTypeId)
                .OnDelete(DeleteBehavior.Cascade);

            //Transactions(s) -------|- TransactionEntity(1)
            builder.HasOne(t => t.Receiver)
                .WithMany(p => p.ReceiverTransactions)
                .HasForeignKey(t => t.ReceiverId)
                .OnDelete(DeleteBehavior.Restrict);

            // Provider uses a second collection on the same entity, so EF keeps the two party
            // roles as separate relationships. With Restrict, a party that appears on either side
            // of any document cannot be deleted.
            builder.HasOne(t => t.Provider)
                .WithMany(p => p.ProviderTransactions)
                .HasForeignKey(t => t.ProviderId)
                .OnDelete(DeleteBehavior.Restrict);

            //Transactions(s) -------|- Address(1)
            builder.HasOne(t => t.ShippingAddress)
                .WithMany()
                .HasForeignKey(t => t.ShippingAddressId);

            // Neither address relationship sets a delete rule, so EF's default applies, which
            // follows from whether the foreign key is nullable.
            builder.HasOne(t => t.BillingAddress)
                .WithMany()
                .HasForeignKey(t => t.BillAddressId);

            //Transactions(1) -------|- PaymentDetails(s)
            builder.HasMany(t => t.PDetails)
                .WithOne(p => p.Transaction)
                .HasForeignKey(p => p.TransactionId)
                .OnDelete(DeleteBehavior.Cascade);

            //Transactions(s) -------|- Transactions(s): a parent document and the documents made from it
            builder.HasMany(t => t.ChildTransactions)
                .WithMany(t => t.ParentTransactions)
                .UsingEntity<Dictionary<string, object>>(
                    "TransactionLink",
                    r => r.HasOne<Transactions>().WithMany().HasForeignKey("ChildTransactionId").OnDelete(DeleteBehavior.Restrict),
                    l => l.HasOne<Transactions>().WithMany().HasForeignKey("ParentTransactionId").OnDelete(DeleteBehavior.Restrict),
                    j => j.HasKey("ParentTransactionId", "ChildTransactionId"));
        }
    }
}
