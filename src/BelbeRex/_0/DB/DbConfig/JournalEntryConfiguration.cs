using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Maps journal entry headers, which may point back to the transaction or payment that produced
    /// them.
    /// </summary>
    public class JournalEntryConfiguration : IEntityTypeConfiguration<JournalEntry>
    {
        public void Configure(EntityTypeBuilder<JournalEntry> builder)
        {
            builder.HasKey(j => j.JournalEntryId);
            builder.Property(j => j.JournalEntryId).IsRequired().ValueGeneratedOnAdd();

            // Entry date, manual flag and creation time are required on every header.
            builder.Property(j => j.EntryDate).IsRequired();
            builder.Property(j => j.IsManual).IsRequired();
            builder.Property(j => j.CreatedDateTime).IsRequired();

            // الحماية والعلاقات

            // JournalEntry to Transaction (علاقة اختيارية)
            builder.HasIndex(j => j.SourceTransactionId);
            // Setup optional relationship with DeleteBehavior.Restrict (Protection)
            builder.HasOne(j => j.SourceTransaction)
                .WithMany() // لا يوجد تنقل عكسي في Transactions
                .HasForeignKey(j => j.SourceTransactionId)
                .OnDelete(DeleteBehavior.Restrict); // حماية: لا يمكن حذف الحركة إذا كانت مرتبطة بقيد

            // JournalEntry to PaymentDetail (علاقة اختيارية)
            builder.HasIndex(j => j.SourcePaymentDetailId);
            // Setup optional relationship with DeleteBehavior.Restrict (Protection)
            builder.HasOne(j => j.SourcePaymentDetail)
                .WithMany()
                .HasForeignKey(j => j.SourcePaymentDetailId)
                .OnDelete(DeleteBehavior.Restrict); // حماية: لا يمكن حذف الدفعة إذا كانت مرتبطة بقيد
        }
    }
}
