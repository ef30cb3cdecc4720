/*
 * Maps TransactionCategory for EF Core with a generated key, length caps on name and description,
 * a required type and timestamps, a unique name, and a one-to-many link to transaction entities.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class FirmAccountCategoryConfiguration : IEntityTypeConfiguration<TransactionCategory>
    {
        public void Configure(EntityTypeBuilder<TransactionCategory> builder)
        {
            builder.HasKey(tc => tc.TransactionCategoryId);
            builder.Property(tc => tc.TransactionCategoryId).IsRequired().ValueGeneratedOnAdd();

            builder.Property(tc => tc.Name).IsRequired().HasMaxLength(50);
            builder.Property(tc => tc.Description).IsRequired(false).HasMaxLength(200);
            builder.Property(tc => tc.TransactionType).IsRequired();
            builder.Property(tc => tc.CreatedDateTime).IsRequired();
            builder.Property(tc => tc.UpdatedDateTime).IsRequired();

            // Saving two categories with the same Name fails at the database because of this
            // unique index.
            builder.HasIndex(tc => tc.Name).IsUnique();

            // Each transaction entity points back to one category through its
            // TransactionCategoryId.
            builder.HasMany(c => c.TransactionEntities)
              .WithOne(a => a.TransactionCategory)
              .HasForeignKey(c => c.TransactionCategoryId);
        }
    }
}
