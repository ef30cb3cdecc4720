/*
 * Maps StockLedger rows onto the StockLedgerView database view and links each row to its DocType
 * by DocTypeId and to its Stock by StockId.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class StockLedgerConfiguration : IEntityTypeConfiguration<StockLedger>
    {
        public void Configure(EntityTypeBuilder<StockLedger> builder)
        {
            // Without a key, EF Core does not track these rows, so they are only queried, never
            // saved.
            builder.HasNoKey();
            builder.ToView("StockLedgerView");
            builder.HasOne(e => e.DocType)
                .WithMany()
                .HasForeignKey(e => e.DocTypeId);
            builder.HasOne(e => e.Stock)
                .WithMany()
                .HasForeignKey(e => e.StockId);
        }
    }
}
