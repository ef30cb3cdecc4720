using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Mapping for user types (roles); the name is required and unique. The link to permissions
    /// is mapped in PermissionConfiguration.
    /// </summary>
    public class UserTypeConfiguration : IEntityTypeConfiguration<UserType>
    {
        public void Configure(EntityTypeBuilder<UserType> builder)
        {
            builder.HasKey(u => u.UserTypeId);

            builder.Property(u => u.UserTypeId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            builder.Property(u => u.Name)
                .IsRequired();

            builder.Property(u => u.Description)
                .IsRequired(false);

            builder.HasIndex(u => u.Name)
                .IsUnique();

            //FOREIGN KEY

            //UserType(1) -------|- User(s)
            builder.HasMany(u => u.Users)
                .WithOne(u => u.UserType)
                .HasForeignKey(u => u.UserTypeId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
