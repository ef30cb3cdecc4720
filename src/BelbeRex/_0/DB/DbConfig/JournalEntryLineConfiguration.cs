using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    /// <summary>
    /// Maps journal entry lines; each line belongs to one header and posts to one account.
    /// </summary>
    public class JournalEntryLineConfiguration : IEntityTypeConfiguration<JournalEntryLine>
    {
        public void Configure(EntityTypeBuilder<JournalEntryLine> builder)
        {
            builder.HasKey(l => l.JournalEntryLineId);
            builder.Property(l => l.JournalEntryLineId).IsRequired().ValueGeneratedOnAdd();

            // Both amounts are required, so a line that posts only one side stores zero on the
            // other rather than null.
            builder.Property(l => l.Debit).IsRequired();
            builder.Property(l => l.Credit).IsRequired();

            // Performance Indexes (Foreign Keys)
            builder.HasIndex(l => l.GLAccountId);
            // The party is optional; lines without a party keep this column null.
            builder.HasIndex(l => l.PartyId);

            // Setup relationship to JournalEntry (Header) - Cascade Delete is mandatory here
            builder.HasOne(l => l.JournalEntry)
                .WithMany(j => j.Lines)
                .HasForeignKey(l => l.JournalEntryId)
                .OnDelete(DeleteBehavior.Cascade); // MANDATORY: If Entry is deleted, Lines must go.

            // Setup relationship to GLAccount - Protection (Restrict is necessary)
            builder.HasOne(l => l.GLAccount)
                .WithMany(a => a.JournalEntryLines)
                .HasForeignKey(l => l.GLAccountId)
                .OnDelete(DeleteBehavior.Restrict);

            // Setup relationship to Party (Optional FK - Protection is necessary)
            builder.HasOne(l => l.Party)
                .WithMany() // لا يوجد تنقل عكسي في TransactionEntity
                .HasForeignKey(l => l.PartyId)
                .OnDelete(DeleteBehavior.Restrict); // حماية: لا يمكن حذف الجهة إذا كانت مرتبطة بسطر قيد هنا.
        }
    }
}
