/*
 * Maps GLAccountType with a generated key, a required name of up to 50 characters and a required
 * NormalBalance; GL accounts refer to these rows through GLAccountTypeId.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class GLAccountTypeConfiguration : IEntityTypeConfiguration<GLAccountType>
    {
        public void Configure(EntityTypeBuilder<GLAccountType> builder)
        {
            builder.HasKey(t => t.GLAccountTypeId);
            builder.Property(t => t.GLAccountTypeId).IsRequired().ValueGeneratedOnAdd();
            builder.Property(t => t.Name).IsRequired().HasMaxLength(50);
            builder.Property(t => t.NormalBalance).IsRequired();
        }
    }
}
