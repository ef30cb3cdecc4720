/*
 * Maps StockCategories with a generated key, a required Name that is unique across rows, a
 * required category type, and required timestamps. Description, GenNewStock and Annotations are
 * optional. Each category owns many Stocks through their CategoryId.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class StockCategoryConfiguration : IEntityTypeConfiguration<StockCategories>
    {
        public void Configure(EntityTypeBuilder<StockCategories> builder)
        {
            // Primary key
            builder.HasKey(s => s.StockCategoryId);

            // Properties
            builder.Property(s => s.StockCategoryId)
                   .IsRequired()
                   .ValueGeneratedOnAdd();

            builder.Property(s => s.Name)
                   .IsRequired()
                   .HasMaxLength(100);

            builder.Property(s => s.StockCategoryType)
                   .IsRequired();

            builder.Property(s => s.Description)
                   .IsRequired(false);

            // GenNewStock (bool?)
            builder.Property(s => s.GenNewStock)
                   .IsRequired(false);

            // Annotations (nullable)
            builder.Property(s => s.Annotations)
                   .IsRequired(false);

            builder.Property<DateTime>(s => s.CreatedDateTime)
                   .IsRequired();

            builder.Property<DateTime>(s => s.UpdatedDateTime)
                   .IsRequired();


            // A second category with an existing Name is rejected by the database when saved.
            builder.HasIndex(tc => tc.Name).IsUnique();

            // Restrict blocks deleting a category that still has stocks, so those stocks must be
            // moved or removed first.
            builder.HasMany(s => s.Stocks)
                    .WithOne(c => c.Category)
                    .HasForeignKey(p => p.CategoryId)
                   .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
