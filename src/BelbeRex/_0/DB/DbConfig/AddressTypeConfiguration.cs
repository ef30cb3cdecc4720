/*
 * Maps the address type lookup: a generated key, a required name of up to 50 characters, an
 * optional description, and the one-to-many link to the addresses that use it.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class AddressTypeConfiguration : IEntityTypeConfiguration<AddressTypes>
    {
        public void Configure(EntityTypeBuilder<AddressTypes> builder)
        {
            builder.HasKey(t => t.AddressTypeId);

            builder.Property(t => t.AddressTypeId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            builder.Property(t => t.TypeName)
                .IsRequired()
                .HasMaxLength(50);

            // No maximum length is given, so the provider's default text column type is used.
            builder.Property(t => t.Description)
                .IsRequired(false);

            //FOREIGN KEY

            //AddressType(1) ------|- Address(1)
            builder.HasMany(d => d.Addresses)
                .WithOne(c => c.AddressType)
                .HasForeignKey(d => d.AddressTypeId);
        }
    }
}
