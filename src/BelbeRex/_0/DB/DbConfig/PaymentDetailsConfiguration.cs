using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig;

/// <summary>
/// Maps payment records, each tied to one transaction and optionally to a receiving account.
/// </summary>
public class PaymentDetailsConfiguration : IEntityTypeConfiguration<PaymentDetails>
{
    public void Configure(EntityTypeBuilder<PaymentDetails> builder)
    {
        builder.HasKey(pd => pd.PaymentDetailId);

        builder.Property(pd => pd.PaymentDetailId)
               .IsRequired()
               .ValueGeneratedOnAdd();

        // Required foreign key: every payment must reference an existing transaction, and that
        // transaction cannot be deleted while payments remain.
        builder.Property(pd => pd.TransactionId)
               .IsRequired();

        builder.Property(pd => pd.Description)
               .IsRequired(false)
               .HasMaxLength(255);

        builder.Property(pd => pd.PayDate)
               .IsRequired();

        // The database default of 0 applies only when EF Core leaves the column out of the insert.
        builder.Property(pd => pd.Amount)
               .IsRequired()
               .HasDefaultValue(0);

        builder.Property(pd => pd.ReferenceDetails)
               .IsRequired(false)
               .HasMaxLength(255);

        // Nullable so a payment can be saved before or without a receiver; a null ReceiverId skips
        // the Restrict check.
        builder.Property(pd => pd.ReceiverId)
               .IsRequired(false);

        builder.Property(pd => pd.Mode)
               .IsRequired();

        // --- Relationships ---
        builder.HasOne(pd => pd.Transaction)
               .WithMany() // assuming Transactions has no referenced collection of PaymentDetails
               .HasForeignKey(pd => pd.TransactionId)
               // Prevent cascade delete to avoid SQLite multiple cascade paths error
               .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(pd => pd.Receiver)
               .WithMany() // assuming Accounts has no referenced collection of PaymentDetails
               .HasForeignKey(pd => pd.ReceiverId)
               // Prevent cascade delete to avoid SQLite multiple cascade paths error
               .OnDelete(DeleteBehavior.Restrict);
    }
}
