using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.DB.DbConfig;

/// <summary>
/// Entity Framework configuration for TaxCategoryRateHistory entity.
/// Defines relationship with TaxCategory and ensures proper cascade behavior.
/// </summary>
public class TaxCategoryRateHistoryConfiguration : IEntityTypeConfiguration<TaxCategoryRateHistory>
{
    /// <summary>
    /// Each row records a rate and the moment it takes effect, all tied to one TaxCategory.
    /// </summary>
    public void Configure(EntityTypeBuilder<TaxCategoryRateHistory> builder)
    {
        builder.HasKey(h => h.TaxCategoryRateHistoryId);
        builder.Property(h => h.TaxCategoryRateHistoryId).IsRequired().ValueGeneratedOnAdd();
        // Required, so every history row belongs to a category, and deleting that category removes
        // its history.
        builder.Property(h => h.TaxCategoryId).IsRequired();
        builder.Property(h => h.TaxRate).IsRequired();
        // EffectiveFrom is required so each stored rate has a start point to order by.
        builder.Property(h => h.EffectiveFrom).IsRequired();
        builder.Property(h => h.CreatedDateTime).IsRequired();

        // History records are deleted together with their TaxCategory
        builder.HasOne(h => h.TaxCategory)
            .WithMany()
            .HasForeignKey(h => h.TaxCategoryId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
