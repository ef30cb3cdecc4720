using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.DB.DbConfig;

/// <summary>
/// Entity Framework configuration for TaxCategory entity.
/// Defines relationships, constraints, and indexes.
/// </summary>
public class TaxCategoryConfiguration : IEntityTypeConfiguration<TaxCategory>
{
    /// <summary>
    /// TaxCode is required and unique, while name and description only have length limits.
    /// </summary>
    public void Configure(EntityTypeBuilder<TaxCategory> builder)
    {
        builder.HasKey(tc => tc.TaxCategoryId);
        builder.Property(tc => tc.TaxCategoryId).IsRequired().ValueGeneratedOnAdd();
        // Codes longer than 50 characters are rejected by the mapping, and a duplicate code fails
        // on save because of the unique index.
        builder.Property(tc => tc.TaxCode).IsRequired().HasMaxLength(50);
        builder.Property(tc => tc.TaxCategoryName).HasMaxLength(200);
        builder.Property(tc => tc.TaxCategoryDescription).HasMaxLength(1000);
        builder.Property(tc => tc.TaxRate).IsRequired();
        builder.Property(tc => tc.CreatedDateTime).IsRequired();
        builder.Property(tc => tc.UpdatedDateTime).IsRequired();

        // Create unique index on TaxCode for fast lookups and prevent duplicate codes
        builder.HasIndex(c => c.TaxCode).IsUnique();
    }
}
