/*
 * Maps Permission rows with a generated key, required key, name and category text, and a unique
 * PermissionKey. Permissions link many-to-many to user types through an explicit
 * UserTypePermissions join table. That table has shadow UserTypeId and PermissionId foreign keys
 * and no entity class of its own.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig;

public class PermissionConfiguration : IEntityTypeConfiguration<Permission>
{
    public void Configure(EntityTypeBuilder<Permission> builder)
    {
        builder.HasKey(p => p.PermissionId);

        builder.Property(p => p.PermissionId)
               .IsRequired()
               .ValueGeneratedOnAdd();

        // PermissionKey
        builder.Property(p => p.PermissionKey)
               .IsRequired()
               .HasMaxLength(100);

        // PermissionName
        builder.Property(p => p.PermissionName)
               .IsRequired()
               .HasMaxLength(200);

        // Category
        builder.Property(p => p.Category)
               .IsRequired()
               .HasMaxLength(100);

        // Description
        builder.Property(p => p.Description)
               .IsRequired(false);

        // CreatedDateTime
        builder.Property(p => p.CreatedDateTime)
               .IsRequired();

        // UpdatedDateTime
        builder.Property(p => p.UpdatedDateTime)
               .IsRequired();

        // Unique index on PermissionKey
        builder.HasIndex(p => p.PermissionKey)
               .IsUnique();

        // The join is named "UserTypePermission" and stored as UserTypePermissions, with its
        // foreign key columns set by name in the two lambdas.
        builder
            .HasMany(p => p.UserTypes)
            .WithMany(ut => ut.Permissions)
            .UsingEntity(
                "UserTypePermission",
                l => l.HasOne(typeof(UserType)).WithMany().HasForeignKey("UserTypeId"),
                r => r.HasOne(typeof(Permission)).WithMany().HasForeignKey("PermissionId"),
                j =>
                {
                    // The composite key lets each user type and permission pair appear only once,
                    // so granting the same permission twice to a type fails on save.
                    j.HasKey("UserTypeId", "PermissionId");
                    j.ToTable("UserTypePermissions");
                });
    }
}
