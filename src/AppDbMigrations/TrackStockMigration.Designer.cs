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
    [Migration("20260329130655_trackStock")]
    public partial class TrackStockMigration : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // This records the EF Core tooling version that generated the snapshot. It does not
            // change the schema and is used only when the snapshot is compared for later
            // migrations.
            modelBuilder.HasAnnotation("ProductVersion", "10.0.2");

            // This snapshot must match the model as it stands after Up. The next migration is
            // computed as the difference between this model and the current one, so hand edits
            // here change what later migrations generate.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // This is a string key with ValueGeneratedOnAdd. EF Core creates the value on
                    // the client when a row is inserted without one, and SQLite stores it as TEXT.
                    b.Property<string>(GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // Every DateTime in this model is stored as TEXT. Ordering and range filters
                    // therefore depend on the text format EF Core writes.
                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(GetCachedString876())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString877())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString878())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString54())
                        .HasColumnType("TEXT");

                    // HasKey must name a property declared above in the same block; otherwise
                    // building the model fails.
                    b.HasKey(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    // This unique index is on a nullable column. In SQLite, NULL values never
                    // collide, so many rows may leave it empty while non-null values must stay
                    // distinct.
                    b.HasIndex(GetCachedString54())
                        .IsUnique();

                    // The table name is set apart from the entity name. The relationship blocks
                    // further down refer to the entity name, not this table name.
                    b.ToTable(GetCachedString86());
                });

            // This entity has several indexed key-like columns. Each matches a foreign key
            // declared in the relationship section below, and EF Core adds such indexes by
            // convention.
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Property<string>(GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString103())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString785())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<bool>(GetCachedString881())
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString786())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    // The primary key is declared separately from the indexes listed after it.
                    // Only this key identifies a row.
                    b.HasKey(GetCachedString145());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString103());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString87());
                });

            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Property<string>(GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString103());

                    b.ToTable(GetCachedString72());
                });

            modelBuilder.Entity(GetCachedString175(), b =>
                {
                    // This is an int key with ValueGeneratedOnAdd. On SQLite it maps to an INTEGER
                    // primary key, so the database assigns the value on insert.
                    b.Property<int>(GetCachedString883())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString884())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString885())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString886())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString887())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString888())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString889())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(GetCachedString890())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(GetCachedString891())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString892())
                        .HasColumnType("INTEGER");

                    // This is the only entity here with an int key; the other tables use string
                    // keys.
                    b.HasKey(GetCachedString883());

                    b.ToTable(GetCachedString73());
                });

            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    b.Property<string>(GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString894())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString791())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString790())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString792())
                        .HasColumnType("TEXT");

                    b.Property<bool>(GetCachedString895())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString893());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString88());
                });

            modelBuilder.Entity(GetCachedString177(), b =>
                {
                    b.Property<string>(GetCachedString896())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString897())
                        .HasMaxLength(15)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString896());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString89());
                });

            modelBuilder.Entity(GetCachedString178(), b =>
                {
                    b.Property<string>(GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString898())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(GetCachedString899())
                        .HasColumnType("INTEGER");

                    // This nullable int maps to an INTEGER column that allows NULL. Reads must
                    // allow for a missing value instead of assuming zero.
                    b.Property<int?>(GetCachedString900())
                        .HasColumnType("INTEGER");

                    b.Property<int>(GetCachedString901())
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString157());

                    b.ToTable(GetCachedString74());
                });

            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    b.Property<string>(GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString779())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString902())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    // This is an int? column. HasMaxLength has no effect on how SQLite stores an
                    // INTEGER.
                    b.Property<int?>(GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType("INTEGER");

                    // This is the column added by Up. It is written as a string literal, and it is
                    // the only column here with a store default. ValueGeneratedOnAdd together with
                    // HasDefaultValue(false) means EF Core omits the value on insert when it
                    // equals the CLR default, and the database default of false fills it in.
                    b.Property<bool>("TrackStock")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString99());

                    b.HasIndex(GetCachedString110())
                        .IsUnique();

                    // The table name is a literal here and must stay "Products" to match the table
                    // argument in Up and Down.
                    b.ToTable("Products");
                });

            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    // The column type comes from the same lookup used for every double in this
                    // model. Each double column therefore shares one store type, and changing the
                    // lookup affects all of them together.
                    b.Property<double>(GetCachedString768())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString709())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString767())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString157())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString766())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString883())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString160())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString114())
                        .HasColumnType("TEXT");

                    // A view can still carry an index in the model. EF Core uses it for the
                    // relationship declared later, but it creates nothing in the database.
                    b.HasIndex(GetCachedString157());

                    // ToTable(null) tells EF Core that this entity maps to no table, so no
                    // migration will create or drop one for it.
                    b.ToTable((string)null);

                    // The entity is read from a view. The view has to exist in the database
                    // already, because migrations generated from this model do not define it.
                    b.ToView(GetCachedString904(), (string)null);
                });

            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    b.Property<string>(GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // This double has a store default of 0. When the CLR value is left at 0 on
                    // insert, the database supplies the same value.
                    b.Property<double>(GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString234())
                        .HasDefaultValue(0d);

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    // Max lengths here are model metadata only. SQLite does not enforce a TEXT
                    // length, so longer values are stored unless the application checks them.
                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString906())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(GetCachedString907())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString114())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString908())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString905());

                    b.HasIndex(GetCachedString114());

                    b.HasIndex(GetCachedString116());

                    b.ToTable(GetCachedString95());
                });

            modelBuilder.Entity(GetCachedString182(), b =>
                {
                    b.Property<string>(GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString780())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString909())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString168());

                    b.HasIndex(GetCachedString118())
                        .IsUnique();

                    b.ToTable(GetCachedString76());
                });

            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString123())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString125())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString911())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString912())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString913())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString127())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString129())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString914())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString140());

                    // Each of these four indexes backs one of the Restrict or optional
                    // relationships declared for this entity below.
                    b.HasIndex(GetCachedString123());

                    b.HasIndex(GetCachedString125());

                    b.HasIndex(GetCachedString127());

                    b.HasIndex(GetCachedString129());

                    b.ToTable(GetCachedString83());
                });

            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    b.Property<string>(GetCachedString817())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString915())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<bool?>(GetCachedString916())
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString917())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString817());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString77());
                });

            // This is a second keyless view-mapped entity. It declares no HasKey, so EF Core can
            // query it but never track changes or save rows to it.
            modelBuilder.Entity(GetCachedString185(), b =>
                {
                    b.Property<double>(GetCachedString768())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString709())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString767())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString157())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString766())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString883())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString918())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString919())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString920())
                        .HasColumnType(GetCachedString234());

                    b.Property<double>(GetCachedString921())
                        .HasColumnType(GetCachedString234());

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString140())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString922())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Indexes on a view entity exist only in the model. They support relationship
                    // mapping and are not created in SQLite.
                    b.HasIndex(GetCachedString157());

                    b.HasIndex(GetCachedString140());

                    b.ToTable((string)null);

                    b.ToView(GetCachedString923(), (string)null);
                });

            modelBuilder.Entity(GetCachedString186(), b =>
                {
                    b.Property<string>(GetCachedString127())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString924())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString925())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString239())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString127());

                    b.HasIndex(GetCachedString133())
                        .IsUnique();

                    b.ToTable(GetCachedString78());
                });

            modelBuilder.Entity(GetCachedString187(), b =>
                {
                    b.Property<string>(GetCachedString926())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString927())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString928())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString926());

                    b.ToTable(GetCachedString79());
                });

            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    b.Property<string>(GetCachedString148())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString901())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString148());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString80());
                });

            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    b.Property<string>(GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString930())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString762())
                        .HasColumnType(GetCachedString234());

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString138())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString929());

                    b.HasIndex(GetCachedString136());

                    b.HasIndex(GetCachedString138());

                    b.HasIndex(GetCachedString140());

                    b.HasIndex(GetCachedString116());

                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString96());
                });

            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Property<string>(GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString145())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString931())
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString932())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString933())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString148())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString848());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString145())
                        .IsUnique();

                    b.HasIndex(GetCachedString99());

                    b.HasIndex(GetCachedString148());

                    b.ToTable(GetCachedString90());
                });

            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Property<string>(GetCachedString865())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString154())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString934())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString157())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>(GetCachedString935())
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString936())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString160())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString114())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString163())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString937())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString865());

                    b.HasIndex(GetCachedString152());

                    b.HasIndex(GetCachedString154());

                    b.HasIndex(GetCachedString157());

                    b.HasIndex(GetCachedString160());

                    b.HasIndex(GetCachedString114());

                    b.HasIndex(GetCachedString163());

                    // This unique index spans two columns. The same first value may repeat as long
                    // as the pair is distinct. The second column also has its own single-column
                    // index above.
                    b.HasIndex(GetCachedString156(), GetCachedString157())
                        .IsUnique();

                    b.ToTable(GetCachedString94());
                });

            modelBuilder.Entity(GetCachedString192(), b =>
                {
                    b.Property<string>(GetCachedString129())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString938())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString129());

                    b.ToTable(GetCachedString81());
                });

            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Property<string>(GetCachedString54())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString939())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString58())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString940())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(GetCachedString941())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString54());

                    b.HasIndex(GetCachedString99());

                    b.HasIndex(GetCachedString56())
                        .IsUnique();

                    b.HasIndex(GetCachedString58());

                    b.ToTable(GetCachedString84());
                });

            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Property<string>(GetCachedString58())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString58());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString82());
                });

            modelBuilder.Entity(GetCachedString91(), b =>
                {
                    b.Property<string>(GetCachedString942())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString112())
                        .HasColumnType("TEXT");

                    // This is a composite key with no generated value, so both columns must be set
                    // by the caller. A duplicate pair fails on insert. Only the second column gets
                    // its own index, because the key already serves lookups by the first.
                    b.HasKey(GetCachedString942(), GetCachedString112());

                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString91());
                });

            modelBuilder.Entity(GetCachedString92(), b =>
                {
                    b.Property<string>(GetCachedString138())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString120())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString138(), GetCachedString120());

                    b.HasIndex(GetCachedString120());

                    b.ToTable(GetCachedString92());
                });

            modelBuilder.Entity(GetCachedString93(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString131())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString140(), GetCachedString131());

                    b.HasIndex(GetCachedString131());

                    b.ToTable(GetCachedString93());
                });

            modelBuilder.Entity(GetCachedString97(), b =>
                {
                    b.Property<string>(GetCachedString943())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString150())
                        .HasColumnType("TEXT");

                    // This join table links one entity to itself through two columns. The pair is
                    // the key, so each directed link can be stored once.
                    b.HasKey(GetCachedString943(), GetCachedString150());

                    b.HasIndex(GetCachedString150());

                    b.ToTable(GetCachedString97());
                });

            modelBuilder.Entity(GetCachedString195(), b =>
                {
                    b.Property<string>(GetCachedString58())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString168())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString58(), GetCachedString168());

                    b.HasIndex(GetCachedString168());

                    // The second argument is the schema. SQLite has no schemas, so null keeps the
                    // table in the default database.
                    b.ToTable(GetCachedString85(), (string)null);
                });

            // Relationships are declared in a second pass after every entity exists, because each
            // HasOne refers to entity names that must already be defined.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // No delete behaviour is set and the foreign key is nullable, so EF Core
                    // applies its default for optional relationships. Deleting the principal
                    // clears the reference on tracked dependents instead of deleting them.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString86())
                        .HasForeignKey(GetCachedString99());

                    // This is a one-to-one relationship with the foreign key on this entity. The
                    // unique index on that column declared above is what stops two rows pointing
                    // at the same principal.
                    b.HasOne(GetCachedString193(), GetCachedString379())
                        .WithOne(GetCachedString380())
                        .HasForeignKey(GetCachedString172(), GetCachedString54());

                    b.Navigation(GetCachedString378());

                    b.Navigation(GetCachedString379());
                });

            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    // This is cascade on an optional foreign key. Rows that point at a principal
                    // are deleted with it, while rows with a null key are unaffected.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    // This foreign key is required and cascades, so this entity's rows cannot
                    // exist without their principal and go away with it.
                    b.HasOne(GetCachedString174(), GetCachedString783())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(GetCachedString380());

                    b.Navigation(GetCachedString783());

                    b.Navigation(GetCachedString378());
                });

            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString88())
                        .HasForeignKey(GetCachedString55());

                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString88())
                        .HasForeignKey(GetCachedString99());

                    b.Navigation(GetCachedString380());

                    b.Navigation(GetCachedString378());
                });

            modelBuilder.Entity(GetCachedString177(), b =>
                {
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString89())
                        .HasForeignKey(GetCachedString55());

                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString89())
                        .HasForeignKey(GetCachedString99());

                    b.Navigation(GetCachedString380());

                    b.Navigation(GetCachedString378());
                });

            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    // This is a relationship from a view-mapped entity. No foreign key constraint
                    // can exist on a view; the relationship is used only for navigation in
                    // queries.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    b.Navigation(GetCachedString944());
                });

            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    // With Restrict, deleting the principal fails while any row still refers to
                    // it. The referring rows must be removed or repointed first.
                    b.HasOne(GetCachedString172(), GetCachedString945())
                        .WithMany()
                        .HasForeignKey(GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required with cascade, so deleting the principal deletes these rows as well.
                    // Together with the Restrict above, deletion order matters.
                    b.HasOne(GetCachedString191(), GetCachedString946())
                        .WithMany(GetCachedString947())
                        .HasForeignKey(GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(GetCachedString945());

                    b.Navigation(GetCachedString946());
                });

            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.HasOne(GetCachedString184(), GetCachedString780())
                        .WithMany(GetCachedString83())
                        .HasForeignKey(GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    // This entity refers to itself. Restrict stops a parent from being deleted
                    // while children still point at it, which also avoids cascade cycles.
                    b.HasOne(GetCachedString183(), GetCachedString948())
                        .WithMany(GetCachedString949())
                        .HasForeignKey(GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127());

                    // This foreign key is required and restricted, so every row must point at an
                    // existing principal, and that principal cannot be deleted while referenced.
                    b.HasOne(GetCachedString192(), GetCachedString922())
                        .WithMany()
                        .HasForeignKey(GetCachedString129())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation(GetCachedString780());

                    b.Navigation(GetCachedString948());

                    b.Navigation(GetCachedString950());

                    b.Navigation(GetCachedString922());
                });

            modelBuilder.Entity(GetCachedString185(), b =>
                {
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    // This cascade on a view-mapped entity affects only tracked entities in EF
                    // Core. The database has no constraint on a view to cascade from.
                    b.HasOne(GetCachedString183(), GetCachedString951())
                        .WithMany()
                        .HasForeignKey(GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(GetCachedString944());

                    b.Navigation(GetCachedString951());
                });

            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    // This is the one relationship in the block with neither a delete behaviour
                    // nor IsRequired. It follows EF Core's optional default, unlike the restricted
                    // ones next to it.
                    b.HasOne(GetCachedString191(), GetCachedString952())
                        .WithMany()
                        .HasForeignKey(GetCachedString136());

                    // Three foreign keys point at the same principal entity, each with its own
                    // navigation pair. All three are Restrict, so one principal row may be
                    // referenced in several roles and cannot be deleted while any of them remains.
                    b.HasOne(GetCachedString183(), GetCachedString953())
                        .WithMany(GetCachedString954())
                        .HasForeignKey(GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString183(), GetCachedString951())
                        .WithMany(GetCachedString955())
                        .HasForeignKey(GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Cascade here combined with the cascade from the earlier principal means one
                    // delete can remove rows in more than one table. Restrict anywhere along that
                    // path makes the whole delete fail.
                    b.HasOne(GetCachedString191(), GetCachedString946())
                        .WithMany(GetCachedString956())
                        .HasForeignKey(GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(GetCachedString183(), GetCachedString957())
                        .WithMany(GetCachedString958())
                        .HasForeignKey(GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(GetCachedString952());

                    b.Navigation(GetCachedString953());

                    b.Navigation(GetCachedString951());

                    b.Navigation(GetCachedString946());

                    b.Navigation(GetCachedString957());
                });

            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.HasOne(GetCachedString172(), GetCachedString959())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    // This is one-to-one from this side. The unique index on the foreign key
                    // column enforces at most one row per principal.
                    b.HasOne(GetCachedString173(), GetCachedString961())
                        .WithOne(GetCachedString90())
                        .HasForeignKey(GetCachedString190(), GetCachedString145())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString179(), GetCachedString962())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString188(), GetCachedString963())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString148())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(GetCachedString961());

                    b.Navigation(GetCachedString962());

                    b.Navigation(GetCachedString959());

                    b.Navigation(GetCachedString963());
                });

            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    // Several foreign keys from this entity cascade while others restrict.
                    // Deleting one principal removes rows here only if no restricted reference
                    // from those rows blocks it.
                    b.HasOne(GetCachedString172(), GetCachedString964())
                        .WithMany()
                        .HasForeignKey(GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(GetCachedString173(), GetCachedString965())
                        .WithMany()
                        .HasForeignKey(GetCachedString154());

                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two required, restricted foreign keys point at the same principal entity
                    // through separate navigations. Both referenced rows must exist before an
                    // insert.
                    b.HasOne(GetCachedString190(), GetCachedString966())
                        .WithMany(GetCachedString967())
                        .HasForeignKey(GetCachedString160())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(GetCachedString190(), GetCachedString945())
                        .WithMany(GetCachedString968())
                        .HasForeignKey(GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(GetCachedString173(), GetCachedString969())
                        .WithMany()
                        .HasForeignKey(GetCachedString163());

                    b.Navigation(GetCachedString964());

                    b.Navigation(GetCachedString965());

                    b.Navigation(GetCachedString944());

                    b.Navigation(GetCachedString966());

                    b.Navigation(GetCachedString945());

                    b.Navigation(GetCachedString969());
                });

            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany()
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(GetCachedString194(), GetCachedString57())
                        .WithMany(GetCachedString84())
                        .HasForeignKey(GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(GetCachedString378());

                    b.Navigation(GetCachedString57());
                });

            modelBuilder.Entity(GetCachedString91(), b =>
                {
                    // A null navigation marks a join table for a many-to-many with no entity of
                    // its own. Cascade removes link rows whenever either side is deleted.
                    b.HasOne(GetCachedString183(), null)
                        .WithMany()
                        .HasForeignKey(GetCachedString942())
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
                    // Both foreign keys of this self-referencing join table are Restrict. An
                    // entity that still appears in a link on either side cannot be deleted until
                    // those links are removed first.
                    b.HasOne(GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(GetCachedString150())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(GetCachedString943())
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

            // Navigations that exist only as the inverse of relationships declared above are
            // registered last, because both ends must be defined first.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Navigation(GetCachedString90());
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

                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Navigation(GetCachedString949());

                    b.Navigation(GetCachedString954());

                    b.Navigation(GetCachedString955());

                    b.Navigation(GetCachedString958());
                });

            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    b.Navigation(GetCachedString83());
                });

            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Navigation(GetCachedString967());

                    b.Navigation(GetCachedString968());
                });

            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Navigation(GetCachedString947());

                    b.Navigation(GetCachedString956());
                });

            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Navigation(GetCachedString380());
                });

            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Navigation(GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
