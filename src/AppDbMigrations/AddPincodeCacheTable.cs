/*
 * Defines one EF Core migration for AppDbContext that adds a cache table. The table is keyed by a
 * Pincode of at most ten characters, with four optional 100-character text columns and a required
 * CachedAt timestamp. Up creates that table with its primary key, and Down drops it by the same
 * name. BuildTargetModel describes the whole model as it stands once this migration is applied,
 * and EF Core reads it through the migration's TargetModel. Every table, column, key, annotation
 * and store type name is fetched from a GetCachedStringN accessor imported from EncodedStringTable
 * by using static, so Up, Down and the model must call the same accessor for the same object.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using static Data.EncodedStringTable;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
#pragma warning disable CA1861 // Avoid constant arrays as arguments

namespace AppDbMigrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260523183256_AddPincodeCacheTable")]
    public class AddPincodeCacheTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table name comes from GetCachedString215, the same accessor that Down and the
            // model's table mapping use; if they differ, Down targets another table than the one
            // Up created. Column names are taken from the member names of the anonymous object
            // (Pincode, City and so on) because no name argument is passed to Column. All six
            // columns, the DateTime one included, take their store type from GetCachedString197,
            // so whatever that accessor returns decides the type of each of them.
            migrationBuilder.CreateTable(
                name: GetCachedString215(),
                columns: table => new
                {
                    Pincode = table.Column<string>(type: GetCachedString197(), maxLength: 10, nullable: false),
                    City = table.Column<string>(type: GetCachedString197(), maxLength: 100, nullable: true),
                    District = table.Column<string>(type: GetCachedString197(), maxLength: 100, nullable: true),
                    State = table.Column<string>(type: GetCachedString197(), maxLength: 100, nullable: true),
                    Country = table.Column<string>(type: GetCachedString197(), maxLength: 100, nullable: true),
                    CachedAt = table.Column<DateTime>(type: GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // Pincode is the sole key column, so a pincode can occupy at most one row:
                    // inserting the same pincode twice fails instead of adding a second copy, and
                    // refreshing a cached entry means updating the existing row. Pincode is
                    // non-null and capped at 10 characters, while City, District, State and
                    // Country accept null and allow up to 100 characters each; CachedAt is the
                    // other non-null column.
                    table.PrimaryKey(GetCachedString973(), x => x.Pincode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the table and its primary key together, along with any cached rows. No
            // entity in the model below has a foreign key pointing at this table, so dropping it
            // on its own leaves no constraint behind; the name must be the one Up used or the
            // wrong table is dropped.
            migrationBuilder.DropTable(
                name: GetCachedString215());
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Warnings 612 and 618, which report use of obsolete members, are silenced for the
            // whole body and restored after the last call. This first call attaches a model-wide
            // annotation whose key and value come from GetCachedString170 and GetCachedString171;
            // it describes no table or column.
            modelBuilder
                .HasAnnotation(GetCachedString170(), GetCachedString171());

            // Entities are configured by name rather than by CLR type, and a later Entity call
            // with the same name adds to the same entity type instead of creating another. Each
            // block in this first pass lists properties, then the key, indexes and the table
            // mapping; relationships come in a second pass once all entities exist, and inverse
            // navigations in a third.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // ValueGeneratedOnAdd marks the key as a value produced when a row is
                    // inserted, so EF does not require the caller to supply it. Nearly every
                    // non-numeric property in the model uses the store type from
                    // GetCachedString197, including DateTime properties, so that one accessor
                    // governs the column type for text and dates alike.
                    b.Property<string>(GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    // DateTime? makes this property optional, unlike the plain DateTime properties
                    // beside it, so a row may leave it empty.
                    b.Property<DateTime?>(GetCachedString876())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    // IsRequired turns a string, which is nullable by default, into a non-null
                    // column, and HasMaxLength caps it at 100 characters; the string properties
                    // before and after it that lack IsRequired accept null.
                    b.Property<string>(GetCachedString877())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString878())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString879())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString54())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString55());

                    // A non-unique index, so many rows may share one GetCachedString99 value; it
                    // backs the foreign key that the relationship pass ties to GetCachedString179.
                    b.HasIndex(GetCachedString99());

                    // Unique, so at most one row may hold a given GetCachedString54 value;
                    // together with the one-to-one relationship declared later for this entity, it
                    // keeps each GetCachedString193 row matched to at most one row here.
                    b.HasIndex(GetCachedString54())
                        .IsUnique();

                    b.ToTable(GetCachedString86());
                });

            // Keyed by GetCachedString145, this entity carries three foreign-key columns:
            // GetCachedString55, GetCachedString103 and GetCachedString99. Each is indexed below,
            // and the relationship pass wires them to GetCachedString172, GetCachedString174 and
            // GetCachedString179 respectively.
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Property<string>(GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString103())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    // This string allows up to 500 characters rather than the 100 used by its
                    // neighbours, and it stays nullable.
                    b.Property<string>(GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString785())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    // Bool and int properties take their store type from GetCachedString202 rather
                    // than GetCachedString197, so they map to a different column type than strings
                    // and dates.
                    b.Property<bool>(GetCachedString881())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString786())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    // Required and capped at 20 characters, the tightest text limit in this
                    // entity.
                    b.Property<string>(GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(GetCachedString197());

                    // Of the three indexed foreign keys, only GetCachedString103 is required by
                    // its relationship; GetCachedString55 and GetCachedString99 may be null. Each
                    // gets a plain index so that rows can be found by each parent value.
                    b.HasKey(GetCachedString145());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString103());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString87());
                });

            // A small entity keyed by GetCachedString103, holding one required 50-character string
            // and two timestamps; the relationship pass makes it the required parent of
            // GetCachedString173 rows, with cascade delete.
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Property<string>(GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString103());

                    b.ToTable(GetCachedString72());
                });

            // Unlike most keys here, GetCachedString971 has no ValueGeneratedOnAdd, so a value
            // must be supplied when a row is added. The other column is required and may hold up
            // to 500 characters, and the entity takes part in no relationship.
            modelBuilder.Entity(GetCachedString204(), b =>
                {
                    b.Property<string>(GetCachedString971())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString972())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString971());

                    b.ToTable(GetCachedString203());
                });

            // This is the one entity in the model whose key is an int. With ValueGeneratedOnAdd,
            // the database assigns the key on insert: a new row left at 0 gets its assigned number
            // read back after saving.
            modelBuilder.Entity(GetCachedString175(), b =>
                {
                    b.Property<int>(GetCachedString883())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString884())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString885())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString886())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString887())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString888())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString889())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString890())
                        .HasColumnType(GetCachedString202());

                    // The DateTime? property is the only optional one in this block; the int and
                    // bool properties are non-nullable, so an unset value is stored as 0 or false.
                    b.Property<DateTime?>(GetCachedString891())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString892())
                        .HasColumnType(GetCachedString202());

                    b.HasKey(GetCachedString883());

                    b.ToTable(GetCachedString73());
                });

            // Keyed by GetCachedString893, with three required strings. GetCachedString55 and
            // GetCachedString99 are optional foreign keys, indexed here and linked later to
            // GetCachedString172 and GetCachedString179 with no recorded delete behaviour.
            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    b.Property<string>(GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString894())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString791())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString790())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString792())
                        .HasColumnType(GetCachedString197());

                    b.Property<bool>(GetCachedString895())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString893());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString88());
                });

            // Same shape of links as the previous entity: two optional, indexed foreign keys to
            // GetCachedString172 and GetCachedString179. Its GetCachedString789 string is required
            // at 100 characters, while GetCachedString897 is capped at 15 and may be null.
            modelBuilder.Entity(GetCachedString177(), b =>
                {
                    b.Property<string>(GetCachedString896())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString897())
                        .HasMaxLength(15)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString896());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString89());
                });

            // Referenced by both view entities and by GetCachedString191 through a
            // GetCachedString157 column, but it declares no foreign keys of its own.
            // GetCachedString900 is the only nullable int in this block.
            modelBuilder.Entity(GetCachedString178(), b =>
                {
                    b.Property<string>(GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString898())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString899())
                        .HasColumnType(GetCachedString202());

                    b.Property<int?>(GetCachedString900())
                        .HasColumnType(GetCachedString202());

                    b.Property<int>(GetCachedString901())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString205())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString157());

                    b.ToTable(GetCachedString74());
                });

            // Parent of several entities: the relationship pass points the GetCachedString99
            // columns of GetCachedString172, 173, 176, 177, 190 and 193 at this key, which carries
            // the same name, GetCachedString99.
            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    b.Property<string>(GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString779())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString902())
                        .HasMaxLength(1000)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString879())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<int?>(GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString99());

                    // The unique index allows each GetCachedString110 value on at most one row of
                    // this entity.
                    b.HasIndex(GetCachedString110())
                        .IsUnique();

                    b.ToTable(GetCachedString75());
                });

            // Mapped to a view, not a table (see the ToTable and ToView calls at the end of this
            // block), and no HasKey call is made for it. The only index is on GetCachedString157,
            // which the relationship pass ties to GetCachedString178.
            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    // Double properties use a third store type, from GetCachedString234.
                    b.Property<double>(GetCachedString768())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString709())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString767())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString157())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString766())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString883())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString160())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString114())
                        .HasColumnType(GetCachedString197());

                    b.HasIndex(GetCachedString157());

                    // ToTable with null clears any table mapping, and ToView then binds the entity
                    // to the view named by GetCachedString904. As a result, migrations built from
                    // this model create no table for it.
                    b.ToTable((string)null);

                    b.ToView(GetCachedString904(), (string)null);
                });

            // Keyed by GetCachedString905. Its two foreign-key columns, GetCachedString114 and
            // GetCachedString116, are indexed below, and GetCachedString116 is required because
            // its relationship to GetCachedString191 is required.
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    b.Property<string>(GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    // With both ValueGeneratedOnAdd and a default of 0.0, EF leaves this column
                    // out of an insert while the value is still the CLR default, and the database
                    // default fills it. An unset value and 0.0 therefore both end up as 0.0, while
                    // a value of 2.5 is written as given.
                    b.Property<double>(GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString234())
                        .HasDefaultValue(0.0);

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(255)
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString906())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString907())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString136())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString114())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString908())
                        .HasMaxLength(255)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString905());

                    b.HasIndex(GetCachedString114());

                    b.HasIndex(GetCachedString116());

                    b.ToTable(GetCachedString95());
                });

            // Keyed by GetCachedString168, with a unique index on the required 100-character
            // GetCachedString118, so no two rows share it. The join entity GetCachedString195 is
            // the one place that refers to it.
            modelBuilder.Entity(GetCachedString182(), b =>
                {
                    b.Property<string>(GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString780())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString909())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString168());

                    b.HasIndex(GetCachedString118())
                        .IsUnique();

                    b.ToTable(GetCachedString76());
                });

            // The entity this migration adds. It is keyed by a 10-character GetCachedString974
            // with no ValueGeneratedOnAdd, so the key must be supplied, and it has one DateTime
            // and four optional 100-character strings. This matches the lengths and nullability of
            // the columns Up creates, and it maps to the same table name. It has no relationships
            // and no index beyond its key.
            modelBuilder.Entity(GetCachedString216(), b =>
                {
                    b.Property<string>(GetCachedString974())
                        .HasMaxLength(10)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString975())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString785())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString786())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString787())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString974());

                    b.ToTable(GetCachedString215());
                });

            // Central entity keyed by GetCachedString140, with four indexed foreign keys:
            // GetCachedString123 to GetCachedString184, GetCachedString125 back to
            // GetCachedString183 itself, GetCachedString127 to GetCachedString186, and the
            // required GetCachedString129 to GetCachedString192. The view GetCachedString185,
            // GetCachedString189 and three join entities also point at its key.
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString123())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString879())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString125())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString911())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString912())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString913())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString127())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString129())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString914())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString140());

                    b.HasIndex(GetCachedString123());

                    b.HasIndex(GetCachedString125());

                    b.HasIndex(GetCachedString127());

                    b.HasIndex(GetCachedString129());

                    b.ToTable(GetCachedString83());
                });

            // GetCachedString916 is a nullable bool, so a row may hold true, false or nothing. The
            // unique index on the required GetCachedString59 allows one row per value, and
            // GetCachedString183 rows point here through GetCachedString123.
            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    b.Property<string>(GetCachedString817())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString915())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    b.Property<bool?>(GetCachedString916())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString917())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString817());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString77());
                });

            // A second view-mapped entity, declared without a key. Its required GetCachedString140
            // column makes it, in the relationship pass, a required dependent of
            // GetCachedString183 with cascade delete recorded; it is also an optional dependent of
            // GetCachedString178.
            modelBuilder.Entity(GetCachedString185(), b =>
                {
                    b.Property<double>(GetCachedString768())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString709())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString767())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString157())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString766())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString883())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString918())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString919())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString920())
                        .HasColumnType(GetCachedString234());

                    b.Property<double>(GetCachedString921())
                        .HasColumnType(GetCachedString234());

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString140())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString922())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.HasIndex(GetCachedString157());

                    b.HasIndex(GetCachedString140());

                    b.ToTable((string)null);

                    b.ToView(GetCachedString923(), (string)null);
                });

            // Keyed by GetCachedString127, with a required, uniquely indexed 50-character
            // GetCachedString133. GetCachedString183 rows reach it through their optional
            // GetCachedString127 column, with no inverse collection here.
            modelBuilder.Entity(GetCachedString186(), b =>
                {
                    b.Property<string>(GetCachedString127())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString924())
                        .HasMaxLength(1000)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString925())
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString239())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString127());

                    b.HasIndex(GetCachedString133())
                        .IsUnique();

                    b.ToTable(GetCachedString78());
                });

            // Its key, GetCachedString926, is not marked ValueGeneratedOnAdd, so callers set it.
            // The entity has two required strings and takes part in no relationship.
            modelBuilder.Entity(GetCachedString187(), b =>
                {
                    b.Property<string>(GetCachedString926())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString927())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString928())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString926());

                    b.ToTable(GetCachedString79());
                });

            // Keyed by GetCachedString148. The unique index below limits each 50-character
            // GetCachedString59 value to one row, and GetCachedString190 rows reference this
            // entity through GetCachedString148.
            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    b.Property<string>(GetCachedString148())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString879())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString901())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString148());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString80());
                });

            // Carries five indexed foreign keys: GetCachedString136 to GetCachedString191;
            // GetCachedString138, GetCachedString140 and GetCachedString112 all to
            // GetCachedString183; and the required GetCachedString116 to GetCachedString191. The
            // three links to the same entity are told apart by their navigation names.
            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    b.Property<string>(GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString930())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString136())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString762())
                        .HasColumnType(GetCachedString234());

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString138())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString929());

                    b.HasIndex(GetCachedString136());

                    b.HasIndex(GetCachedString138());

                    b.HasIndex(GetCachedString140());

                    b.HasIndex(GetCachedString116());

                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString96());
                });

            // Keyed by GetCachedString848, with three optional foreign keys (GetCachedString55,
            // GetCachedString99 and GetCachedString148), each indexed. GetCachedString191 refers
            // to this entity twice, through GetCachedString160 and GetCachedString114, and three
            // join entities use its key as well.
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Property<string>(GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString931())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString932())
                        .HasMaxLength(1000)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString933())
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString148())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString848());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.HasIndex(GetCachedString148());

                    b.ToTable(GetCachedString90());
                });

            // The entity with the most indexes in the model: six single-column indexes over its
            // foreign-key and lookup columns, plus one composite unique index.
            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Property<string>(GetCachedString865())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString154())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString934())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(1000)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString157())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<bool>(GetCachedString935())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString879())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString936())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString160())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString114())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString163())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString937())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString865());

                    b.HasIndex(GetCachedString152());

                    b.HasIndex(GetCachedString154());

                    b.HasIndex(GetCachedString157());

                    b.HasIndex(GetCachedString160());

                    b.HasIndex(GetCachedString114());

                    b.HasIndex(GetCachedString163());

                    // GetCachedString156 and GetCachedString157 must be unique as a pair. Two rows
                    // may share a GetCachedString156 value if their GetCachedString157 values
                    // differ, but a second row repeating both is rejected. GetCachedString157
                    // keeps its own index because the composite one leads with GetCachedString156.
                    b.HasIndex(GetCachedString156(), GetCachedString157())
                        .IsUnique();

                    b.ToTable(GetCachedString94());
                });

            // GetCachedString938 is required and capped at 10 characters. GetCachedString183 rows
            // must name a row here through their required GetCachedString129, and the Restrict
            // behaviour blocks deleting a named row.
            modelBuilder.Entity(GetCachedString192(), b =>
                {
                    b.Property<string>(GetCachedString129())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString938())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString129());

                    b.ToTable(GetCachedString81());
                });

            // Keyed by GetCachedString54, the value that GetCachedString172 uses for its
            // one-to-one link. It has required GetCachedString99 and GetCachedString58 foreign
            // keys and a unique 100-character GetCachedString56. Within this entity,
            // GetCachedString941 is the only optional timestamp.
            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Property<string>(GetCachedString54())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString939())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString58())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString940())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime?>(GetCachedString941())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString54());

                    b.HasIndex(GetCachedString99());

                    b.HasIndex(GetCachedString56())
                        .IsUnique();

                    b.HasIndex(GetCachedString58());

                    b.ToTable(GetCachedString84());
                });

            // Parent of GetCachedString193 through GetCachedString58 and one side of the join
            // entity GetCachedString195; the unique index keeps each GetCachedString59 value on
            // one row.
            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Property<string>(GetCachedString58())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString58());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString82());
                });

            // A join entity with no key property of its own: the pair GetCachedString942 and
            // GetCachedString112 forms a composite key, so each pairing is stored once. The
            // composite key already serves lookups that lead with GetCachedString942, so only
            // GetCachedString112 gets a separate index.
            modelBuilder.Entity(GetCachedString91(), b =>
                {
                    b.Property<string>(GetCachedString942())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString112())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString942(), GetCachedString112());

                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString91());
                });

            // Same join pattern: a composite key over GetCachedString138 and GetCachedString120,
            // with an extra index on the second column for lookups that start from it.
            modelBuilder.Entity(GetCachedString92(), b =>
                {
                    b.Property<string>(GetCachedString138())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString120())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString138(), GetCachedString120());

                    b.HasIndex(GetCachedString120());

                    b.ToTable(GetCachedString92());
                });

            // Same join pattern, with a composite key over GetCachedString140 and
            // GetCachedString131 and an extra index on GetCachedString131.
            modelBuilder.Entity(GetCachedString93(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString131())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString140(), GetCachedString131());

                    b.HasIndex(GetCachedString131());

                    b.ToTable(GetCachedString93());
                });

            // Same join pattern, but both columns later point at GetCachedString191, so this table
            // pairs rows of one entity with other rows of that same entity.
            modelBuilder.Entity(GetCachedString97(), b =>
                {
                    b.Property<string>(GetCachedString943())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString150())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString943(), GetCachedString150());

                    b.HasIndex(GetCachedString150());

                    b.ToTable(GetCachedString97());
                });

            modelBuilder.Entity(GetCachedString195(), b =>
                {
                    b.Property<string>(GetCachedString58())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString168())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString58(), GetCachedString168());

                    b.HasIndex(GetCachedString168());

                    // The second argument of ToTable is the schema; passing null maps to
                    // GetCachedString85 without naming one.
                    b.ToTable(GetCachedString85(), (string)null);
                });

            // The relationship pass starts here. HasOne names the principal entity and this side's
            // navigation, WithMany or WithOne names the inverse, and HasForeignKey names the
            // column on this entity. This first link records no OnDelete, so EF's default for an
            // optional relationship applies.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString86())
                        .HasForeignKey(GetCachedString99());

                    // One-to-one link. HasForeignKey names GetCachedString172 explicitly because
                    // either side could hold the key; the column GetCachedString54 lives here, and
                    // the unique index on it declared earlier enforces the one-to-one shape.
                    b.HasOne(GetCachedString193(), GetCachedString379())
                        .WithOne(GetCachedString380())
                        .HasForeignKey(GetCachedString172(), GetCachedString54());

                    // Navigation calls record that the named navigation exists on this entity;
                    // they add no column.
                    b.Navigation(GetCachedString378());

                    b.Navigation(GetCachedString379());
                });

            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    // All three links cascade: deleting the parent row in GetCachedString172,
                    // GetCachedString174 or GetCachedString179 also deletes the GetCachedString173
                    // rows that name it. Only the GetCachedString174 link is required, so
                    // GetCachedString103 cannot be null while the other two columns may be. Each
                    // parent exposes the inverse under the same name, GetCachedString87.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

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
                    // Both links are optional with no recorded delete behaviour. The inverse
                    // collection GetCachedString88 is declared on GetCachedString172 and
                    // GetCachedString179 in the final pass.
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
                    // Same two optional links as the previous entity, with the inverse collection
                    // GetCachedString89 on each parent.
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
                    // WithMany with no argument means GetCachedString178 has no collection back to
                    // these view rows, so the link can be navigated from this side only.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    b.Navigation(GetCachedString944());
                });

            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    // Restrict blocks deleting a GetCachedString172 row while a GetCachedString181
                    // row still names it in GetCachedString114. Deleting the required
                    // GetCachedString191 parent, by contrast, removes its GetCachedString181 rows:
                    // a parent with three rows here loses all three.
                    b.HasOne(GetCachedString172(), GetCachedString945())
                        .WithMany()
                        .HasForeignKey(GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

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
                    // GetCachedString123 and GetCachedString125 are optional and use Restrict.
                    // GetCachedString125 points back to GetCachedString183, so one row can
                    // reference another of the same entity, and a referenced row cannot be deleted
                    // while something still names it.
                    b.HasOne(GetCachedString184(), GetCachedString780())
                        .WithMany(GetCachedString83())
                        .HasForeignKey(GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString183(), GetCachedString948())
                        .WithMany(GetCachedString949())
                        .HasForeignKey(GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    // No delete behaviour is recorded for this optional link, and
                    // GetCachedString186 gets no inverse collection.
                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127());

                    // Required with Restrict: every GetCachedString183 row must name a
                    // GetCachedString192 row, and that row cannot be removed while it is named.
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
                    // Optional link to GetCachedString178 with the default delete behaviour; the
                    // link to GetCachedString183 below is required and records cascade delete.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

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
                    // The optional link to GetCachedString191 on GetCachedString136 records no
                    // delete behaviour and no inverse. The three links to GetCachedString183 below
                    // each use their own column and their own pair of navigation names
                    // (GetCachedString953 with 954, 951 with 955, and 957 with 958), which is what
                    // keeps them apart, and all three use Restrict.
                    b.HasOne(GetCachedString191(), GetCachedString952())
                        .WithMany()
                        .HasForeignKey(GetCachedString136());

                    b.HasOne(GetCachedString183(), GetCachedString953())
                        .WithMany(GetCachedString954())
                        .HasForeignKey(GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString183(), GetCachedString951())
                        .WithMany(GetCachedString955())
                        .HasForeignKey(GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    // The one required, cascading link of this entity: deleting a
                    // GetCachedString191 row deletes its GetCachedString189 rows. A
                    // GetCachedString183 row named through any of the three Restrict links still
                    // cannot be deleted while such rows exist.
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
                    // All three parents share the inverse collection name GetCachedString960,
                    // which the final pass declares on GetCachedString172, GetCachedString179 and
                    // GetCachedString188. Each link uses Restrict, so none of those parents can be
                    // deleted while a GetCachedString190 row names it.
                    b.HasOne(GetCachedString172(), GetCachedString959())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString179(), GetCachedString962())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString188(), GetCachedString963())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString148())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(GetCachedString962());

                    b.Navigation(GetCachedString959());

                    b.Navigation(GetCachedString963());
                });

            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    // Required cascades come from GetCachedString172 via GetCachedString152 and
                    // from GetCachedString178 via GetCachedString157. Deleting either parent
                    // deletes its GetCachedString191 rows, and through the cascades declared for
                    // GetCachedString181 and GetCachedString189, their rows too. A
                    // GetCachedString191 row still named in the GetCachedString97 join, which
                    // restricts deletion, blocks this.
                    b.HasOne(GetCachedString172(), GetCachedString964())
                        .WithMany()
                        .HasForeignKey(GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two optional links to GetCachedString173, on GetCachedString154 and
                    // GetCachedString163, both with no recorded delete behaviour and no inverse
                    // collection.
                    b.HasOne(GetCachedString173(), GetCachedString965())
                        .WithMany()
                        .HasForeignKey(GetCachedString154());

                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two required Restrict links to GetCachedString190, on GetCachedString160 and
                    // GetCachedString114. Each has its own inverse collection (GetCachedString967
                    // and GetCachedString968), so EF can tell the two roles apart.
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
                    // Both links are required and cascade: deleting the GetCachedString179 or
                    // GetCachedString194 row that a GetCachedString193 row names deletes it as
                    // well. The link to GetCachedString179 has no inverse collection.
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
                    // HasOne with a null navigation means the join row has no property for either
                    // side. Both links are required and cascade, so deleting either parent removes
                    // its pairings and leaves the other parent untouched.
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
                    // Same join wiring: both links are required and cascade, so a deleted
                    // GetCachedString190 or GetCachedString183 row takes its pairings with it.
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
                    // Same join wiring, over GetCachedString140 and GetCachedString131, with
                    // cascade delete on both sides.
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
                    // Both columns point at GetCachedString191 and both use Restrict, so a
                    // GetCachedString191 row cannot be deleted while it appears on either side of
                    // a pairing; the pairings here have to be removed first.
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
                    // Both links are required and cascade, so deleting a GetCachedString182 or
                    // GetCachedString194 row removes the pairings that name it.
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

            // The final pass records inverse navigations on the principal side. Each name used
            // here matches a WithMany or WithOne argument from the relationship pass, which is how
            // EF pairs the two ends of each link.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    // The single inverse collection of GetCachedString174, filled by the cascading
                    // link from GetCachedString173.
                    b.Navigation(GetCachedString87());
                });

            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    // GetCachedString179 holds five inverse collections, one for each dependent
                    // entity that points at it with a GetCachedString99 column and names an
                    // inverse.
                    b.Navigation(GetCachedString86());

                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    // Inverse collections for the self-reference and for the three Restrict links
                    // from GetCachedString189.
                    b.Navigation(GetCachedString949());

                    b.Navigation(GetCachedString954());

                    b.Navigation(GetCachedString955());

                    b.Navigation(GetCachedString958());
                });

            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    // Inverse of the optional GetCachedString123 link from GetCachedString183.
                    b.Navigation(GetCachedString83());
                });

            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    // GetCachedString188 exposes the shared GetCachedString960 name, like
                    // GetCachedString172 and GetCachedString179.
                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    // Two collections, one per role that GetCachedString191 plays toward this
                    // entity.
                    b.Navigation(GetCachedString967());

                    b.Navigation(GetCachedString968());
                });

            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    // Inverses of the required, cascading links from GetCachedString181 and
                    // GetCachedString189.
                    b.Navigation(GetCachedString947());

                    b.Navigation(GetCachedString956());
                });

            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    // Inverse of the one-to-one link, a single reference rather than a collection.
                    b.Navigation(GetCachedString380());
                });

            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    // Inverse of the required, cascading GetCachedString58 link from
                    // GetCachedString193.
                    b.Navigation(GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
