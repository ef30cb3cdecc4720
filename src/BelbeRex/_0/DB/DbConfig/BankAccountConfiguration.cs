/*
 * Maps bank account rows that can belong to an account or a firm. The Account link is also
 * configured from the Account side.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class BankAccountConfiguration : IEntityTypeConfiguration<BankAccounts>
    {
        public void Configure(EntityTypeBuilder<BankAccounts> builder)
        {
            builder.HasKey(e => e.BankAccountId);

            builder.Property(e => e.BankAccountId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // BankName, AccountName and AccountNo are required but have no length limit, so they
            // get the provider's default text type. IFSC may be null. Whether AccountId and FirmId
            // are required is inferred from their property types.
            builder.Property(e => e.BankName).IsRequired();

            builder.Property(e => e.AccountName).IsRequired();

            builder.Property(e => e.AccountNo).IsRequired();

            builder.Property(e => e.IFSC).IsRequired(false);

            //FOREIGN KEY

            //BankAccount(-|------- (1) Account
            builder.HasOne(e => e.Account)
                .WithMany(a => a.BankAccounts)
                .HasForeignKey(e => e.AccountId);

            //BankAccount(-|------- (1) Firm
            builder.HasOne(e => e.Firm)
                .WithMany(f => f.BankAccounts)
                .HasForeignKey(e => e.FirmId);
        }
    }
}
