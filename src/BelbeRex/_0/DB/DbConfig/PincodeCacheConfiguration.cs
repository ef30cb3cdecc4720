/*
 * Maps PincodeCache rows keyed by the pincode text itself, with length limits on the place-name
 * columns and a required CachedAt time.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig;

/// <summary>
/// Pincode is a natural key, so callers must supply it; nothing here generates it.
/// </summary>
public class PincodeCacheConfiguration : IEntityTypeConfiguration<PincodeCache>
{
    public void Configure(EntityTypeBuilder<PincodeCache> builder)
    {
        // Primary key
        builder.HasKey(p => p.Pincode);

        // Properties
        builder.Property(p => p.Pincode)
               .HasMaxLength(10);

        builder.Property(p => p.City)
               .HasMaxLength(100);

        builder.Property(p => p.District)
               .HasMaxLength(100);

        builder.Property(p => p.State)
               .HasMaxLength(100);

        builder.Property(p => p.Country)
               .HasMaxLength(100);

        builder.Property(p => p.CachedAt)
               .IsRequired();
    }
}
