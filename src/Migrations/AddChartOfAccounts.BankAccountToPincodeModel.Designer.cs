using System;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#nullable disable

namespace Migrations
{
    public partial class AddChartOfAccounts : Migration
    {
        private sealed partial class EntityConfigurations
        {
#if ADDCHARTOFACCOUNTS_OTHER_BLOCKS
            // Another schema's blocks under the names BuildTargetModel gives the AdjustmentTaxAllocation,
            // AppConfig and BackupSettings entities: kept out of the build; the built copies are in
            // AddChartOfAccounts.AccountAndStockToUserModel.Designer.cs.
            internal void ConfigureAccountOpeningBalance(EntityTypeBuilder entity)
            {
                    entity.Property<string>("AccountId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<double>("Balance")
                        .HasColumnType("REAL");

                    entity.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    entity.Property<double>("CurrentBalance")
                        .HasColumnType("REAL");

                    entity.Property<string>("GroupName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.HasKey("AccountId");

                    entity.HasIndex("GroupName");

                    entity.ToTable("ChargeHeads");
            }

            internal void ConfigureAccountType(EntityTypeBuilder entity)
            {
                    entity.Property<string>("GroupId")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>("GroupingKey")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    entity.HasKey("GroupId");

                    entity.ToTable("ChargeHeadGroupings");
            }

            internal void ConfigureAccountGroup(EntityTypeBuilder entity)
            {
                    entity.Property<int>("LedgerID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    entity.Property<DateTime?>("ChequeClearanceDate")
                        .HasColumnType("TEXT");

                    entity.Property<string>("ChequeNo")
                        .HasColumnType("TEXT");

                    entity.Property<string>("Credit")
                        .HasColumnType("TEXT");

                    entity.Property<string>("Debit")
                        .HasColumnType("TEXT");

                    entity.Property<string>("Desc")
                        .HasColumnType("TEXT");

                    entity.Property<string>("EntryType")
                        .HasColumnType("TEXT");

                    entity.Property<int>("FinancialYear")
                        .HasColumnType("INTEGER");

                    entity.Property<bool>("InclTax")
                        .HasColumnType("INTEGER");

                    entity.Property<int>("IsVoucher")
                        .HasColumnType("INTEGER");

                    entity.HasKey("LedgerID");

                    entity.ToTable("KitchenCashBook");
            }
#endif

            internal void ConfigureJournalEntry(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.jnv())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jnw())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjx())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjw())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjy())
                        .HasColumnType("TEXT");

                    entity.Property<bool>(EncodedStringTable.jnx())
                        .HasColumnType("INTEGER");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.jnv());

                    entity.HasIndex(EncodedStringTable.GetCachedString55());

                    entity.HasIndex(EncodedStringTable.GetCachedString99());

