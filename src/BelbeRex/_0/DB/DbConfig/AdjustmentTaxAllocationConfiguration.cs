/*
 * Maps AdjustmentTaxAllocation rows. Each row ties a required tax rate and allocated amount to
 * exactly one transaction.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class AdjustmentTaxAllocationConfiguration : IEntityTypeConfiguration<AdjustmentTaxAllocation>
    {
        public void Configure(EntityTypeBuilder<AdjustmentTaxAllocation> builder)
        {
            builder.HasKey(a => a.AdjustmentTaxAllocationId);

            builder.Property(a => a.AdjustmentTaxAllocationId)
                .IsRequired()
                .ValueGeneratedOnAdd();

            // Required foreign key. Because of the cascade below, a hard delete of the transaction
            // removes its allocations. Setting Transactions.IsDeleted leaves them in place.
            builder.Property(a => a.TransactionId)
                .IsRequired();

            builder.Property(a => a.TaxRate)
                .IsRequired();

            builder.Property(a => a.AllocatedAmount)
                .IsRequired();

            builder.Property(a => a.CreatedDateTime)
                .IsRequired();

            // FOREIGN KEY
            //AdjustmentTaxAllocation(1) ------|- Transactions(1)
            builder.HasOne(a => a.Transaction)
                .WithMany(t => t.AdjustmentTaxAllocations)
                .HasForeignKey(a => a.TransactionId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
