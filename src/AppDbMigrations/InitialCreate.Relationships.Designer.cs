using System;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace AppDbMigrations
{
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            internal void ConfigureKeyedTableWithUniqueIndex(EntityTypeBuilder entity)
            {
                entity.Property<string>(EncodedStringTable.GetCachedString58()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<DateTime>(EncodedStringTable.GetCachedString877()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString762()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<DateTime>(EncodedStringTable.GetCachedString882()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.HasKey(EncodedStringTable.GetCachedString58());
                entity.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                entity.ToTable(EncodedStringTable.GetCachedString82());
            }

            internal void ConfigureCompositeKeyIndexedTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(EncodedStringTable.GetCachedString944()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString112()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.HasKey(EncodedStringTable.GetCachedString944(), EncodedStringTable.GetCachedString112());
                entity.HasIndex(EncodedStringTable.GetCachedString112());
                entity.ToTable(EncodedStringTable.GetCachedString91());
            }

            internal void ConfigureSecondCompositeKeyTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString120()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());
                entity.HasIndex(EncodedStringTable.GetCachedString120());
                entity.ToTable(EncodedStringTable.GetCachedString92());
            }

            internal void ConfigureThirdCompositeKeyTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(EncodedStringTable.GetCachedString140()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString131()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());
                entity.HasIndex(EncodedStringTable.GetCachedString131());
                entity.ToTable(EncodedStringTable.GetCachedString93());
            }

            internal void ConfigureFourthCompositeKeyTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(EncodedStringTable.GetCachedString945()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString150()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.HasKey(EncodedStringTable.GetCachedString945(), EncodedStringTable.GetCachedString150());
                entity.HasIndex(EncodedStringTable.GetCachedString150());
                entity.ToTable(EncodedStringTable.GetCachedString97());
            }

            internal void ConfigureCompositeKeyUnnamedSchemaTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(EncodedStringTable.GetCachedString58()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.Property<string>(EncodedStringTable.GetCachedString168()).HasColumnType(EncodedStringTable.GetCachedString197());
                entity.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());
                entity.HasIndex(EncodedStringTable.GetCachedString168());
                entity.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
            }

            internal void ConfigureCoreRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                    .WithMany(EncodedStringTable.GetCachedString86())
                    .HasForeignKey(EncodedStringTable.GetCachedString99());
                entity.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString381())
                    .WithOne(EncodedStringTable.GetCachedString382())
                    .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());
                entity.Navigation(EncodedStringTable.GetCachedString380());
                entity.Navigation(EncodedStringTable.GetCachedString381());
            }

            internal void ConfigureDependentRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString382())
                    .WithMany(EncodedStringTable.GetCachedString87())
                    .HasForeignKey(EncodedStringTable.GetCachedString55())
                    .OnDelete(DeleteBehavior.Cascade);
                entity.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString785())
                    .WithMany(EncodedStringTable.GetCachedString87())
                    .HasForeignKey(EncodedStringTable.GetCachedString103())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                    .WithMany(EncodedStringTable.GetCachedString87())
                    .HasForeignKey(EncodedStringTable.GetCachedString99())
                    .OnDelete(DeleteBehavior.Cascade);
                entity.Navigation(EncodedStringTable.GetCachedString382());
                entity.Navigation(EncodedStringTable.GetCachedString785());
                entity.Navigation(EncodedStringTable.GetCachedString380());
            }

            internal void ConfigureOptionalRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString382())
                    .WithMany(EncodedStringTable.GetCachedString88())
                    .HasForeignKey(EncodedStringTable.GetCachedString55());
                entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                    .WithMany(EncodedStringTable.GetCachedString88())
                    .HasForeignKey(EncodedStringTable.GetCachedString99());
                entity.Navigation(EncodedStringTable.GetCachedString382());
                entity.Navigation(EncodedStringTable.GetCachedString380());
            }

            internal void ConfigureSecondOptionalRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString382())
                    .WithMany(EncodedStringTable.GetCachedString89())
                    .HasForeignKey(EncodedStringTable.GetCachedString55());
                entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                    .WithMany(EncodedStringTable.GetCachedString89())
                    .HasForeignKey(EncodedStringTable.GetCachedString99());
                entity.Navigation(EncodedStringTable.GetCachedString382());
                entity.Navigation(EncodedStringTable.GetCachedString380());
            }

            internal void ConfigureSingleRelationship(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString946())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString157());
                entity.Navigation(EncodedStringTable.GetCachedString946());
            }

            internal void ConfigureLinkedRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString947())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString114())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString948())
                    .WithMany(EncodedStringTable.GetCachedString949())
                    .HasForeignKey(EncodedStringTable.GetCachedString116())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.Navigation(EncodedStringTable.GetCachedString947());
                entity.Navigation(EncodedStringTable.GetCachedString948());
            }

            internal void ConfigureMultiForeignKeyRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString782())
                    .WithMany(EncodedStringTable.GetCachedString83())
                    .HasForeignKey(EncodedStringTable.GetCachedString123())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString950())
                    .WithMany(EncodedStringTable.GetCachedString951())
                    .HasForeignKey(EncodedStringTable.GetCachedString125())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString952())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString127());
                entity.HasOne(EncodedStringTable.GetCachedString192(), EncodedStringTable.GetCachedString924())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString129())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                entity.Navigation(EncodedStringTable.GetCachedString782());
                entity.Navigation(EncodedStringTable.GetCachedString950());
                entity.Navigation(EncodedStringTable.GetCachedString952());
                entity.Navigation(EncodedStringTable.GetCachedString924());
            }

            internal void ConfigureDualRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString946())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString157());
                entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString140())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.Navigation(EncodedStringTable.GetCachedString946());
                entity.Navigation(EncodedStringTable.GetCachedString953());
            }

            internal void ConfigureMultiTargetRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString954())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString136());
                entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString955())
                    .WithMany(EncodedStringTable.GetCachedString956())
                    .HasForeignKey(EncodedStringTable.GetCachedString138())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                    .WithMany(EncodedStringTable.GetCachedString957())
                    .HasForeignKey(EncodedStringTable.GetCachedString140())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString948())
                    .WithMany(EncodedStringTable.GetCachedString958())
                    .HasForeignKey(EncodedStringTable.GetCachedString116())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString959())
                    .WithMany(EncodedStringTable.GetCachedString960())
                    .HasForeignKey(EncodedStringTable.GetCachedString112())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(EncodedStringTable.GetCachedString954());
                entity.Navigation(EncodedStringTable.GetCachedString955());
                entity.Navigation(EncodedStringTable.GetCachedString953());
                entity.Navigation(EncodedStringTable.GetCachedString948());
                entity.Navigation(EncodedStringTable.GetCachedString959());
            }

            internal void ConfigureEventRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString961())
                    .WithMany(EncodedStringTable.GetCachedString962())
                    .HasForeignKey(EncodedStringTable.GetCachedString55())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString963())
                    .WithOne(EncodedStringTable.GetCachedString90())
                    .HasForeignKey(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString145())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString964())
                    .WithMany(EncodedStringTable.GetCachedString962())
                    .HasForeignKey(EncodedStringTable.GetCachedString99())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetCachedString965())
                    .WithMany(EncodedStringTable.GetCachedString962())
                    .HasForeignKey(EncodedStringTable.GetCachedString148())
                    .OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(EncodedStringTable.GetCachedString963());
                entity.Navigation(EncodedStringTable.GetCachedString964());
                entity.Navigation(EncodedStringTable.GetCachedString961());
                entity.Navigation(EncodedStringTable.GetCachedString965());
            }

            internal void ConfigureAuditRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString966())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString152())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString967())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString154());
                entity.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString946())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString157())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString968())
                    .WithMany(EncodedStringTable.GetCachedString969())
                    .HasForeignKey(EncodedStringTable.GetCachedString160())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString947())
                    .WithMany(EncodedStringTable.GetCachedString970())
                    .HasForeignKey(EncodedStringTable.GetCachedString114())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString971())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString163());
                entity.Navigation(EncodedStringTable.GetCachedString966());
                entity.Navigation(EncodedStringTable.GetCachedString967());
                entity.Navigation(EncodedStringTable.GetCachedString946());
                entity.Navigation(EncodedStringTable.GetCachedString968());
                entity.Navigation(EncodedStringTable.GetCachedString947());
                entity.Navigation(EncodedStringTable.GetCachedString971());
            }

            internal void ConfigureRequiredParentRelationship(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString99())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57())
                    .WithMany(EncodedStringTable.GetCachedString84())
                    .HasForeignKey(EncodedStringTable.GetCachedString58())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.Navigation(EncodedStringTable.GetCachedString380());
                entity.Navigation(EncodedStringTable.GetCachedString57());
            }

            internal void ConfigureCrossRequiredRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString183(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString944())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString190(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString112())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void ConfigureCrossRelationshipsTwo(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString190(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString138())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString183(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString120())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void ConfigureCrossRelationshipsThree(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString190(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString140())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString183(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString131())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void ConfigureDoubleTargetRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString191(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString150())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString191(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString945())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
            }

            internal void ConfigureReverseRequiredRelationships(EntityTypeBuilder entity)
            {
                entity.HasOne(EncodedStringTable.GetCachedString182(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString168())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                entity.HasOne(EncodedStringTable.GetCachedString194(), null)
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString58())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void ConfigureNavigationsGroupOne(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString87());
                entity.Navigation(EncodedStringTable.GetCachedString88());
                entity.Navigation(EncodedStringTable.GetCachedString89());
                entity.Navigation(EncodedStringTable.GetCachedString962());
            }

            internal void ConfigureNavigationSingle(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString90());
            }

            internal void ConfigureNavigationSingleTwo(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString87());
            }

            internal void ConfigureNavigationsGroupTwo(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString86());
                entity.Navigation(EncodedStringTable.GetCachedString87());
                entity.Navigation(EncodedStringTable.GetCachedString88());
                entity.Navigation(EncodedStringTable.GetCachedString89());
                entity.Navigation(EncodedStringTable.GetCachedString962());
            }

            internal void ConfigureNavigationsGroupThree(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString951());
                entity.Navigation(EncodedStringTable.GetCachedString956());
                entity.Navigation(EncodedStringTable.GetCachedString957());
                entity.Navigation(EncodedStringTable.GetCachedString960());
            }

            internal void ConfigureNavigationSingleThree(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString83());
            }

            internal void ConfigureNavigationSingleFour(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString962());
            }

            internal void ConfigureNavigationPairA(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString969());
                entity.Navigation(EncodedStringTable.GetCachedString970());
            }

            internal void ConfigureNavigationPairB(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString949());
                entity.Navigation(EncodedStringTable.GetCachedString958());
            }

            internal void ConfigureNavigationSingleFive(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString382());
            }

            internal void ConfigureNavigationSingleSix(EntityTypeBuilder entity)
            {
                entity.Navigation(EncodedStringTable.GetCachedString84());
            }
        }
    }
}
