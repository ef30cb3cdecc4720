/*
 * Adds a required boolean IsConsumableJob column to the StockCategory table and removes it again
 * when the migration is rolled back. Existing rows are filled with false. EF Core's migrator finds
 * the class through the DbContext and Migration attributes and orders it among the other
 * migrations by the timestamp-prefixed migration id. BuildTargetModel records the whole model as
 * it stands after Up has run, in three passes: each entity's columns, keys and indexes, then each
 * relationship from its dependent side, then the collection navigations on principal types. EF
 * Core reads that record as this migration's target model, so it has to match the schema Up
 * produces, including the new property. Entity, property, table and navigation names come from
 * EncodedStringTable through a static import; only StockCategory and IsConsumableJob are written
 * as literals.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using static Data.EncodedStringTable;

#nullable disable

namespace AppDbMigrations
{
    /// <summary>
    /// Thêm cột IsConsumableJob vào StockCategory.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20260530120000_AddIsConsumableJobToStockCategory")]
    public class AddIsConsumableJobToStockCategory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds the column as non-nullable with a default of false, so rows already in
            // StockCategory get a value immediately. A NOT NULL column with no default would be
            // rejected, at least on a table that already holds rows. The INTEGER type matches the
            // bool mapping recorded for IsConsumableJob in BuildTargetModel. The default exists
            // only in the schema: the recorded model gives the property no HasDefaultValue, so EF
            // writes the entity's own value on every insert.
            migrationBuilder.AddColumn<bool>(
                name: "IsConsumableJob",
                table: "StockCategory",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the column. Any flags stored in it are lost, and running Up
            // again brings every existing row back as false.
            migrationBuilder.DropColumn(
                name: "IsConsumableJob",
                table: "StockCategory");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records the EF Core version that produced this model; the value is read from the
            // string table and is not interpreted here.
            modelBuilder
                .HasAnnotation("ProductVersion", GetCachedString171());

            // First pass: each entity type is declared by string name with its properties, key,
            // indexes and table, but no relationships yet. The column types follow one pattern
            // throughout: TEXT for strings and DateTime values, INTEGER for int and bool, REAL for
            // double.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // The primary key, set by HasKey below. ValueGeneratedOnAdd marks it as
                    // generated when the row is inserted, so callers are not expected to supply
                    // it.
                    b.Property<string>(GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // 875 and 880 appear as non-nullable DateTime columns on most entities in this
                    // model, so every such row must carry both values.
                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    // The one nullable date on this entity; a row may leave 876 empty, unlike 875
                    // and 880.
                    b.Property<DateTime?>(GetCachedString876())
                        .HasColumnType("TEXT");

                    // Nullable foreign key to the entity named by 179, wired up at 1167. Because
                    // it is not required, a row may exist without that link.
                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    // IsRequired makes the column NOT NULL, while strings without it, such as 878
                    // below, accept null. The length of 100 is model metadata; the recorded column
                    // type stays plain TEXT.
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

                    // Foreign key of the one-to-one link to the entity named by 193 (see 1171). It
                    // is nullable, so the link is optional.
                    b.Property<string>(GetCachedString54())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString55());

                    // Index on the foreign key 99 so that joins and lookups from the principal
                    // side do not scan the whole table.
                    b.HasIndex(GetCachedString99());

                    // The unique index on 54 is what keeps the relationship at 1171 one-to-one.
                    // Each row of 193 can be referenced by at most one row here, because a second
                    // row with the same 54 value is rejected.
                    b.HasIndex(GetCachedString54())
                        .IsUnique();

                    b.ToTable(GetCachedString86());
                });
            // Dependent of three principals, all wired up at 1179: 55 points to 172 and 99 to 179
            // (both optional), and 103 points to 174 (required). All three cascade on delete.
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Property<string>(GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    // Required foreign key to 174. Together with IsRequired at 1186, every row
                    // must point at an existing 174 row.
                    b.Property<string>(GetCachedString103())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    // Required strings 785, 786 and 787 also appear on the entity named by 216,
                    // where they are optional. The two sets of columns are declared independently.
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

                    // The tightest limit on this entity: required and at most 20 long.
                    b.Property<string>(GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    // The string key 145 is generated on add (see 90), so callers normally leave
                    // it unset when inserting.
                    b.HasKey(GetCachedString145());

                    // One index per foreign key (55, 103, 99). Each one matches a relationship
                    // configured at 1179.
                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString103());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString87());
                });
            // Principal for 173 through the required cascading foreign key 103. It owns the
            // collection navigation 87 declared at 1515.
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Property<string>(GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString760())
                        .HasColumnType("TEXT");

                    // Required, capped at 50 characters. The same property 882 with the same limit
                    // appears on 178 at 341.
                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString103());

                    b.ToTable(GetCachedString72());
                });
            // The key 971 has no ValueGeneratedOnAdd, so code must supply it on every insert. No
            // relationship in the recorded model points to or from this entity.
            modelBuilder.Entity(GetCachedString204(), b =>
                {
                    b.Property<string>(GetCachedString971())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    // A required value of up to 500 characters, keyed by 971. Because 971 is the
                    // primary key, it can occur only once.
                    b.Property<string>(GetCachedString972())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString971());

                    b.ToTable(GetCachedString203());
                });
            // The key 883 is an int marked ValueGeneratedOnAdd, which normally means the database
            // assigns an incrementing value on insert. No relationship in the recorded model
            // involves this entity.
            modelBuilder.Entity(GetCachedString175(), b =>
                {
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

                    // A non-nullable int and bool; rows always hold a number and a flag here, with
                    // 0 and false as the CLR defaults.
                    b.Property<int>(GetCachedString889())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(GetCachedString890())
                        .HasColumnType("INTEGER");

                    // The only nullable column on this entity apart from the string columns; the
                    // date 891 may be absent.
                    b.Property<DateTime?>(GetCachedString891())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString892())
                        .HasColumnType("INTEGER");

                    b.HasKey(GetCachedString883());

                    b.ToTable(GetCachedString73());
                });
            // Dependent of 172 through 55 and of 179 through 99, both optional and configured at
            // 1203. No OnDelete is recorded there, so EF's default for optional relationships
            // applies.
            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    b.Property<string>(GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    // Three required strings without length limits; any length is accepted, but
                    // null is rejected.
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

                    // A non-nullable flag; existing code must set it explicitly or accept false.
                    b.Property<bool>(GetCachedString895())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    // Keyed by 893, which is generated on insert (see 233).
                    b.HasKey(GetCachedString893());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString88());
                });
            // Follows the same pattern as 176: a generated string key, optional foreign keys 55
            // and 99 with an index each, and relationships configured at 1217.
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

                    // The shortest limit on this entity: 897 holds at most 15 characters and may
                    // be null.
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
            // Principal for three other entities through their column 157: the view-mapped
            // entities 180 and 185, and 191, where that foreign key is required and cascades
            // (1381).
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

                    // Nullable int 900, unlike the non-nullable ints 898 and 901; a row may leave
                    // it empty.
                    b.Property<int?>(GetCachedString900())
                        .HasColumnType("INTEGER");

                    b.Property<int>(GetCachedString901())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(GetCachedString205())
                        .HasColumnType("INTEGER");

                    // Required and capped at 50 characters, matching 882 on 174.
                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString157());

                    b.ToTable(GetCachedString74());
                });
            // Keyed by 99. This is the principal referenced most often in the model: 172, 173,
            // 176, 177, 190 and 193 all hold a foreign key named 99 that points here.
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

                    // The only required string on this entity, up to 200 characters.
                    b.Property<string>(GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<int?>(GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString99());

                    // 110 must be unique across rows. It is not marked required, so rows may leave
                    // it empty.
                    b.HasIndex(GetCachedString110())
                        .IsUnique();

                    b.ToTable(GetCachedString75());
                });
            // No HasKey is recorded for this entity. The two calls at the end map it to a view
            // instead of a table.
            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    b.Property<double>(GetCachedString768())
                        .HasColumnType("REAL");

                    b.Property<DateTime>(GetCachedString709())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString767())
                        .HasColumnType("REAL");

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

                    // Index on 157, the foreign key of the relationship to 178 configured at 1233.
                    b.HasIndex(GetCachedString157());

                    // A null table name removes any table mapping, so migrations create and drop
                    // nothing for this entity.
                    b.ToTable((string)null);

                    // Maps reads of this entity to the view named by 904. A null schema leaves the
                    // view in the default schema.
                    b.ToView(GetCachedString904(), (string)null);
                });
            // Dependent of 172 through the optional 114, which restricts deletes, and of 191
            // through the required 116, which cascades. Both relationships are configured at 1239.
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    b.Property<string>(GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // HasDefaultValue(0.0) puts a database default on 764, and ValueGeneratedOnAdd
                    // lets EF leave the column out of an insert when the entity holds the CLR
                    // default. An entity with 764 = 0.0 is stored with the column default 0.0. One
                    // with 2.5 sends 2.5. Either way the stored value equals what the entity held.
                    b.Property<double>(GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("REAL")
                        .HasDefaultValue(0.0);

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    // Optional text up to 255 characters; the same limit applies to 908.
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

                    // Required foreign key to 191. It must name an existing row, and that row's
                    // deletion removes this one (1246).
                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString905());

                    // One index for each foreign key, 114 and 116.
                    b.HasIndex(GetCachedString114());

                    b.HasIndex(GetCachedString116());

                    b.ToTable(GetCachedString95());
                });
            // Keyed by the generated 168. The unique, required 118 gives each row a second
            // identifier, and 195 points here through 168.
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

                    // The longest required string on this entity: up to 200 characters, null not
                    // allowed.
                    b.Property<string>(GetCachedString909())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString168());

                    // No two rows may share 118. Since it is required, every row carries a
                    // distinct non-null value.
                    b.HasIndex(GetCachedString118())
                        .IsUnique();

                    b.ToTable(GetCachedString76());
                });
            // Keyed by a string of at most 10 characters that callers must supply, because it is
            // not generated. There are no relationships, and apart from the key and date every
            // column is optional.
            modelBuilder.Entity(GetCachedString216(), b =>
                {
                    b.Property<string>(GetCachedString974())
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString975())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString785())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString786())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString787())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString974());

                    b.ToTable(GetCachedString215());
                });
            // Keyed by the generated 140 and the hub of many relationships, configured at 1256.
            // 123 points to 184, 125 points back to this same entity, 127 points to 186, and the
            // required 129 points to 192. Many other tables also point here.
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // Optional foreign key to 184, the StockCategory entity; deleting a category
                    // is restricted while rows reference it (1258).
                    b.Property<string>(GetCachedString123())
                        .HasColumnType("TEXT");

                    b.Property<bool>(GetCachedString217())
                        .HasColumnType("INTEGER");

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

                    b.Property<string>(GetCachedString218())
                        .HasColumnType("TEXT");

                    b.Property<int>(GetCachedString222())
                        .HasColumnType("INTEGER");

                    b.Property<double>(GetCachedString910())
                        .HasColumnType("REAL");

                    // Self-referencing foreign key: 125 holds the key 140 of another row of this
                    // same entity, or null.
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

                    // Required foreign key to 192; every row must name an existing 192 row.
                    b.Property<string>(GetCachedString129())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<bool>(GetCachedString223())
                        .HasColumnType("INTEGER");

                    b.Property<string>(GetCachedString914())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString140());

                    // One index per foreign key (123, 125, 127, 129), each backing a relationship
                    // configured at 1256.
                    b.HasIndex(GetCachedString123());

                    b.HasIndex(GetCachedString125());

                    b.HasIndex(GetCachedString127());

                    b.HasIndex(GetCachedString129());

                    b.ToTable(GetCachedString83());
                });
            // Maps to the literal StockCategory table that Up alters. Keyed by the generated 817,
            // with the unique, required 59 as a second identifier.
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

                    // Nullable flag: a row may hold true, false or no value, unlike the new
                    // IsConsumableJob, which is never null.
                    b.Property<bool?>(GetCachedString916())
                        .HasColumnType("INTEGER");

                    // The property Up adds. It is recorded as a non-nullable bool on INTEGER,
                    // matching the column created by AddColumn, with no default in the model.
                    b.Property<bool>("IsConsumableJob")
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

                    // No two categories may share a 59 value, which is required and at most 100
                    // characters.
                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable("StockCategory");
                });
            // Mapped only to the view named by 923, like 180, with the table mapping cleared at
            // 715. Its foreign keys 157 and 140 point to 178 and 183 (1286).
            modelBuilder.Entity(GetCachedString185(), b =>
                {
                    b.Property<double>(GetCachedString768())
                        .HasColumnType("REAL");

                    b.Property<DateTime>(GetCachedString709())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString767())
                        .HasColumnType("REAL");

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
                        .HasColumnType("REAL");

                    b.Property<double>(GetCachedString921())
                        .HasColumnType("REAL");

                    b.Property<double>(GetCachedString910())
                        .HasColumnType("REAL");

                    // Required foreign key to 183. The relationship at 1292 cascades, so deleting
                    // that row removes matching rows in the model.
                    b.Property<string>(GetCachedString140())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString922())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex(GetCachedString157());

                    b.HasIndex(GetCachedString140());

                    b.ToTable((string)null);

                    b.ToView(GetCachedString923(), (string)null);
                });
            // Keyed by the generated 127. 133 is required, at most 50 long and unique. 183 points
            // here through 127 without a collection back (1268).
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
                        .HasColumnType("REAL");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    // 127 is both the key here and the foreign key name on 183. That relationship
                    // has no inverse collection.
                    b.HasKey(GetCachedString127());

                    b.HasIndex(GetCachedString133())
                        .IsUnique();

                    b.ToTable(GetCachedString78());
                });
            // Keyed by 926 without value generation, so inserts must supply it. It holds two
            // required strings and takes part in no relationship.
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
            // Keyed by the generated 148. The unique 59 is at most 50 characters, and 190 points
            // here through 148 (1358).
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

                    // No two rows may share 59, which is required.
                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString80());
                });
            // Links to 183 through four separate foreign keys (219, 138, 140, 112) and to 191
            // through two (136, 116). Each one is indexed below and configured at 1302.
            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    b.Property<string>(GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString930())
                        .HasColumnType("REAL");

                    b.Property<string>(GetCachedString219())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<double>(GetCachedString762())
                        .HasColumnType("REAL");

                    b.Property<double>(GetCachedString910())
                        .HasColumnType("REAL");

                    b.Property<string>(GetCachedString138())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    // Required foreign key to 191 and the only required link on this entity; the
                    // relationship cascades (1323).
                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    // Keyed by the generated 929; every foreign key below also has its own index.
                    b.HasKey(GetCachedString929());

                    b.HasIndex(GetCachedString219());

                    b.HasIndex(GetCachedString136());

                    b.HasIndex(GetCachedString138());

                    b.HasIndex(GetCachedString140());

                    b.HasIndex(GetCachedString116());

                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString96());
                });
            // Keyed by the generated 848. It points to 172, 179 and 188 through optional foreign
            // keys, all restricted on delete (1346).
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Property<string>(GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString99())
                        .HasColumnType("TEXT");

                    // A non-nullable int, so every row holds a number, with 0 as the CLR default.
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

                    // Each of the three foreign keys 55, 99 and 148 gets its own index below.
                    b.HasKey(GetCachedString848());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    b.HasIndex(GetCachedString148());

                    b.ToTable(GetCachedString90());
                });
            // Keyed by the generated 865. It has six foreign keys, configured at 1369: 152 (to
            // 172) and 157 (to 178) are required and cascade, 160 and 114 (both to 190) are
            // required and restricted, and 154 and 163 (both to 173) are optional.
            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Property<string>(GetCachedString865())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // Required foreign key to 172, at most 50 characters. The relationship
                    // cascades, so deleting that row removes this one.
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

                    // Non-nullable doubles 936 and 937 always hold a value, with 0.0 as the CLR
                    // default.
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
                        .HasColumnType("REAL");

                    // Required, at most 50 characters, and a foreign key to 190. The entity holds
                    // a second required key to 190 in 114.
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
                        .HasColumnType("REAL");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString865());

                    b.HasIndex(GetCachedString152());

                    b.HasIndex(GetCachedString154());

                    // 157 gets its own index although it also appears in the composite index
                    // below. An index led by 156 cannot serve lookups on 157 alone.
                    b.HasIndex(GetCachedString157());

                    b.HasIndex(GetCachedString160());

                    b.HasIndex(GetCachedString114());

                    b.HasIndex(GetCachedString163());

                    // The pair (156, 157) must be unique, so a 156 value may repeat across
                    // different 157 values but not within one. For example, rows with ("A", k1)
                    // and ("A", k2) are both allowed, but a second ("A", k1) is rejected.
                    b.HasIndex(GetCachedString156(), GetCachedString157())
                        .IsUnique();

                    b.ToTable(GetCachedString94());
                });
            // Keyed by the generated 129, with three required strings. 183 points here through its
            // required 129 (1272).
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

                    // Required and at most 10 characters long.
                    b.Property<string>(GetCachedString938())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString129());

                    b.ToTable(GetCachedString81());
                });
            // Keyed by the generated 54. It points to 179 through 99 and to 194 through 58, both
            // required and cascading (1415). 172 points here one-to-one through its column 54.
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

                    // 56 is required, at most 100 long and unique across rows.
                    b.HasIndex(GetCachedString56())
                        .IsUnique();

                    // Index on the foreign key 58, used when looking up rows belonging to one 194
                    // row.
                    b.HasIndex(GetCachedString58());

                    b.ToTable(GetCachedString84());
                });
            // Keyed by the generated 58, with the unique, required 59. It is the principal for 193
            // and 195.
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
            // Holds only two string columns, which together form the key, so each pair can appear
            // once. The entity name and the table name are the same string.
            modelBuilder.Entity(GetCachedString91(), b =>
                {
                    b.Property<string>(GetCachedString942())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString112())
                        .HasColumnType("TEXT");

                    // The composite key's index is led by 942, which already covers lookups on
                    // 942. That is why only 112 needs the separate index below.
                    b.HasKey(GetCachedString942(), GetCachedString112());

                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString91());
                });
            // Same two-column shape as 91. Here 138 points to 190 and 120 to 183, both cascading
            // (1447).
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
            // Same two-column shape: 140 points to 190 and 131 to 183, both cascading (1461).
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
            // Both columns, 943 and 150, point to 191, so each row links two rows of the same
            // entity. Both relationships are restricted (1475).
            modelBuilder.Entity(GetCachedString97(), b =>
                {
                    b.Property<string>(GetCachedString943())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString150())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString943(), GetCachedString150());

                    b.HasIndex(GetCachedString150());

                    b.ToTable(GetCachedString97());
                });
            // Same two-column shape: 58 points to 194 and 168 to 182, both cascading (1489).
            modelBuilder.Entity(GetCachedString195(), b =>
                {
                    b.Property<string>(GetCachedString58())
                        .HasColumnType("TEXT");

                    b.Property<string>(GetCachedString168())
                        .HasColumnType("TEXT");

                    b.HasKey(GetCachedString58(), GetCachedString168());

                    b.HasIndex(GetCachedString168());

                    // Table named by 85 with a null schema, which leaves it in the default schema.
                    b.ToTable(GetCachedString85(), (string)null);
                });
            // Second pass: relationships are configured from the dependent side. Calling Entity
            // with a name already declared extends that entity type rather than creating a new
            // one, so the foreign key properties named here already exist.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // Optional many-to-one from 172 to 179 through 99. 172 gets the reference
                    // navigation 378, and 179 gets the collection 86. No OnDelete is recorded, so
                    // the EF default for optional relationships applies.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString86())
                        .HasForeignKey(GetCachedString99());

                    // One-to-one between 172 and 193. HasForeignKey names 172 explicitly because
                    // WithOne leaves open which side holds the key. The unique index at 83
                    // enforces the pairing.
                    b.HasOne(GetCachedString193(), GetCachedString379())
                        .WithOne(GetCachedString380())
                        .HasForeignKey(GetCachedString172(), GetCachedString54());

                    // Marks the reference navigations declared in the HasOne calls above as part
                    // of the recorded model.
                    b.Navigation(GetCachedString378());

                    b.Navigation(GetCachedString379());
                });
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    // Optional, but cascading: deleting a 172 row also deletes the 173 rows whose
                    // 55 points to it.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    // Required and cascading: every 173 row needs an existing 174 row, and
                    // deleting that row removes its 173 rows.
                    b.HasOne(GetCachedString174(), GetCachedString783())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional cascade from 179 through 99. A 173 row can therefore be removed
                    // through either 172 or 179.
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
                    // Both relationships of 176 record no OnDelete or IsRequired, so they are
                    // optional with default delete behaviour.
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
                    // Mirrors 176: optional links to 172 and 179, with the collections 89 on both
                    // principals.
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
                    // WithMany with no argument means 178 has no collection back to these view
                    // rows; only the reference navigation 944 exists.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    b.Navigation(GetCachedString944());
                });
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    // Restrict: a 172 row cannot be deleted while any 181 row still references it
                    // through 114.
                    b.HasOne(GetCachedString172(), GetCachedString945())
                        .WithMany()
                        .HasForeignKey(GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required and cascading: deleting a 191 row removes its 181 rows, which are
                    // reachable from 191 through the collection 947.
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
                    // A StockCategory row cannot be deleted while any 183 row still names it in
                    // 123. Its 183 rows are listed in the collection 83.
                    b.HasOne(GetCachedString184(), GetCachedString780())
                        .WithMany(GetCachedString83())
                        .HasForeignKey(GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Self-reference: a 183 row may point to another 183 row through 125, and the
                    // collection 949 lists the rows pointing at it. Restrict blocks deleting a row
                    // that still has such rows until they are re-pointed or removed.
                    b.HasOne(GetCachedString183(), GetCachedString948())
                        .WithMany(GetCachedString949())
                        .HasForeignKey(GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Optional link to 186 with no collection on the 186 side and default delete
                    // behaviour.
                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127());

                    // Required and restricted: every 183 row must name an existing 192 row, and a
                    // 192 row cannot be deleted while referenced.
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
                    // Same shape as the 180 relationship at 1233: optional, with no collection on
                    // 178.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    // Required and cascading from 183 through 140, with no collection back on 183.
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
                    // Four relationships from 189 go to 183, each on its own column. They are told
                    // apart by navigation names: 976, 953, 951 and 957.
                    b.HasOne(GetCachedString183(), GetCachedString976())
                        .WithMany()
                        .HasForeignKey(GetCachedString219())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Optional link to 191 through 136, with no collection and default delete
                    // behaviour.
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

                    // The only cascading relationship of 189: deleting a 191 row removes its 189
                    // rows, listed in 956.
                    b.HasOne(GetCachedString191(), GetCachedString946())
                        .WithMany(GetCachedString956())
                        .HasForeignKey(GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Restricted like the other links to 183; such a row cannot be deleted while
                    // any 189 row names it in 112.
                    b.HasOne(GetCachedString183(), GetCachedString957())
                        .WithMany(GetCachedString958())
                        .HasForeignKey(GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(GetCachedString976());

                    b.Navigation(GetCachedString952());

                    b.Navigation(GetCachedString953());

                    b.Navigation(GetCachedString951());

                    b.Navigation(GetCachedString946());

                    b.Navigation(GetCachedString957());
                });
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    // All three principals, 172, 179 and 188, name their collection 960. A
                    // navigation name only has to be unique within its own type.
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
                    // Required and cascading: deleting a 172 row removes the 191 rows that name it
                    // in 152.
                    b.HasOne(GetCachedString172(), GetCachedString964())
                        .WithMany()
                        .HasForeignKey(GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional link to 173 through 154. It has no collection and default delete
                    // behaviour, like 163 at 1399.
                    b.HasOne(GetCachedString173(), GetCachedString965())
                        .WithMany()
                        .HasForeignKey(GetCachedString154());

                    // Required and cascading from 178, through the 157 that is also part of the
                    // unique pair at 987.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // 191 points to 190 twice, through 160 and 114, as two separate required,
                    // restricted relationships with the collections 967 and 968. A 190 row cannot
                    // be deleted while either column names it.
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
                    // Both links of 193 are required and cascade, so deleting the 179 or 194 row
                    // it names deletes it too. It will also disappear through the one-to-one with
                    // 172 only if that relationship says so; none is recorded here.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany()
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The collection 84 on 194 lists its 193 rows, declared in the third pass at
                    // 1565.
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
                    // A null navigation and an empty WithMany give a relationship with no
                    // navigation on either side; it exists only as a foreign key. Both links
                    // cascade, so the pair row disappears with either principal.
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
                    // Same pattern as 91 with the principals swapped: 138 goes to 190 and 120 to
                    // 183, both required and cascading.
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
                    // Pair rows of 93 are deleted with either the 190 row or the 183 row they
                    // name.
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
                    // Both columns of 97 point to 191 and both are restricted. A 191 row
                    // referenced from either column cannot be deleted until those pair rows are
                    // removed.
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
                    // Pair rows of 195 are deleted together with the 182 or 194 row they name.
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
            // Third pass: collection navigations on principal types. Each name must match the
            // WithMany name given for the same relationship above; for example, 87 here matches
            // the WithMany at 1182.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });
            // The collection of 173 rows that point here through the required 103.
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Navigation(GetCachedString87());
                });
            // Five collections, one for each dependent that holds a foreign key 99 into 179, apart
            // from 193, which has no collection.
            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    b.Navigation(GetCachedString86());

                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });
            // Collections for the self-reference at 1263 and for the three 189 relationships at
            // 1313, 1318 and 1329.
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Navigation(GetCachedString949());

                    b.Navigation(GetCachedString954());

                    b.Navigation(GetCachedString955());

                    b.Navigation(GetCachedString958());
                });
            // Lists the 183 rows that reference a StockCategory row through 123.
            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    b.Navigation(GetCachedString83());
                });
            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    b.Navigation(GetCachedString960());
                });
            // The two collections of 191 rows, split by the foreign keys 160 and 114.
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Navigation(GetCachedString967());

                    b.Navigation(GetCachedString968());
                });
            // Collections of 181 rows (947) and 189 rows (956), matching the cascading
            // relationships at 1246 and 1323.
            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Navigation(GetCachedString947());

                    b.Navigation(GetCachedString956());
                });
            // 380 is the single reference navigation of the one-to-one at 1171, not a collection.
            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Navigation(GetCachedString380());
                });
            // Lists the 193 rows linked through 58. Its 195 pair rows have no collection.
            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Navigation(GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
