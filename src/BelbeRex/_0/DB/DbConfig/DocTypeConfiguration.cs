/*
 * Maps DocTypes to its table for EF Core with a store-generated key, a required type name of at
 * most 50 characters, and a required transaction type and number reset policy.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class DocTypeConfiguration : IEntityTypeConfiguration<DocTypes>
    {
        public void Configure(EntityTypeBuilder<DocTypes> builder)
        {
            builder.HasKey(t => t.DocTypeId);
            builder.Property(t => t.DocTypeId).IsRequired().ValueGeneratedOnAdd();
            builder.Property(t => t.TypeName).IsRequired().HasMaxLength(50);
            builder.Property(t => t.TransactionType).IsRequired();
            builder.Property(t => t.Description).IsRequired(false);
            // Both account ids are optional, so a document type can be saved with no default debit
            // or credit account.
            builder.Property(t => t.DebitAccountId).IsRequired(false);
            builder.Property(t => t.CreditAccountId).IsRequired(false);

            builder.Property(t => t.NumberFormat).IsRequired(false);
            builder.Property(t => t.NumberResetPolicy).IsRequired();
        }
    }
}
