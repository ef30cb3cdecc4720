/*
 * Maps the TempData entity as a keyed table of name/value pairs, with the name, the value and both
 * timestamps required.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.DB.DbConfig;

public class TempDataConfiguration : IEntityTypeConfiguration<TempData>
{
    public void Configure(EntityTypeBuilder<TempData> builder)
    {
        builder.HasKey(t => t.TempDataId);
        // No length limit or unique index is set here, so names may repeat.
        builder.Property(t => t.TempDataName).IsRequired();
        builder.Property(t => t.TempDataValue).IsRequired();
        builder.Property(t => t.CreatedDateTime).IsRequired();
        builder.Property(t => t.UpdatedDateTime).IsRequired();
    }
}
