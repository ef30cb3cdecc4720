using System;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations
{
    public partial class AddChartOfAccounts : Migration
    {
        private sealed partial class EntityConfigurations
        {
            // The one instance whose methods BuildTargetModel passes to modelBuilder.Entity.
            internal static readonly EntityConfigurations EntityConfigurations2 = new EntityConfigurations();

            // First-pass entity blocks of this target model. The migration after this one changes
            // only DocTypes, so these are the same blocks as in AddDocNumberFormat.Designer.cs.
            internal void ConfigureUniqueCodeTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString55()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime?>(EncodedStringTable.GetCachedString876()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString877()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString878()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString54()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.HasIndex(EncodedStringTable.GetCachedString54()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString86());
            }

            internal void ConfigureMultiIndexTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString145()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString103()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString199()).HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString785()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString198()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString881()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString786()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString196()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString787()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString788()).IsRequired().HasMaxLength(20).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString145());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString103());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.ToTable(EncodedStringTable.GetCachedString87());
            }

            internal void ConfigureBasicTable(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString103()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString103());
                b.ToTable(EncodedStringTable.GetCachedString72());
            }

            internal void ConfigureAccountOpeningBalance(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString980()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString981()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString239()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString980());
                b.HasIndex(EncodedStringTable.GetCachedString116());
                b.ToTable(EncodedStringTable.GetCachedString236());
            }

            internal void ConfigureAccountType(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString971()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString972()).IsRequired().HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString971());
                b.ToTable(EncodedStringTable.GetCachedString203());
            }

            internal void ConfigureAccountGroup(EntityTypeBuilder b)
            {
                b.Property<int>(EncodedStringTable.GetCachedString883()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString884()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString885()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString886()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString887()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString888()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString889()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString890()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime?>(EncodedStringTable.GetCachedString891()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString892()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.HasKey(EncodedStringTable.GetCachedString883());
                b.ToTable(EncodedStringTable.GetCachedString73());
            }

            internal void ConfigureAccountEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString140()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString123()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString217()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString218()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString222()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString228()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString125()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString911()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString912()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString913()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString127()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString129()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString226()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString223()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString225()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString914()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString140());
                b.HasIndex(EncodedStringTable.GetCachedString123());
                b.HasIndex(EncodedStringTable.GetCachedString228());
                b.HasIndex(EncodedStringTable.GetCachedString125());
                b.HasIndex(EncodedStringTable.GetCachedString127());
                b.HasIndex(EncodedStringTable.GetCachedString129());
                b.ToTable(EncodedStringTable.GetCachedString83());
            }

            internal void ConfigureUniqueCodeEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString817()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString915()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool?>(EncodedStringTable.GetCachedString916()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString224()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString218()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString222()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<int>(EncodedStringTable.GetCachedString917()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString226()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString223()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString225()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.HasKey(EncodedStringTable.GetCachedString817());
                b.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString77());
            }

            internal void ConfigureAccountBalanceView2(EntityTypeBuilder b)
            {
                b.Property<double>(EncodedStringTable.GetCachedString768()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString709()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString767()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString157()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString766()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString883()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString918()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString919()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString765()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString920()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<double>(EncodedStringTable.GetCachedString921()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString140()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString922()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasIndex(EncodedStringTable.GetCachedString157());
                b.HasIndex(EncodedStringTable.GetCachedString140());
                b.ToTable((string)null);
                b.ToView(EncodedStringTable.GetCachedString923(), (string)null);
            }

            internal void ConfigureCodedEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString127()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString924()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString925()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString133()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString239()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString127());
                b.HasIndex(EncodedStringTable.GetCachedString133()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString78());
            }

            internal void ConfigureDatedEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString984()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString985()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime?>(EncodedStringTable.GetCachedString986()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString127()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString239()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.HasKey(EncodedStringTable.GetCachedString984());
                b.HasIndex(EncodedStringTable.GetCachedString127());
                b.ToTable(EncodedStringTable.GetCachedString240());
            }

            internal void ConfigureSimpleEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString926()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString927()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString928()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString926());
                b.ToTable(EncodedStringTable.GetCachedString79());
            }

            internal void ConfigureIndexedEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString148()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString901()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString148());
                b.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString80());
            }

            internal void ConfigureLedgerEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString929()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString930()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString219()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString136()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString762()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString140()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString239()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString234()).HasDefaultValue(0.0);
                b.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString112()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString929());
                b.HasIndex(EncodedStringTable.GetCachedString219());
                b.HasIndex(EncodedStringTable.GetCachedString136());
                b.HasIndex(EncodedStringTable.GetCachedString138());
                b.HasIndex(EncodedStringTable.GetCachedString140());
                b.HasIndex(EncodedStringTable.GetCachedString116());
                b.HasIndex(EncodedStringTable.GetCachedString112());
                b.ToTable(EncodedStringTable.GetCachedString96());
            }

            internal void ConfigureDocumentEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString848()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString931()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString932()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString933()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString148()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString848());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.HasIndex(EncodedStringTable.GetCachedString148());
                b.ToTable(EncodedStringTable.GetCachedString90());
            }

            internal void ConfigureTransactionEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString865()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString152()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString154()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString934()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString233()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString156()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString157()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString935()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString936()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString160()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString114()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString163()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString243()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString202()).HasDefaultValue(0);
                b.Property<double>(EncodedStringTable.GetCachedString937()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString865());
                b.HasIndex(EncodedStringTable.GetCachedString152());
                b.HasIndex(EncodedStringTable.GetCachedString154());
                b.HasIndex(EncodedStringTable.GetCachedString157());
                b.HasIndex(EncodedStringTable.GetCachedString160());
                b.HasIndex(EncodedStringTable.GetCachedString114());
                b.HasIndex(EncodedStringTable.GetCachedString163());
                b.HasIndex(EncodedStringTable.GetCachedString243()).IsUnique();
                b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString94());
            }

            internal void ConfigureCategoryEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString129()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString938()).IsRequired().HasMaxLength(10).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString129());
                b.ToTable(EncodedStringTable.GetCachedString81());
            }

            internal void ConfigureEntryEntity(EntityTypeBuilder b)
            {
                b.Property<string>(EncodedStringTable.GetCachedString54()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString939()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString56()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString58()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString940()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime?>(EncodedStringTable.GetCachedString941()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString54());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.HasIndex(EncodedStringTable.GetCachedString56()).IsUnique();
                b.HasIndex(EncodedStringTable.GetCachedString58());
                b.ToTable(EncodedStringTable.GetCachedString84());
            }
        }
    }
}
