using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Mapping for login users: unique user name, passcode, firm and user type. The one-to-one
    /// link to Account is mapped in AccountConfiguration.
    /// </summary>
    public class UserConfiguration : IEntityTypeConfiguration<User>
    {
        public void Configure(EntityTypeBuilder<User> builder)
        {
            builder.HasKey(u => u.UserId);

            builder.Property(u => u.UserId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            builder.Property(u => u.UserName)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(u => u.Passcode)
                .IsRequired();

            builder.Property(u => u.FirmId)
                .IsRequired();

            builder.Property(u => u.UserTypeId)
                .IsRequired();

            builder.Property(u => u.ValidityTo)
                .IsRequired(false);

            builder.HasIndex(u => u.UserName)
                .IsUnique();

            //FOREIGN KEY

            //User(s) -------|- Firm(1)
            builder.HasOne(u => u.Firm)
                .WithMany()
                .HasForeignKey(u => u.FirmId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
