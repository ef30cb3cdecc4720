/*
 * Maps the Account entity for EF Core. Configure sets the key and column rules, then links Account
 * to Firm, to User, and to its addresses, bank accounts, contacts and transaction entities. EF
 * Core calls it while building the model.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class AccountConfiguration : IEntityTypeConfiguration<Account>
    {
        /// <summary>
        /// The Address, BankAccounts and Contacts links are also configured from their own entity's
        /// side. EF Core treats each pair of navigations as one relationship, so both definitions
        /// must agree.
        /// </summary>
        public void Configure(EntityTypeBuilder<Account> builder)
        {
            builder.HasKey(a => a.AccountId);

            builder.Property(a => a.AccountId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // Optional foreign key for the one-to-one User link at the end. Because the key sits
            // on Account, a user can be tied to at most one account, and an account may have none.
            builder.Property(a => a.UserId)
                .IsRequired(false);

            // Optional, so an account need not belong to a firm.
            builder.Property(a => a.FirmId)
                .IsRequired(false);

            // FirstName is the only required name, and LastName may be null. Both are limited to
            // 100 characters.
            builder.Property(a => a.FirstName)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(a => a.LastName)
                .IsRequired(false)
                .HasMaxLength(100);

            builder.Property(a => a.DOB)
                .IsRequired(false);

            builder.Property(a => a.CreatedDateTime)
                .IsRequired();

            builder.Property(a => a.UpdatedDateTime)
                .IsRequired();

            //FOREIGN KEY

            //Account(s) -)-------(1-) Firm
            builder.HasOne(a => a.Firm)
                .WithMany(c => c.Accounts)
                .HasForeignKey(c => c.FirmId);

            //Account(1) -------|- Address(s)
            builder.HasMany(a => a.Addresses)
                .WithOne(ad => ad.Account)
                .HasForeignKey(a => a.AccountId);

            //Account(1) -------|- BankAccounts(s)
            builder.HasMany(a => a.BankAccounts)
                .WithOne(ad => ad.Account)
                .HasForeignKey(a => a.AccountId);

            //Account(1) -------|- Contacts(s)
            builder.HasMany(a => a.Contacts)
                .WithOne(a => a.Account)
                .HasForeignKey(c => c.AccountId);

            //TransEntity(1) -------|- TransactionEntity
            builder.HasMany(a => a.TransactionEntities)
                .WithOne(a => a.TransEntityByPerson)
                .HasForeignKey(c => c.AccountId);

            //Account(1) -------|- User(1)
            builder.HasOne(c => c.User)
                .WithOne(a => a.Account)
                .HasForeignKey<Account>(c => c.UserId);
        }
    }
}
