using System;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations
{
    [DbContext(typeof(global::BelbeRex._0.DB.DbModel.AppDbContext))]
    [Migration("20260719200325_AddDocNumberFormat")]
    partial class AddDocNumberFormat
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString103()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString103());
                b.ToTable(EncodedStringTable.GetCachedString72());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString238(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString980()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString981()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString239()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString980());
                b.HasIndex(EncodedStringTable.GetCachedString116());
                b.ToTable(EncodedStringTable.GetCachedString236());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString204(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString971()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString972()).IsRequired().HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString971());
                b.ToTable(EncodedStringTable.GetCachedString203());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString893()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString894()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString791()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString790()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString792()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString895()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString893());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.ToTable(EncodedStringTable.GetCachedString88());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString896()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString789()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString61()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString897()).HasMaxLength(15).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString896());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.ToTable(EncodedStringTable.GetCachedString89());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString157()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString246()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString247()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString235()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString898()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString899()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<int?>(EncodedStringTable.GetCachedString900()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString272()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString273()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<int>(EncodedStringTable.GetCachedString901()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString205()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString157());
                b.ToTable(EncodedStringTable.GetCachedString74());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString99()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString779()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString902()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString903()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString110()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int?>(EncodedStringTable.GetCachedString782()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString99());
                b.HasIndex(EncodedStringTable.GetCachedString110()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString75());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString268(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString263()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString253()).IsRequired().HasMaxLength(20).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString255()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString62()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString998()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString257()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString263());
                b.HasIndex(EncodedStringTable.GetCachedString253()).IsUnique();
                b.HasIndex(EncodedStringTable.GetCachedString255());
                b.HasIndex(EncodedStringTable.GetCachedString257());
                b.ToTable(EncodedStringTable.GetCachedString250());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString269(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString255()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString999()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.HasKey(EncodedStringTable.GetCachedString255());
                b.ToTable(EncodedStringTable.GetCachedString248());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString270(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString265()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString1000()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString1001()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString259()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString261()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString265());
                b.HasIndex(EncodedStringTable.GetCachedString259());
                b.HasIndex(EncodedStringTable.GetCachedString261());
                b.ToTable(EncodedStringTable.GetCachedString249());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString271(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString1002()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString768()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<double>(EncodedStringTable.GetCachedString767()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString263()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString265()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString1003()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString267()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString1002());
                b.HasIndex(EncodedStringTable.GetCachedString263());
                b.HasIndex(EncodedStringTable.GetCachedString265());
                b.HasIndex(EncodedStringTable.GetCachedString267());
                b.ToTable(EncodedStringTable.GetCachedString251());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
            {
                b.Property<double>(EncodedStringTable.GetCachedString768()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString709()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString767()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString157()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString766()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString883()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString765()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString160()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString114()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString243()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.HasIndex(EncodedStringTable.GetCachedString157());
                b.ToTable((string)null);
                b.ToView(EncodedStringTable.GetCachedString904(), (string)null);
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString905()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString764()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString234()).HasDefaultValue(0.0);
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString906()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString907()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString136()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString114()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString908()).HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString905());
                b.HasIndex(EncodedStringTable.GetCachedString114());
                b.HasIndex(EncodedStringTable.GetCachedString116());
                b.ToTable(EncodedStringTable.GetCachedString95());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString168()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString780()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString118()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString909()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString168());
                b.HasIndex(EncodedStringTable.GetCachedString118()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString76());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString216(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString974()).HasMaxLength(10).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString975()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString785()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString198()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString786()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString787()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString974());
                b.ToTable(EncodedStringTable.GetCachedString215());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString242(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString926()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString927()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString928()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString926());
                b.ToTable(EncodedStringTable.GetCachedString79());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString129()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString938()).IsRequired().HasMaxLength(10).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString129());
                b.ToTable(EncodedStringTable.GetCachedString81());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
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
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString58()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString58());
                b.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString82());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString942()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString112()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString942(), EncodedStringTable.GetCachedString112());
                b.HasIndex(EncodedStringTable.GetCachedString112());
                b.ToTable(EncodedStringTable.GetCachedString91());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString120()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());
                b.HasIndex(EncodedStringTable.GetCachedString120());
                b.ToTable(EncodedStringTable.GetCachedString92());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString140()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString131()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());
                b.HasIndex(EncodedStringTable.GetCachedString131());
                b.ToTable(EncodedStringTable.GetCachedString93());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString943()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString150()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString943(), EncodedStringTable.GetCachedString150());
                b.HasIndex(EncodedStringTable.GetCachedString150());
                b.ToTable(EncodedStringTable.GetCachedString97());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString58()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString168()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());
                b.HasIndex(EncodedStringTable.GetCachedString168());
                b.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString86()).HasForeignKey(EncodedStringTable.GetCachedString99());
                b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString379()).WithOne(EncodedStringTable.GetCachedString380()).HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());
                b.Navigation(EncodedStringTable.GetCachedString378());
                b.Navigation(EncodedStringTable.GetCachedString379());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380()).WithMany(EncodedStringTable.GetCachedString87()).HasForeignKey(EncodedStringTable.GetCachedString55()).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString783()).WithMany(EncodedStringTable.GetCachedString87()).HasForeignKey(EncodedStringTable.GetCachedString103()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString87()).HasForeignKey(EncodedStringTable.GetCachedString99()).OnDelete(DeleteBehavior.Cascade);
                b.Navigation(EncodedStringTable.GetCachedString380());
                b.Navigation(EncodedStringTable.GetCachedString783());
                b.Navigation(EncodedStringTable.GetCachedString378());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString238(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946()).WithMany(EncodedStringTable.GetCachedString236()).HasForeignKey(EncodedStringTable.GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(EncodedStringTable.GetCachedString946());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380()).WithMany(EncodedStringTable.GetCachedString88()).HasForeignKey(EncodedStringTable.GetCachedString55());
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString88()).HasForeignKey(EncodedStringTable.GetCachedString99());
                b.Navigation(EncodedStringTable.GetCachedString380());
                b.Navigation(EncodedStringTable.GetCachedString378());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380()).WithMany(EncodedStringTable.GetCachedString89()).HasForeignKey(EncodedStringTable.GetCachedString55());
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString89()).HasForeignKey(EncodedStringTable.GetCachedString99());
                b.Navigation(EncodedStringTable.GetCachedString380());
                b.Navigation(EncodedStringTable.GetCachedString378());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString268(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString269(), EncodedStringTable.GetCachedString1004()).WithMany(EncodedStringTable.GetCachedString250()).HasForeignKey(EncodedStringTable.GetCachedString255()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString268(), EncodedStringTable.GetCachedString1005()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString257()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(EncodedStringTable.GetCachedString1004());
                b.Navigation(EncodedStringTable.GetCachedString1005());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString270(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString181(), EncodedStringTable.GetCachedString1006()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString259()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString1007()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString261()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(EncodedStringTable.GetCachedString1006());
                b.Navigation(EncodedStringTable.GetCachedString1007());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString271(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString268(), EncodedStringTable.GetCachedString1008()).WithMany(EncodedStringTable.GetCachedString251()).HasForeignKey(EncodedStringTable.GetCachedString263()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString270(), EncodedStringTable.GetCachedString1009()).WithMany(EncodedStringTable.GetCachedString1010()).HasForeignKey(EncodedStringTable.GetCachedString265()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString377()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString267()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(EncodedStringTable.GetCachedString1008());
                b.Navigation(EncodedStringTable.GetCachedString1009());
                b.Navigation(EncodedStringTable.GetCachedString377());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString157());
                b.Navigation(EncodedStringTable.GetCachedString944());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString945()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString114()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946()).WithMany(EncodedStringTable.GetCachedString947()).HasForeignKey(EncodedStringTable.GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(EncodedStringTable.GetCachedString945());
                b.Navigation(EncodedStringTable.GetCachedString946());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString780()).WithMany(EncodedStringTable.GetCachedString83()).HasForeignKey(EncodedStringTable.GetCachedString123()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString977()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString228()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString948()).WithMany(EncodedStringTable.GetCachedString949()).HasForeignKey(EncodedStringTable.GetCachedString125()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString127());
                b.HasOne(EncodedStringTable.GetCachedString192(), EncodedStringTable.GetCachedString922()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString129()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.Navigation(EncodedStringTable.GetCachedString780());
                b.Navigation(EncodedStringTable.GetCachedString977());
                b.Navigation(EncodedStringTable.GetCachedString948());
                b.Navigation(EncodedStringTable.GetCachedString950());
                b.Navigation(EncodedStringTable.GetCachedString922());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString157());
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(EncodedStringTable.GetCachedString944());
                b.Navigation(EncodedStringTable.GetCachedString951());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString242(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString127()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(EncodedStringTable.GetCachedString950());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString976()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString219()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString952()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString136());
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953()).WithMany(EncodedStringTable.GetCachedString954()).HasForeignKey(EncodedStringTable.GetCachedString138()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951()).WithMany(EncodedStringTable.GetCachedString955()).HasForeignKey(EncodedStringTable.GetCachedString140()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946()).WithMany(EncodedStringTable.GetCachedString956()).HasForeignKey(EncodedStringTable.GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString957()).WithMany(EncodedStringTable.GetCachedString958()).HasForeignKey(EncodedStringTable.GetCachedString112()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(EncodedStringTable.GetCachedString976());
                b.Navigation(EncodedStringTable.GetCachedString952());
                b.Navigation(EncodedStringTable.GetCachedString953());
                b.Navigation(EncodedStringTable.GetCachedString951());
                b.Navigation(EncodedStringTable.GetCachedString946());
                b.Navigation(EncodedStringTable.GetCachedString957());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString959()).WithMany(EncodedStringTable.GetCachedString960()).HasForeignKey(EncodedStringTable.GetCachedString55()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString962()).WithMany(EncodedStringTable.GetCachedString960()).HasForeignKey(EncodedStringTable.GetCachedString99()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetCachedString963()).WithMany(EncodedStringTable.GetCachedString960()).HasForeignKey(EncodedStringTable.GetCachedString148()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(EncodedStringTable.GetCachedString962());
                b.Navigation(EncodedStringTable.GetCachedString959());
                b.Navigation(EncodedStringTable.GetCachedString963());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString964()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString152()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString965()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString154());
                b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString157()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString966()).WithMany(EncodedStringTable.GetCachedString967()).HasForeignKey(EncodedStringTable.GetCachedString160()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString945()).WithMany(EncodedStringTable.GetCachedString968()).HasForeignKey(EncodedStringTable.GetCachedString114()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString969()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString163());
                b.Navigation(EncodedStringTable.GetCachedString964());
                b.Navigation(EncodedStringTable.GetCachedString965());
                b.Navigation(EncodedStringTable.GetCachedString944());
                b.Navigation(EncodedStringTable.GetCachedString966());
                b.Navigation(EncodedStringTable.GetCachedString945());
                b.Navigation(EncodedStringTable.GetCachedString969());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString99()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57()).WithMany(EncodedStringTable.GetCachedString84()).HasForeignKey(EncodedStringTable.GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(EncodedStringTable.GetCachedString378());
                b.Navigation(EncodedStringTable.GetCachedString57());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString183(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString942()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString190(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString112()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString190(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString138()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString183(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString120()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString190(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString183(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString131()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString191(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString150()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString191(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString943()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString182(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString168()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(EncodedStringTable.GetCachedString194(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString87());
                b.Navigation(EncodedStringTable.GetCachedString88());
                b.Navigation(EncodedStringTable.GetCachedString89());
                b.Navigation(EncodedStringTable.GetCachedString960());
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
                b.Navigation(EncodedStringTable.GetCachedString960());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString268(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString251());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString269(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString250());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString270(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString1010());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString949());
                b.Navigation(EncodedStringTable.GetCachedString954());
                b.Navigation(EncodedStringTable.GetCachedString955());
                b.Navigation(EncodedStringTable.GetCachedString958());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString83());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString960());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString967());
                b.Navigation(EncodedStringTable.GetCachedString968());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString236());
                b.Navigation(EncodedStringTable.GetCachedString947());
                b.Navigation(EncodedStringTable.GetCachedString956());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString380());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString84());
            });
        }
    }
}
