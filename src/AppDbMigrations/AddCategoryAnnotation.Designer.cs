using System;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace AppDbMigrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20260530140000_AddCategoryAnnotationToStockCategory")]
    public class AddCategoryAnnotation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "Category",
                table: "InventarioArticulos",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DeletionStatus",
                table: "InventarioArticulos",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<bool>(
                name: "FlagIsChecked",
                table: "InventarioArticulos",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "FlagIsChecked",
                table: "InventarioArticulos");

            migrationBuilder.DropColumn(
                name: "DeletionStatus",
                table: "InventarioArticulos");

            migrationBuilder.DropColumn(
                name: "Category",
                table: "InventarioArticulos");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.25");

            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(EncodedStringTable.GetModelString878())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString879())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString880())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString881())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString54())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString86());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetModelString883())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetModelString788())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString790())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString145());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString103());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString87());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString884())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString103());

                    b.ToTable(EncodedStringTable.GetCachedString72());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString204(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString973())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString974())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString973());

                    b.ToTable(EncodedStringTable.GetCachedString203());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
                {
                    b.Property<int>(EncodedStringTable.GetModelString885())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetModelString886())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString887())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString888())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString889())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString890())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetModelString891())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(EncodedStringTable.GetModelString892())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(EncodedStringTable.GetModelString893())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetModelString894())
                        .HasColumnType("INTEGER");

                    b.HasKey(EncodedStringTable.GetModelString885());

                    b.ToTable(EncodedStringTable.GetCachedString73());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString895())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString896())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString793())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString792())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString794())
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetModelString897())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString895());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString88());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString898())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString791())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString899())
                        .HasMaxLength(15)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString898());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString89());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetModelString900())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(EncodedStringTable.GetModelString901())
                        .HasColumnType("INTEGER");

                    b.Property<int?>(EncodedStringTable.GetModelString902())
                        .HasColumnType("INTEGER");

                    b.Property<int>(EncodedStringTable.GetModelString903())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(EncodedStringTable.GetCachedString205())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetModelString884())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString157());

                    b.ToTable(EncodedStringTable.GetCachedString74());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString781())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString904())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString905())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString881())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<int?>(EncodedStringTable.GetModelString784())
                        .HasMaxLength(50)
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString110())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString75());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetModelString770())
                        .HasColumnType("REAL");

                    b.Property<DateTime>(EncodedStringTable.GetModelString711())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString769())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString768())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString885())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString767())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType("TEXT");

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.ToTable((string)null);

                    b.ToView(EncodedStringTable.GetModelString906(), (string)null);
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString907())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString766())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("REAL")
                        .HasDefaultValue(0.0);

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetModelString908())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetModelString909())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString910())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString907());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.ToTable(EncodedStringTable.GetCachedString95());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString782())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString911())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString168());

                    b.HasIndex(EncodedStringTable.GetCachedString118())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString76());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString216(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString976())
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString977())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString787())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString788())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString789())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString976());

                    b.ToTable(EncodedStringTable.GetCachedString215());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString123())
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetCachedString217())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString881())
                        .HasColumnType("TEXT");

                    b.Property<string>("Category")
                        .HasColumnType("TEXT");

                    b.Property<int>("DeletionStatus")
                        .HasColumnType("INTEGER");

                    b.Property<double>(EncodedStringTable.GetModelString912())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString125())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString913())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString914())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString915())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.Property<bool>("FlagIsChecked")
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetModelString916())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString123());

                    b.HasIndex(EncodedStringTable.GetCachedString125());

                    b.HasIndex(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString83());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString819())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString917())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasColumnType("TEXT");

                    b.Property<bool?>(EncodedStringTable.GetModelString918())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(EncodedStringTable.GetCachedString224())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("Category")
                        .HasColumnType("TEXT");

                    b.Property<int>("DeletionStatus")
                        .HasColumnType("INTEGER");

                    b.Property<int>(EncodedStringTable.GetModelString919())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.Property<bool>("FlagIsChecked")
                        .HasColumnType("INTEGER");

                    b.HasKey(EncodedStringTable.GetModelString819());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable("InventarioArticulos");
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetModelString770())
                        .HasColumnType("REAL");

                    b.Property<DateTime>(EncodedStringTable.GetModelString711())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString769())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString768())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString885())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString920())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString921())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString767())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString922())
                        .HasColumnType("REAL");

                    b.Property<double>(EncodedStringTable.GetModelString923())
                        .HasColumnType("REAL");

                    b.Property<double>(EncodedStringTable.GetModelString912())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString924())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.ToTable((string)null);

                    b.ToView(EncodedStringTable.GetModelString925(), (string)null);
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString926())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString927())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString239())
                        .HasColumnType("REAL");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString133())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString78());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString928())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString929())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString930())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString928());

                    b.ToTable(EncodedStringTable.GetCachedString79());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString881())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetModelString903())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString148());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString80());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString931())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString932())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString219())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString764())
                        .HasColumnType("REAL");

                    b.Property<double>(EncodedStringTable.GetModelString912())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString931());

                    b.HasIndex(EncodedStringTable.GetCachedString219());

                    b.HasIndex(EncodedStringTable.GetCachedString136());

                    b.HasIndex(EncodedStringTable.GetCachedString138());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString96());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString850())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetModelString933())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetModelString934())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString935())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString850());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString148());

                    b.ToTable(EncodedStringTable.GetCachedString90());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString867())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString154())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString936())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetModelString937())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetModelString881())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString938())
                        .HasColumnType("REAL");

                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString163())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetModelString939())
                        .HasColumnType("REAL");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString867());

                    b.HasIndex(EncodedStringTable.GetCachedString152());

                    b.HasIndex(EncodedStringTable.GetCachedString154());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString160());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString163());

                    b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString94());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString940())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString81());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString941())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString942())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(EncodedStringTable.GetModelString943())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString54());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString56())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString58());

                    b.ToTable(EncodedStringTable.GetCachedString84());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString877())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetModelString762())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetModelString882())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString58());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString82());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString944())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString944(), EncodedStringTable.GetCachedString112());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString91());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString120())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());

                    b.HasIndex(EncodedStringTable.GetCachedString120());

                    b.ToTable(EncodedStringTable.GetCachedString92());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString131())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());

                    b.HasIndex(EncodedStringTable.GetCachedString131());

                    b.ToTable(EncodedStringTable.GetCachedString93());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetModelString945())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString150())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetModelString945(), EncodedStringTable.GetCachedString150());

                    b.HasIndex(EncodedStringTable.GetCachedString150());

                    b.ToTable(EncodedStringTable.GetCachedString97());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());

                    b.HasIndex(EncodedStringTable.GetCachedString168());

                    b.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetModelString380())
                        .WithMany(EncodedStringTable.GetCachedString86())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetModelString381())
                        .WithOne(EncodedStringTable.GetModelString382())
                        .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());

                    b.Navigation(EncodedStringTable.GetModelString380());

                    b.Navigation(EncodedStringTable.GetModelString381());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetModelString382())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetModelString785())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetModelString380())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(EncodedStringTable.GetModelString382());

                    b.Navigation(EncodedStringTable.GetModelString785());

                    b.Navigation(EncodedStringTable.GetModelString380());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetModelString382())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetModelString380())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetModelString382());

                    b.Navigation(EncodedStringTable.GetModelString380());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetModelString382())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetModelString380())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetModelString382());

                    b.Navigation(EncodedStringTable.GetModelString380());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetModelString946())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.Navigation(EncodedStringTable.GetModelString946());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetModelString947())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetModelString948())
                        .WithMany(EncodedStringTable.GetModelString949())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetModelString947());

                    b.Navigation(EncodedStringTable.GetModelString948());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetModelString782())
                        .WithMany(EncodedStringTable.GetCachedString83())
                        .HasForeignKey(EncodedStringTable.GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetModelString950())
                        .WithMany(EncodedStringTable.GetModelString951())
                        .HasForeignKey(EncodedStringTable.GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetModelString952())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString127());

                    b.HasOne(EncodedStringTable.GetCachedString192(), EncodedStringTable.GetModelString924())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString129())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetModelString782());

                    b.Navigation(EncodedStringTable.GetModelString950());

                    b.Navigation(EncodedStringTable.GetModelString952());

                    b.Navigation(EncodedStringTable.GetModelString924());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetModelString946())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetModelString953())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetModelString946());

                    b.Navigation(EncodedStringTable.GetModelString953());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetModelString978())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString219())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetModelString954())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString136());

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetModelString955())
                        .WithMany(EncodedStringTable.GetModelString956())
                        .HasForeignKey(EncodedStringTable.GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetModelString953())
                        .WithMany(EncodedStringTable.GetModelString957())
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetModelString948())
                        .WithMany(EncodedStringTable.GetModelString958())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetModelString959())
                        .WithMany(EncodedStringTable.GetModelString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetModelString978());

                    b.Navigation(EncodedStringTable.GetModelString954());

                    b.Navigation(EncodedStringTable.GetModelString955());

                    b.Navigation(EncodedStringTable.GetModelString953());

                    b.Navigation(EncodedStringTable.GetModelString948());

                    b.Navigation(EncodedStringTable.GetModelString959());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetModelString961())
                        .WithMany(EncodedStringTable.GetModelString962())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetModelString964())
                        .WithMany(EncodedStringTable.GetModelString962())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetModelString965())
                        .WithMany(EncodedStringTable.GetModelString962())
                        .HasForeignKey(EncodedStringTable.GetCachedString148())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetModelString964());

                    b.Navigation(EncodedStringTable.GetModelString961());

                    b.Navigation(EncodedStringTable.GetModelString965());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetModelString966())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetModelString967())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString154());

                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetModelString946())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetModelString968())
                        .WithMany(EncodedStringTable.GetModelString969())
                        .HasForeignKey(EncodedStringTable.GetCachedString160())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetModelString947())
                        .WithMany(EncodedStringTable.GetModelString970())
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetModelString971())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString163());

                    b.Navigation(EncodedStringTable.GetModelString966());

                    b.Navigation(EncodedStringTable.GetModelString967());

                    b.Navigation(EncodedStringTable.GetModelString946());

                    b.Navigation(EncodedStringTable.GetModelString968());

                    b.Navigation(EncodedStringTable.GetModelString947());

                    b.Navigation(EncodedStringTable.GetModelString971());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetModelString380())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57())
                        .WithMany(EncodedStringTable.GetCachedString84())
                        .HasForeignKey(EncodedStringTable.GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetModelString380());

                    b.Navigation(EncodedStringTable.GetCachedString57());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString183(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetModelString944())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString190(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString190(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString138())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString120())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString190(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString131())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString150())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetModelString945())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString182(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString168())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString194(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetModelString962());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString86());

                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetModelString962());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Navigation(EncodedStringTable.GetModelString951());

                    b.Navigation(EncodedStringTable.GetModelString956());

                    b.Navigation(EncodedStringTable.GetModelString957());

                    b.Navigation(EncodedStringTable.GetModelString960());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString83());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Navigation(EncodedStringTable.GetModelString962());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Navigation(EncodedStringTable.GetModelString969());

                    b.Navigation(EncodedStringTable.GetModelString970());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Navigation(EncodedStringTable.GetModelString949());

                    b.Navigation(EncodedStringTable.GetModelString958());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Navigation(EncodedStringTable.GetModelString382());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
