/*
 * Maps the Address entity for EF Core: the key, column rules and three relationships. An address
 * hangs off a firm, an account or both through optional foreign keys, and it must carry an address
 * type. Deleting a firm or an account cascades to its addresses.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class AddressConfiguration : IEntityTypeConfiguration<Address>
    {
        public void Configure(EntityTypeBuilder<Address> builder)
        {
            builder.HasKey(a => a.AddressId);

            builder.Property(a => a.AddressId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // Required, so every address must reference an address type. No delete behaviour is
            // set for that link, so EF Core's default for a required relationship applies.
            builder.Property(a => a.AddressTypeId)
                .IsRequired();

            // FirmId and AccountId are both optional, so an address with neither set still
            // satisfies this model.
            builder.Property(a => a.FirmId)
                .IsRequired(false);

            builder.Property(a => a.AccountId)
                .IsRequired(false);

            // Free-form street line of up to 500 characters, and optional. City, District, State
            // and ZipCode below are required.
            builder.Property(a => a.Address_)
                .IsRequired(false)
                .HasMaxLength(500);

            builder.Property(a => a.Locality)
                .IsRequired(false)
                .HasMaxLength(100);

            builder.Property(a => a.City)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(a => a.District)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(a => a.State)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(a => a.Country)
                .IsRequired(false)
                .HasMaxLength(100);

            builder.Property(a => a.ZipCode)
                .IsRequired()
                .HasMaxLength(20);

            builder.Property(a => a.DefaultAddress)
                .IsRequired();

            builder.Property(a => a.CreatedDateTime)
                .IsRequired();

            builder.Property(a => a.UpdatedDateTime)
                .IsRequired();

            //FOREIGN KEY

            //Address(1) ------------(1-) Firm
            builder.HasOne(a => a.Firm)
                .WithMany(c => c.Addresses)
                .HasForeignKey(a => a.FirmId)
                .OnDelete(DeleteBehavior.Cascade);

            //Address(1) ------------(1-) Account
            builder.HasOne(a => a.Account)
                .WithMany(acc => acc.Addresses)
                .HasForeignKey(a => a.AccountId)
                .OnDelete(DeleteBehavior.Cascade);

            //Address(1) ------|- AddressType(1)
            builder.HasOne(a => a.AddressType)
                .WithMany(c => c.Addresses)
                .HasForeignKey(d => d.AddressTypeId);

        }
    }
} 
