using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Maps chart-of-accounts entries, with a type and an optional parent account forming a tree.
    /// </summary>
    public class GLAccountConfiguration : IEntityTypeConfiguration<GLAccount>
    {
        public void Configure(EntityTypeBuilder<GLAccount> builder)
        {
            builder.HasKey(a => a.GLAccountId);
            builder.Property(a => a.GLAccountId).IsRequired().ValueGeneratedOnAdd();
            builder.Property(a => a.AccountCode).IsRequired().HasMaxLength(20);
            // Account codes are unique across all accounts, so codes must be chosen without
            // overlap even in different branches of the tree.
            builder.HasIndex(a => a.AccountCode).IsUnique();
            builder.Property(a => a.Name).IsRequired().HasMaxLength(100);
            // Whether the account is a control account is stored as a required flag.
            builder.Property(a => a.IsControlAccount).IsRequired();
            // Setup relationship with GLAccountType
            builder.HasOne(a => a.GLAccountType)
                .WithMany(t => t.GLAccounts) // One-to-Many
                .HasForeignKey(a => a.GLAccountTypeId)
                .OnDelete(DeleteBehavior.Restrict); // حماية: لا يمكن حذف النوع إذا كان مستخدماً
            // Accounts are deactivated through this flag rather than deleted.
            builder.Property(a => a.IsActive).IsRequired();

            // Setup relationship for hierarchy (Parent/Children)
            builder.HasOne(a => a.ParentAccount)
                .WithMany()
                .HasForeignKey(a => a.ParentAccountId)
                .OnDelete(DeleteBehavior.Restrict); // حماية: لا يمكن حذف حساب أب طالما له حسابات فرعية
        }
    }
}
