/*
 * Maps the TransactionEntity table for Entity Framework Core: its generated key, optional name,
 * description and category columns, and required timestamps. It links each entity to an account
 * and to a firm, each owning a TransactionEntities collection. It also gives many-to-many links to
 * stocks, works and services. Every foreign key here uses Restrict, so the parent rows cannot be
 * deleted while entities still refer to them.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig;

public class PartyEntityConfiguration : IEntityTypeConfiguration<TransactionEntity>
{
    public void Configure(EntityTypeBuilder<TransactionEntity> builder)
    {
        // The database generates TransEntityId on insert, so new entities leave it at its default
        // value.
        builder.HasKey(p => p.TransEntityId);

        builder.Property(p => p.TransEntityId)
               .IsRequired()
               .ValueGeneratedOnAdd();

        // TransEntityName (optional)
        builder.Property(p => p.TransEntityName)
               .IsRequired(false)  // Make it optional
               .HasMaxLength(200);

        // Description
        builder.Property(p => p.TransEntityDescription)
               .IsRequired(false)
               .HasMaxLength(1000);

        // Nullable so an entity can be saved with no category; the relationship at the end of this
        // method uses this column as its key.
        builder.Property(p => p.TransactionCategoryId)
               .IsRequired(false);

        // CreatedDateTime
        builder.Property(p => p.CreatedDateTime)
               .IsRequired();

        // UpdatedDateTime
        builder.Property(p => p.UpdatedDateTime)
               .IsRequired();

        // With Restrict, deleting an account that still has entities pointing at it is rejected
        // instead of removing those entities.
        builder
            .HasOne(p => p.TransEntityByPerson)
            .WithMany(a => a.TransactionEntities)
            .HasForeignKey(p => p.AccountId)
            // Prevent cascade delete to avoid SQLite multiple cascade paths error
            .OnDelete(DeleteBehavior.Restrict);

        builder
           .HasOne(p => p.TransEntityByFirm)
           .WithMany(a => a.TransactionEntities)
           .HasForeignKey(p => p.FirmId)
           // Prevent cascade delete to avoid SQLite multiple cascade paths error
           .OnDelete(DeleteBehavior.Restrict);

        // With no join entity given, EF Core builds a join table by convention for each of these
        // three many-to-many links.
        builder
            .HasMany(p => p.Stocks)
            .WithMany(a => a.Suppliers);

        builder
            .HasMany(p => p.Works)
            .WithMany(a => a.Jobbers);

        builder
            .HasMany(p => p.Services)
            .WithMany(a => a.Servicers);

        // Explicit transaction category definition
        builder.HasOne(p => p.TransactionCategory)
               .WithMany(itc => itc.TransactionEntities)
               .HasForeignKey(p => p.TransactionCategoryId)
               // Prevent cascade delete to avoid SQLite multiple cascade paths error
               .OnDelete(DeleteBehavior.Restrict);

    }
};
