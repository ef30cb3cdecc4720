/*
 * Maps contacts owned by an account or a firm, both optional. Each contact has a required name of
 * up to 100 characters and length caps on email and phone.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class ContactsConfiguration : IEntityTypeConfiguration<Contacts>
    {
        public void Configure(EntityTypeBuilder<Contacts> builder)
        {
            builder.HasKey(c => c.ContactId);

            builder.Property(c => c.ContactId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // No OnDelete is set on the links below, so EF Core's default for optional
            // relationships applies when the owning firm or account is deleted.
            builder.Property(a => a.FirmId)
                .IsRequired(false);

            builder.Property(a => a.AccountId)
                .IsRequired(false);

            builder.Property(c => c.ContactName)
                .IsRequired()
                .HasMaxLength(100);

            // Only a maximum length is set here, so whether Email and PhoneNumber may be null
            // follows their property types. A phone number longer than 15 characters won't fit its
            // column.
            builder.Property(c => c.Email)
                .HasMaxLength(100);

            builder.Property(c => c.PhoneNumber)
                .HasMaxLength(15);

            //FOREIGN KEY

            //Contact(1|--------1) Account
            builder.HasOne(a => a.Account)
                .WithMany(c => c.Contacts)
                .HasForeignKey(c => c.AccountId);

            //Contact(1|--------1) Firm
            builder.HasOne(a => a.Firm)
                .WithMany(c => c.Contacts)
                .HasForeignKey(c => c.FirmId);
        }
    }
} 
