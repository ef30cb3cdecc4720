/*
 * Maps LinkedRecords, which pairs a parent record and a child record by string ids of up to 50
 * characters, each id acting as a foreign key in its own one-to-one relation.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BelbeRex._0.DB.DbConfig
{
    public class LinkedTransactionConfiguration : IEntityTypeConfiguration<LinkedRecords>
    {
        public void Configure(EntityTypeBuilder<LinkedRecords> builder)
        {
            builder.HasKey(lt => lt.LinkedRecordId);
            builder.Property(lt => lt.LinkedRecordId).IsRequired().ValueGeneratedOnAdd();

            builder.Property(lt => lt.ChildRecodId).IsRequired().HasMaxLength(50);

            builder.Property(lt => lt.ParentRecordId)
                  .HasMaxLength(50);


            // Both relations are one-to-one with no inverse navigation, so a given parent or child
            // record can appear in at most one LinkedRecords row.
            builder.HasOne(t => t.ParentTransaction)
                .WithOne()
                .HasForeignKey<LinkedRecords>(lt => lt.ParentRecordId);

            builder.HasOne(t => t.ChildTransaction)
                .WithOne()
                .HasForeignKey<LinkedRecords>(lt => lt.ChildRecodId);
        }
    }
}
