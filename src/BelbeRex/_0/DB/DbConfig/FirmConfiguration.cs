/*
 * Maps Firm for EF Core with a generated key, length-capped name, description and tax fields, and
 * required timestamps. It then ties five child collections (addresses, accounts, bank accounts,
 * contacts and transaction entities) to the firm through each child's FirmId.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class FirmConfiguration : IEntityTypeConfiguration<Firm>
    {
        public void Configure(EntityTypeBuilder<Firm> builder)
        {
            builder.HasKey(c => c.FirmId);
            builder.Property(c => c.FirmId).IsRequired().ValueGeneratedOnAdd();
            builder.Property(c => c.FirmName).IsRequired().HasMaxLength(200);
            // FirmDescription has no IsRequired call, so whether it may be null follows the
            // property's own CLR type.
            builder.Property(c => c.FirmDescription).HasMaxLength(1000);
            builder.Property(c => c.TaxNo).IsRequired(false).HasMaxLength(50);
            builder.Property(c => c.TaxType).IsRequired(false).HasMaxLength(50);
            builder.Property(c => c.CreatedDateTime).IsRequired();
            builder.Property(c => c.UpdatedDateTime).IsRequired();
            // Two firms cannot share the same non-null TaxNo.
            builder.HasIndex(c => c.TaxNo).IsUnique();


            //Relation
            builder.HasMany(c => c.Addresses)
              .WithOne(a => a.Firm)
              .HasForeignKey(c => c.FirmId);

            builder.HasMany(c => c.Accounts)
              .WithOne(a => a.Firm)
              .HasForeignKey(c => c.FirmId);

            builder.HasMany(c => c.BankAccounts)
              .WithOne(a => a.Firm)
              .HasForeignKey(c => c.FirmId);

            builder.HasMany(c => c.Contacts)
             .WithOne(a => a.Firm)
             .HasForeignKey(c => c.FirmId);

            // Unlike the other four relations, the child's navigation back to the firm here is
            // TransEntityByFirm, not Firm.
            builder.HasMany(c => c.TransactionEntities)
             .WithOne(a => a.TransEntityByFirm)
             .HasForeignKey(c => c.FirmId);
        }
    }
}
