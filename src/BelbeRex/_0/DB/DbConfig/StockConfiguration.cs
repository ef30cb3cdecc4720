/*
 * Maps the Stock entity for Entity Framework Core: a generated key, required and optional columns,
 * three many-to-many links kept in named join tables with no class of their own, and one-to-many
 * links to transaction details, unit, category, a reference stock and a reference job. All
 * one-to-many links here use Restrict, so deleting a Stock never cascades to other rows.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.DB.DbConfig;

public class StockConfiguration : IEntityTypeConfiguration<Stock>
{
    public void Configure(EntityTypeBuilder<Stock> builder)
    {
        builder.HasKey(s => s.StockId);
        // The key is generated on insert, so new stocks are added with StockId left at its
        // default.
        builder.Property(s => s.StockId).IsRequired().ValueGeneratedOnAdd();
        builder.Property(s => s.SerialNo).IsRequired(false);
        builder.Property(s => s.Description).IsRequired().HasMaxLength(200);
        builder.Property(s => s.Rate).IsRequired();
        builder.Property(s => s.CreatedDateTime).IsRequired();
        builder.Property(s => s.UpdatedDateTime).IsRequired();
        builder.Property(s => s.ReferenceStockId).IsRequired(false);
        builder.Property(s => s.ReferenceJobId).IsRequired(false);

        // Dictionary<string, object> makes the join table a shared-type entity; the first lambda
        // sets its foreign key to TransactionEntity, the second to Stock, and the strings become
        // its column names.
        builder.HasMany(s => s.Suppliers)
            .WithMany(p => p.Stocks)
            .UsingEntity<Dictionary<string, object>>("SupplierStock",
                j => j.HasOne<TransactionEntity>().WithMany().HasForeignKey("StockId"),
                j => j.HasOne<Stock>().WithMany().HasForeignKey("SupplierId"));

        builder.HasMany(s => s.Jobbers)
            .WithMany(p => p.Works)
            .UsingEntity<Dictionary<string, object>>("JobberWork",
                j => j.HasOne<TransactionEntity>().WithMany().HasForeignKey("WorkId"),
                j => j.HasOne<Stock>().WithMany().HasForeignKey("JobberId"));

        builder.HasMany(s => s.Servicers)
            .WithMany(p => p.Services)
            .UsingEntity<Dictionary<string, object>>("ServicerService",
                j => j.HasOne<TransactionEntity>().WithMany().HasForeignKey("ServiceId"),
                j => j.HasOne<Stock>().WithMany().HasForeignKey("ServicerId"));

        // These three links are also configured from the TransactionDetails side, which must keep
        // the same foreign key and Restrict setting.
        builder.HasMany(s => s.StockTDetails)
            .WithOne(p => p.Stock)
            .HasForeignKey(p => p.StockId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasMany(s => s.WorkTDetails)
            .WithOne(p => p.Work)
            .HasForeignKey(p => p.WorkId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasMany(s => s.ServiceTDetails)
            .WithOne(p => p.Service)
            .HasForeignKey(p => p.ServiceId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(s => s.Unit)
            .WithMany()
            .HasForeignKey(p => p.UnitId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(s => s.Category)
            .WithMany(c => c.Stocks)
            .HasForeignKey(p => p.CategoryId)
            .OnDelete(DeleteBehavior.Restrict);

        // DerivedStocks holds stocks whose ReferenceStockId points here; a referenced stock can't
        // be deleted while such stocks remain.
        builder.HasOne(s => s.ReferenceStock)
            .WithMany(c => c.DerivedStocks)
            .HasForeignKey(p => p.ReferenceStockId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(s => s.ReferenceJob)
            .WithMany()
            .HasForeignKey(p => p.ReferenceJobId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
