/*
 * Configures the Unit entity for EF Core: a key generated on add and three required text columns,
 * each with its own length cap.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Mapping for measure units; name, description and symbol are required.
    /// </summary>
    public class UnitConfiguration : IEntityTypeConfiguration<Unit>
    {
        public void Configure(EntityTypeBuilder<Unit> builder)
        {
            builder.HasKey(u => u.UnitId);

            builder.Property(u => u.UnitId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // The name may be up to 100 characters, longer than the description's limit suggests a
            // name needs.
            builder.Property(u => u.Name)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(u => u.Description)
                .IsRequired()
                .HasMaxLength(255);

            // The symbol column is capped at 10 characters, which is meant for short
            // abbreviations.
            builder.Property(u => u.Symbol)
                .IsRequired()
                .HasMaxLength(10);
        }
    }
}
