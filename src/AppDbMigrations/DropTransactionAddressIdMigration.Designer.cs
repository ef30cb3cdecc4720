using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using static Data.EncodedStringTable;

#nullable disable

namespace AppDbMigrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20260511070000_DropTransactionEntityAddressId")]
    public class DropTransactionAddressIdMigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(GetCachedString213());
            migrationBuilder.Sql(GetCachedString214());
            migrationBuilder.DropColumn(
                name: GetCachedString145(),
                table: GetCachedString90());
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: GetCachedString145(),
                table: GetCachedString90(),
                type: GetCachedString197(),
                nullable: true);
            migrationBuilder.CreateIndex(
                name: GetCachedString144(),
                table: GetCachedString90(),
                column: GetCachedString145(),
                unique: true);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
            .HasAnnotation(GetCachedString170(), GetCachedString171());

            modelBuilder.Entity(GetCachedString172(), b =>
            {
                b.Property<string>(GetCachedString55()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<DateTime?>(GetCachedStringJne()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnf()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJng()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnh()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString54()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString55());
                b.HasIndex(GetCachedString99());
                b.HasIndex(GetCachedString54()).IsUnique();
                b.ToTable(GetCachedString86());
            });

            modelBuilder.Entity(GetCachedString173(), b =>
            {
                b.Property<string>(GetCachedString145()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString103()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString199()).HasMaxLength(500).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjr()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString198()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<bool>(GetCachedStringJnj()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedStringJjs()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString196()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjt()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJju()).IsRequired().HasMaxLength(20).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString145());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString103());
                b.HasIndex(GetCachedString99());
                b.ToTable(GetCachedString87());
            });

            modelBuilder.Entity(GetCachedString174(), b =>
            {
                b.Property<string>(GetCachedString103()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnk()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString103());
                b.ToTable(GetCachedString72());
            });

            modelBuilder.Entity(GetCachedString204(), b =>
            {
                b.Property<string>(GetCachedStringJqv()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJqw()).IsRequired().HasMaxLength(500).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJqv());
                b.ToTable(GetCachedString203());
            });

            modelBuilder.Entity(GetCachedString175(), b =>
            {
                b.Property<int>(GetCachedStringJnl()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedStringJnm()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnn()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJno()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnp()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnq()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJnr()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedStringJns()).HasColumnType(GetCachedString202());
                b.Property<DateTime?>(GetCachedStringJnt()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJnu()).HasColumnType(GetCachedString202());
                b.HasKey(GetCachedStringJnl());
                b.ToTable(GetCachedString73());
            });

            modelBuilder.Entity(GetCachedString176(), b =>
            {
                b.Property<string>(GetCachedStringJnv()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnw()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjx()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjw()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjy()).HasColumnType(GetCachedString197());
                b.Property<bool>(GetCachedStringJnx()).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJnv());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString99());
                b.ToTable(GetCachedString88());
            });

            modelBuilder.Entity(GetCachedString177(), b =>
            {
                b.Property<string>(GetCachedStringJny()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjv()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString61()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnz()).HasMaxLength(15).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJny());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString99());
                b.ToTable(GetCachedString89());
            });

            modelBuilder.Entity(GetCachedString178(), b =>
            {
                b.Property<string>(GetCachedString157()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJoa()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedStringJob()).HasColumnType(GetCachedString202());
                b.Property<int?>(GetCachedStringJoc()).HasColumnType(GetCachedString202());
                b.Property<int>(GetCachedStringJod()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString205()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedStringJnk()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString157());
                b.ToTable(GetCachedString74());
            });

            modelBuilder.Entity(GetCachedString179(), b =>
            {
                b.Property<string>(GetCachedString99()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjl()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJoe()).HasMaxLength(1000).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJof()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnh()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString110()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<int?>(GetCachedStringJjo()).HasMaxLength(50).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString99());
                b.HasIndex(GetCachedString110()).IsUnique();
                b.ToTable(GetCachedString75());
            });

            modelBuilder.Entity(GetCachedString180(), b =>
            {
                b.Property<double>(GetCachedStringJja()).HasColumnType(GetCachedString234());
                b.Property<DateTime>(GetCachedStringJgt()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJiz()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJiy()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnl()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJix()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString160()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
                b.HasIndex(GetCachedString157());
                b.ToTable((string)null);
                b.ToView(GetCachedStringJog(), (string)null);
            });

            modelBuilder.Entity(GetCachedString181(), b =>
            {
                b.Property<string>(GetCachedStringJoh()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJiw()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString234())
                    .HasDefaultValue(0.0);
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasMaxLength(255).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJoi()).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedStringJoj()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJok()).HasMaxLength(255).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString116()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJoh());
                b.HasIndex(GetCachedString114());
                b.HasIndex(GetCachedString116());
                b.ToTable(GetCachedString95());
            });

            modelBuilder.Entity(GetCachedString182(), b =>
            {
                b.Property<string>(GetCachedString168()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJjm()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString118()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJol()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString168());
                b.HasIndex(GetCachedString118()).IsUnique();
                b.ToTable(GetCachedString76());
            });

            modelBuilder.Entity(GetCachedString183(), b =>
            {
                b.Property<string>(GetCachedString140()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString123()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnh()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJom()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString125()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJon()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJoo()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJop()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString127()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString129()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJoq()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString140());
                b.HasIndex(GetCachedString123());
                b.HasIndex(GetCachedString125());
                b.HasIndex(GetCachedString127());
                b.HasIndex(GetCachedString129());
                b.ToTable(GetCachedString83());
            });

            modelBuilder.Entity(GetCachedString184(), b =>
            {
                b.Property<string>(GetCachedStringJkx()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJor()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasColumnType(GetCachedString197());
                b.Property<bool?>(GetCachedStringJos()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJot()).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJkx());
                b.HasIndex(GetCachedString59()).IsUnique();
                b.ToTable(GetCachedString77());
            });

            modelBuilder.Entity(GetCachedString185(), b =>
            {
                b.Property<double>(GetCachedStringJja()).HasColumnType(GetCachedString234());
                b.Property<DateTime>(GetCachedStringJgt()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJiz()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJiy()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnl()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJou()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJov()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJix()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJow()).HasColumnType(GetCachedString234());
                b.Property<double>(GetCachedStringJox()).HasColumnType(GetCachedString234());
                b.Property<double>(GetCachedStringJom()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString140()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJoy()).IsRequired().HasColumnType(GetCachedString197());
                b.HasIndex(GetCachedString157());
                b.HasIndex(GetCachedString140());
                b.ToTable((string)null);
                b.ToView(GetCachedStringJoz(), (string)null);
            });

            modelBuilder.Entity(GetCachedString186(), b =>
            {
                b.Property<string>(GetCachedString127()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpa()).HasMaxLength(1000).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpb()).HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString133()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString239()).HasColumnType(GetCachedString234());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString127());
                b.HasIndex(GetCachedString133()).IsUnique();
                b.ToTable(GetCachedString78());
            });

            modelBuilder.Entity(GetCachedString187(), b =>
            {
                b.Property<string>(GetCachedStringJpc()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpd()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpe()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJpc());
                b.ToTable(GetCachedString79());
            });

            modelBuilder.Entity(GetCachedString188(), b =>
            {
                b.Property<string>(GetCachedString148()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJnh()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJod()).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString148());
                b.HasIndex(GetCachedString59()).IsUnique();
                b.ToTable(GetCachedString80());
            });

            modelBuilder.Entity(GetCachedString189(), b =>
            {
                b.Property<string>(GetCachedStringJpf()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJpg()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJiu()).HasColumnType(GetCachedString234());
                b.Property<double>(GetCachedStringJom()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString140()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString116()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString112()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJpf());
                b.HasIndex(GetCachedString136());
                b.HasIndex(GetCachedString138());
                b.HasIndex(GetCachedString140());
                b.HasIndex(GetCachedString116());
                b.HasIndex(GetCachedString112());
                b.ToTable(GetCachedString96());
            });

            modelBuilder.Entity(GetCachedString190(), b =>
            {
                b.Property<string>(GetCachedStringJmc()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedStringJph()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedStringJpi()).HasMaxLength(1000).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpj()).HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString148()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJmc());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString99());
                b.HasIndex(GetCachedString148());
                b.ToTable(GetCachedString90());
            });

            modelBuilder.Entity(GetCachedString191(), b =>
            {
                b.Property<string>(GetCachedStringJmt()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString152()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString154()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJpk()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasMaxLength(1000).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString156()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString157()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<bool>(GetCachedStringJpl()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedStringJnh()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJpm()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString160()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString114()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString163()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedStringJpn()).HasColumnType(GetCachedString234());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJmt());
                b.HasIndex(GetCachedString152());
                b.HasIndex(GetCachedString154());
                b.HasIndex(GetCachedString157());
                b.HasIndex(GetCachedString160());
                b.HasIndex(GetCachedString114());
                b.HasIndex(GetCachedString163());
                b.HasIndex(GetCachedString156(), GetCachedString157()).IsUnique();
                b.ToTable(GetCachedString94());
            });

            modelBuilder.Entity(GetCachedString192(), b =>
            {
                b.Property<string>(GetCachedString129()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).IsRequired().HasMaxLength(255).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpo()).IsRequired().HasMaxLength(10).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString129());
                b.ToTable(GetCachedString81());
            });

            modelBuilder.Entity(GetCachedString193(), b =>
            {
                b.Property<string>(GetCachedString54()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJpp()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString56()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString58()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJpq()).HasColumnType(GetCachedString197());
                b.Property<DateTime?>(GetCachedStringJpr()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString54());
                b.HasIndex(GetCachedString99());
                b.HasIndex(GetCachedString56()).IsUnique();
                b.HasIndex(GetCachedString58());
                b.ToTable(GetCachedString84());
            });

            modelBuilder.Entity(GetCachedString194(), b =>
            {
                b.Property<string>(GetCachedString58()).ValueGeneratedOnAdd()
                    .HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJnd()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedStringJis()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString59()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedStringJni()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString58());
                b.HasIndex(GetCachedString59()).IsUnique();
                b.ToTable(GetCachedString82());
            });

            modelBuilder.Entity(GetCachedString91(), b =>
            {
                b.Property<string>(GetCachedStringJps()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString112()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJps(), GetCachedString112());
                b.HasIndex(GetCachedString112());
                b.ToTable(GetCachedString91());
            });

            modelBuilder.Entity(GetCachedString92(), b =>
            {
                b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString120()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString138(), GetCachedString120());
                b.HasIndex(GetCachedString120());
                b.ToTable(GetCachedString92());
            });

            modelBuilder.Entity(GetCachedString93(), b =>
            {
                b.Property<string>(GetCachedString140()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString131()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString140(), GetCachedString131());
                b.HasIndex(GetCachedString131());
                b.ToTable(GetCachedString93());
            });

            modelBuilder.Entity(GetCachedString97(), b =>
            {
                b.Property<string>(GetCachedStringJpt()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString150()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedStringJpt(), GetCachedString150());
                b.HasIndex(GetCachedString150());
                b.ToTable(GetCachedString97());
            });

            modelBuilder.Entity(GetCachedString195(), b =>
            {
                b.Property<string>(GetCachedString58()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString168()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString58(), GetCachedString168());
                b.HasIndex(GetCachedString168());
                b.ToTable(GetCachedString85(), (string)null);
            });

            modelBuilder.Entity(GetCachedString172(), b =>
            {
                b.HasOne(GetCachedString179(), GetCachedStringIua())
                    .WithMany(GetCachedString86())
                    .HasForeignKey(GetCachedString99());
                b.HasOne(GetCachedString193(), GetCachedStringIub())
                    .WithOne(GetCachedStringIuc())
                    .HasForeignKey(GetCachedString172(), GetCachedString54());
                b.Navigation(GetCachedStringIua());
                b.Navigation(GetCachedStringIub());
            });

            modelBuilder.Entity(GetCachedString173(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedStringIuc())
                    .WithMany(GetCachedString87())
                    .HasForeignKey(GetCachedString55())
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne(GetCachedString174(), GetCachedStringJjp())
                    .WithMany(GetCachedString87())
                    .HasForeignKey(GetCachedString103())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString179(), GetCachedStringIua())
                    .WithMany(GetCachedString87())
                    .HasForeignKey(GetCachedString99())
                    .OnDelete(DeleteBehavior.Cascade);
                b.Navigation(GetCachedStringIuc());
                b.Navigation(GetCachedStringJjp());
                b.Navigation(GetCachedStringIua());
            });

            modelBuilder.Entity(GetCachedString176(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedStringIuc())
                    .WithMany(GetCachedString88())
                    .HasForeignKey(GetCachedString55());
                b.HasOne(GetCachedString179(), GetCachedStringIua())
                    .WithMany(GetCachedString88())
                    .HasForeignKey(GetCachedString99());
                b.Navigation(GetCachedStringIuc());
                b.Navigation(GetCachedStringIua());
            });

            modelBuilder.Entity(GetCachedString177(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedStringIuc())
                    .WithMany(GetCachedString89())
                    .HasForeignKey(GetCachedString55());
                b.HasOne(GetCachedString179(), GetCachedStringIua())
                    .WithMany(GetCachedString89())
                    .HasForeignKey(GetCachedString99());
                b.Navigation(GetCachedStringIuc());
                b.Navigation(GetCachedStringIua());
            });

            modelBuilder.Entity(GetCachedString180(), b =>
            {
                b.HasOne(GetCachedString178(), GetCachedStringJpu())
                    .WithMany()
                    .HasForeignKey(GetCachedString157());
                b.Navigation(GetCachedStringJpu());
            });

            modelBuilder.Entity(GetCachedString181(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedStringJpv())
                    .WithMany()
                    .HasForeignKey(GetCachedString114())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString191(), GetCachedStringJpw())
                    .WithMany(GetCachedStringJpx())
                    .HasForeignKey(GetCachedString116())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(GetCachedStringJpv());
                b.Navigation(GetCachedStringJpw());
            });

            modelBuilder.Entity(GetCachedString183(), b =>
            {
                b.HasOne(GetCachedString184(), GetCachedStringJjm())
                    .WithMany(GetCachedString83())
                    .HasForeignKey(GetCachedString123())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString183(), GetCachedStringJpy())
                    .WithMany(GetCachedStringJpz())
                    .HasForeignKey(GetCachedString125())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString186(), GetCachedStringJqa())
                    .WithMany()
                    .HasForeignKey(GetCachedString127());
                b.HasOne(GetCachedString192(), GetCachedStringJoy())
                    .WithMany()
                    .HasForeignKey(GetCachedString129())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.Navigation(GetCachedStringJjm());
                b.Navigation(GetCachedStringJpy());
                b.Navigation(GetCachedStringJqa());
                b.Navigation(GetCachedStringJoy());
            });

            modelBuilder.Entity(GetCachedString185(), b =>
            {
                b.HasOne(GetCachedString178(), GetCachedStringJpu())
                    .WithMany()
                    .HasForeignKey(GetCachedString157());
                b.HasOne(GetCachedString183(), GetCachedStringJqb())
                    .WithMany()
                    .HasForeignKey(GetCachedString140())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(GetCachedStringJpu());
                b.Navigation(GetCachedStringJqb());
            });

            modelBuilder.Entity(GetCachedString189(), b =>
            {
                b.HasOne(GetCachedString191(), GetCachedStringJqc())
                    .WithMany()
                    .HasForeignKey(GetCachedString136());
                b.HasOne(GetCachedString183(), GetCachedStringJqd())
                    .WithMany(GetCachedStringJqe())
                    .HasForeignKey(GetCachedString138())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString183(), GetCachedStringJqb())
                    .WithMany(GetCachedStringJqf())
                    .HasForeignKey(GetCachedString140())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString191(), GetCachedStringJpw())
                    .WithMany(GetCachedStringJqg())
                    .HasForeignKey(GetCachedString116())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString183(), GetCachedStringJqh())
                    .WithMany(GetCachedStringJqi())
                    .HasForeignKey(GetCachedString112())
                    .OnDelete(DeleteBehavior.Restrict);
                b.Navigation(GetCachedStringJqc());
                b.Navigation(GetCachedStringJqd());
                b.Navigation(GetCachedStringJqb());
                b.Navigation(GetCachedStringJpw());
                b.Navigation(GetCachedStringJqh());
            });

            modelBuilder.Entity(GetCachedString190(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedStringJqj())
                    .WithMany(GetCachedStringJqk())
                    .HasForeignKey(GetCachedString55())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString179(), GetCachedStringJqm())
                    .WithMany(GetCachedStringJqk())
                    .HasForeignKey(GetCachedString99())
                    .OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString188(), GetCachedStringJqn())
                    .WithMany(GetCachedStringJqk())
                    .HasForeignKey(GetCachedString148())
                    .OnDelete(DeleteBehavior.Restrict);
                b.Navigation(GetCachedStringJqm());
                b.Navigation(GetCachedStringJqj());
                b.Navigation(GetCachedStringJqn());
            });

            modelBuilder.Entity(GetCachedString191(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedStringJqo())
                    .WithMany()
                    .HasForeignKey(GetCachedString152())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString173(), GetCachedStringJqp())
                    .WithMany()
                    .HasForeignKey(GetCachedString154());
                b.HasOne(GetCachedString178(), GetCachedStringJpu())
                    .WithMany()
                    .HasForeignKey(GetCachedString157())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString190(), GetCachedStringJqq())
                    .WithMany(GetCachedStringJqr())
                    .HasForeignKey(GetCachedString160())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.HasOne(GetCachedString190(), GetCachedStringJpv())
                    .WithMany(GetCachedStringJqs())
                    .HasForeignKey(GetCachedString114())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.HasOne(GetCachedString173(), GetCachedStringJqt())
                    .WithMany()
                    .HasForeignKey(GetCachedString163());
                b.Navigation(GetCachedStringJqo());
                b.Navigation(GetCachedStringJqp());
                b.Navigation(GetCachedStringJpu());
                b.Navigation(GetCachedStringJqq());
                b.Navigation(GetCachedStringJpv());
                b.Navigation(GetCachedStringJqt());
            });

            modelBuilder.Entity(GetCachedString193(), b =>
            {
                b.HasOne(GetCachedString179(), GetCachedStringIua())
                    .WithMany()
                    .HasForeignKey(GetCachedString99())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString194(), GetCachedString57())
                    .WithMany(GetCachedString84())
                    .HasForeignKey(GetCachedString58())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(GetCachedStringIua());
                b.Navigation(GetCachedString57());
            });

            modelBuilder.Entity(GetCachedString91(), b =>
            {
                b.HasOne(GetCachedString183(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedStringJps())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString190(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString112())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(GetCachedString92(), b =>
            {
                b.HasOne(GetCachedString190(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString138())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString183(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString120())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(GetCachedString93(), b =>
            {
                b.HasOne(GetCachedString190(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString140())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString183(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString131())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(GetCachedString97(), b =>
            {
                b.HasOne(GetCachedString191(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString150())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.HasOne(GetCachedString191(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedStringJpt())
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
            });

            modelBuilder.Entity(GetCachedString195(), b =>
            {
                b.HasOne(GetCachedString182(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString168())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.HasOne(GetCachedString194(), null)
                    .WithMany()
                    .HasForeignKey(GetCachedString58())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            modelBuilder.Entity(GetCachedString172(), b =>
            {
                b.Navigation(GetCachedString87());
                b.Navigation(GetCachedString88());
                b.Navigation(GetCachedString89());
                b.Navigation(GetCachedStringJqk());
            });

            modelBuilder.Entity(GetCachedString174(), b =>
            {
                b.Navigation(GetCachedString87());
            });

            modelBuilder.Entity(GetCachedString179(), b =>
            {
                b.Navigation(GetCachedString86());
                b.Navigation(GetCachedString87());
                b.Navigation(GetCachedString88());
                b.Navigation(GetCachedString89());
                b.Navigation(GetCachedStringJqk());
            });

            modelBuilder.Entity(GetCachedString183(), b =>
            {
                b.Navigation(GetCachedStringJpz());
                b.Navigation(GetCachedStringJqe());
                b.Navigation(GetCachedStringJqf());
                b.Navigation(GetCachedStringJqi());
            });

            modelBuilder.Entity(GetCachedString184(), b =>
            {
                b.Navigation(GetCachedString83());
            });

            modelBuilder.Entity(GetCachedString188(), b =>
            {
                b.Navigation(GetCachedStringJqk());
            });

            modelBuilder.Entity(GetCachedString190(), b =>
            {
                b.Navigation(GetCachedStringJqr());
                b.Navigation(GetCachedStringJqs());
            });

            modelBuilder.Entity(GetCachedString191(), b =>
            {
                b.Navigation(GetCachedStringJpx());
                b.Navigation(GetCachedStringJqg());
            });

            modelBuilder.Entity(GetCachedString193(), b =>
            {
                b.Navigation(GetCachedStringIuc());
            });

            modelBuilder.Entity(GetCachedString194(), b =>
            {
                b.Navigation(GetCachedString84());
            });
#pragma warning restore 612, 618
        }
    }
}
