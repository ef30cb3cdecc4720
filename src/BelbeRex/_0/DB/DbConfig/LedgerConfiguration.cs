/*
 * Maps Ledger rows onto the LedgerEntries database view and joins each row to its DocType.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class LedgerConfiguration : IEntityTypeConfiguration<Ledger>
    {
        public void Configure(EntityTypeBuilder<Ledger> builder)
        {
            // With no key, EF Core reads these rows without tracking them, so they are queried,
            // not saved.
            builder.HasNoKey();
            builder.ToView("LedgerEntries");
            builder.HasOne(e => e.DocType)
                .WithMany()
                .HasForeignKey(e => e.DocTypeId);
        }
    }
}
