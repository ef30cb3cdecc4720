/*
 * Maps each transaction detail row: a required link to its Transaction, optional links to a prior
 * transaction and to the stock, work, service and output stock it concerns, plus amount, tax and
 * timestamp columns. The Stock, Work and Service links repeat those set in StockConfiguration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.DB.DbConfig;

/// <summary>
/// Entity Framework configuration for TransactionDetails entity.
/// Defines relationships to Transactions, Stock, PreTransaction, and OutputStock.
/// </summary>
public class TransactionDetailsConfiguration : IEntityTypeConfiguration<TransactionDetails>
{
    public void Configure(EntityTypeBuilder<TransactionDetails> builder)
    {
        builder.HasKey(td => td.TransactionDetailId);
        builder.Property(td => td.TransactionDetailId).IsRequired().ValueGeneratedOnAdd();
        builder.Property(td => td.TransactionId).IsRequired();
        builder.Property(td => td.PreTransactionId).IsRequired(false);
        // These foreign keys are nullable, so a detail may name any subset of stock, work and
        // output stock.
        builder.Property(td => td.StockId).IsRequired(false).HasMaxLength(50);
        builder.Property(td => td.WorkId).IsRequired(false).HasMaxLength(50);
        builder.Property(td => td.OutputStockId).IsRequired(false).HasMaxLength(50);
        builder.Property(td => td.Discount).IsRequired();
        builder.Property(td => td.Quantity).IsRequired();
        builder.Property(td => td.Rate).IsRequired();
        
        // Default tax rate for tax-free transaction details (e.g., where stock/process doesn't have tax category assigned)
        // Note: Default is 0, meaning no tax applied unless explicitly set
        builder.Property(td => td.TaxRate).IsRequired().HasDefaultValue(0.0);
        builder.Property(td => td.CreatedDateTime).IsRequired();
        builder.Property(td => td.UpdatedDateTime).IsRequired();

        // No OnDelete is set, so EF Core's convention for a required foreign key applies: deleting
        // a Transaction cascades to its details.
        builder.HasOne(td => td.Transaction)
            .WithMany(t => t.TDetails)
            .HasForeignKey(td => td.TransactionId);

        // PreTransactionId is optional, so by convention deleting that transaction sets this key
        // to null on tracked details instead of deleting them.
        builder.HasOne(td => td.PreTransaction)
            .WithMany()
            .HasForeignKey(td => td.PreTransactionId);

        builder.HasOne(td => td.Stock)
            .WithMany(s => s.StockTDetails)
            .HasForeignKey(td => td.StockId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(td => td.Work)
            .WithMany(s => s.WorkTDetails)
            .HasForeignKey(td => td.WorkId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(td => td.Service)
            .WithMany(s => s.ServiceTDetails)
            .HasForeignKey(td => td.ServiceId)
            .OnDelete(DeleteBehavior.Restrict);

        // With Restrict, an output stock can't be deleted while any detail still points to it.
        builder.HasOne(td => td.OutputStock)
            .WithMany()
            .HasForeignKey(td => td.OutputStockId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
