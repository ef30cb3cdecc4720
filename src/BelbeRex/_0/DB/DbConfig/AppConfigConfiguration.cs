/*
 * Maps a key-value table whose key is the Key string itself. Keys are never generated, so
 * inserting a duplicate key fails. Values are capped at 500 characters.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class AppConfigConfiguration : IEntityTypeConfiguration<AppConfig>
    {
        public void Configure(EntityTypeBuilder<AppConfig> builder)
        {
            builder.HasKey(c => c.Key);
            builder.Property(c => c.Key).IsRequired().HasMaxLength(100);
            builder.Property(c => c.Value).IsRequired().HasMaxLength(500);
        }
    }
}