                    entity.ToTable(EncodedStringTable.GetCachedString88());
            }

            internal void ConfigureJournalLine(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.jny())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjv())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jnz())
                        .HasMaxLength(15)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.jny());

                    entity.HasIndex(EncodedStringTable.GetCachedString55());

                    entity.HasIndex(EncodedStringTable.GetCachedString99());

                    entity.ToTable(EncodedStringTable.GetCachedString89());
            }

            internal void ConfigureTaxRate(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString246())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString247())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jis())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString235())
                        .HasColumnType("TEXT");

                    entity.Property<int>(EncodedStringTable.joa())
                        .HasColumnType("INTEGER");

                    entity.Property<bool>(EncodedStringTable.job())
                        .HasColumnType("INTEGER");

                    entity.Property<int?>(EncodedStringTable.joc())
                        .HasColumnType("INTEGER");

                    entity.Property<int>(EncodedStringTable.jod())
                        .HasColumnType("INTEGER");

                    entity.Property<bool>(EncodedStringTable.GetCachedString205())
                        .HasColumnType("INTEGER");

                    entity.Property<string>(EncodedStringTable.jnk())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.GetCachedString157());

                    entity.ToTable(EncodedStringTable.GetCachedString74());
            }

            internal void ConfigureUnitPriceList(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjl())
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.joe())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jof())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jnh())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    entity.Property<int?>(EncodedStringTable.jjo())
                        .HasMaxLength(50)
                        .HasColumnType("INTEGER");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.GetCachedString99());

                    entity.HasIndex(EncodedStringTable.GetCachedString110())
                        .IsUnique();

                    entity.ToTable(EncodedStringTable.GetCachedString75());
            }

            internal void ConfigureCompanySettings(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.GetCachedString263())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString253())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString255())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<bool>(EncodedStringTable.GetCachedString62())
                        .HasColumnType("INTEGER");

                    entity.Property<bool>(EncodedStringTable.jrw())
                        .HasColumnType("INTEGER");

                    entity.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString257())
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.GetCachedString263());

                    entity.HasIndex(EncodedStringTable.GetCachedString253())
                        .IsUnique();

                    entity.HasIndex(EncodedStringTable.GetCachedString255());

                    entity.HasIndex(EncodedStringTable.GetCachedString257());

                    entity.ToTable(EncodedStringTable.GetCachedString250());
            }

            internal void ConfigureCurrency(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.GetCachedString255())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    entity.Property<int>(EncodedStringTable.jrx())
                        .HasColumnType("INTEGER");

                    entity.HasKey(EncodedStringTable.GetCachedString255());

                    entity.ToTable(EncodedStringTable.GetCachedString248());
            }

            internal void ConfigureAuditRecord(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.GetCachedString265())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jis())
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jry())
                        .HasColumnType("TEXT");

                    entity.Property<bool>(EncodedStringTable.jrz())
                        .HasColumnType("INTEGER");

                    entity.Property<string>(EncodedStringTable.GetCachedString259())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString261())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.GetCachedString265());

                    entity.HasIndex(EncodedStringTable.GetCachedString259());

                    entity.HasIndex(EncodedStringTable.GetCachedString261());

                    entity.ToTable(EncodedStringTable.GetCachedString249());
            }

            internal void ConfigureExchangeRate(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.jsa())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<double>(EncodedStringTable.jja())
                        .HasColumnType("REAL");

                    entity.Property<double>(EncodedStringTable.jiz())
                        .HasColumnType("REAL");

                    entity.Property<string>(EncodedStringTable.GetCachedString263())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString265())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jsb())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString267())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.jsa());

                    entity.HasIndex(EncodedStringTable.GetCachedString263());

                    entity.HasIndex(EncodedStringTable.GetCachedString265());

                    entity.HasIndex(EncodedStringTable.GetCachedString267());

                    entity.ToTable(EncodedStringTable.GetCachedString251());
            }

            internal void ConfigureAccountBalanceView(EntityTypeBuilder entity)
            {
                    entity.Property<double>(EncodedStringTable.jja())
                        .HasColumnType("REAL");

                    entity.Property<DateTime>(EncodedStringTable.jgt())
                        .HasColumnType("TEXT");

                    entity.Property<double>(EncodedStringTable.jiz())
                        .HasColumnType("REAL");

                    entity.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jiy())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<string>("LedgerID")
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jix())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString160())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType("TEXT");

                    entity.Property<int>(EncodedStringTable.GetCachedString243())
                        .HasColumnType("INTEGER");

                    entity.HasIndex(EncodedStringTable.GetCachedString157());

                    entity.ToTable((string)null);

                    entity.ToView(EncodedStringTable.jog(), (string)null);
            }

            internal void ConfigureCustomer(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.joh())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<double>(EncodedStringTable.jiw())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("REAL")
                        .HasDefaultValue(0.0);

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jis())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    entity.Property<int>(EncodedStringTable.joi())
                        .HasColumnType("INTEGER");

                    entity.Property<DateTime>(EncodedStringTable.joj())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jok())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    entity.Property<string>("GroupName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.joh());

                    entity.HasIndex(EncodedStringTable.GetCachedString114());

                    entity.HasIndex("GroupName");

                    entity.ToTable(EncodedStringTable.GetCachedString95());
            }

            internal void ConfigureFiscalPeriod(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjm())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jis())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jol())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jni())
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.GetCachedString168());

                    entity.HasIndex(EncodedStringTable.GetCachedString118())
                        .IsUnique();

                    entity.ToTable(EncodedStringTable.GetCachedString76());
            }

            internal void ConfigureReportCategory(EntityTypeBuilder entity)
            {
                    entity.Property<string>(EncodedStringTable.jqy())
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    entity.Property<DateTime>(EncodedStringTable.jqz())
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjr())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjs())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.Property<string>(EncodedStringTable.jjt())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    entity.HasKey(EncodedStringTable.jqy());

                    entity.ToTable(EncodedStringTable.GetCachedString215());
            }
        }
    }
}
