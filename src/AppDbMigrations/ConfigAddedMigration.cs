/*
 * Moves the database one schema step: Up drops the IsActive column from the Suppliers table and
 * creates an ApplicationConfigs table of text Key and Value pairs. Down drops that table and puts
 * IsActive back as a non-null integer column defaulting to false. The class attributes tie the
 * step to AppDbContext and give the id EF Core records once the step is applied. BuildTargetModel
 * runs no SQL; it describes the whole model as it stands after Up, which EF Core reads as this
 * step's target model. It builds that model in three passes over entities named through
 * EncodedStringTable lookups: first properties, keys, indexes and table or view mapping, then
 * relationships with their delete rules, then inverse navigations on the principal side.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace AppDbMigrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260329133946_configAdded")]
    public class ConfigAddedMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the value every Suppliers row held in it. Down
            // re-creates the column but cannot bring those values back. This operation touches a
            // different table from the CreateTable that follows, so neither depends on the other
            // having run first.
            migrationBuilder.DropColumn(
                name: "IsActive",
                table: "Suppliers");

            // Both columns are created non-null, so every insert must supply a Key and a Value.
            // The declared limits, 100 characters for Key and 500 for Value, match the
            // ApplicationConfigs entity in BuildTargetModel. Changing one without the other leaves
            // the model and the table describing different columns.
            migrationBuilder.CreateTable(
                name: "ApplicationConfigs",
                columns: table => new
                {
                    Key = table.Column<string>(type: "TEXT", maxLength: 100, nullable: false),
                    Value = table.Column<string>(type: "TEXT", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    // Key alone forms the primary key, so each key can appear in at most one row.
                    // Inserting a second row with a Key that is already present fails. Changing a
                    // stored setting therefore means updating the existing row rather than adding
                    // another.
                    table.PrimaryKey("PK_ApplicationConfigs", x => x.Key);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up in the opposite order and drops the table first. Every row held in
            // ApplicationConfigs is lost, and a later Up recreates the table empty.
            migrationBuilder.DropTable(
                name: "ApplicationConfigs");

            // IsActive returns as a non-null integer column whose default is false. Every
            // Suppliers row that exists at rollback therefore gets false, whatever it held before
            // Up dropped the column. Pairing the non-null rule with a default is what lets the
            // column be added to a table that already holds rows.
            migrationBuilder.AddColumn<bool>(
                name: "IsActive",
                table: "Suppliers",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Stores the EF Core product version as a model annotation. It changes no table and
            // only labels the model described below.
            modelBuilder.HasAnnotation("ProductVersion", "10.0.4");

            // First pass: this block and each one after it declare an entity's properties with
            // their CLR type and column type, then its key, indexes and table. Relationships are
            // added in a second pass, once every entity exists. In this block only
            // GetCachedString877 is required; the other strings and the DateTime? accept null,
            // while the key and the two DateTime properties always hold a value.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    // ValueGeneratedOnAdd marks this string key as one whose value is produced
                    // when a row is added, rather than one the caller must always supply. HasKey
                    // further down makes it the key.
                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // GetCachedString875 and GetCachedString880 are non-null DateTime properties
                    // stored as TEXT. The same pair recurs in most entities below, so a row of any
                    // of those entities cannot be saved without both.
                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString876())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString877())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString878())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString55());

                    // GetCachedString99 becomes, in the relationship pass, the foreign key to the
                    // GetCachedString179 entity. This index lets EF Core find the rows here that
                    // belong to one such row without scanning the table.
                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    // Unique index: no two rows may hold the same GetCachedString54 value. The
                    // relationship pass makes GetCachedString54 the foreign key of a one-to-one
                    // link to the GetCachedString193 entity. This uniqueness is what stops two
                    // rows here from pointing at the same GetCachedString193 row.
                    b.HasIndex(EncodedStringTable.GetCachedString54())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString86());
                });

            // The key GetCachedString145 is also the target of a unique foreign key on the
            // GetCachedString190 entity, which makes this entity the principal of that one-to-one
            // link. GetCachedString103 is required because it is the foreign key of a required
            // link to the GetCachedString174 entity. GetCachedString55 and GetCachedString99 stay
            // optional and point at the GetCachedString172 and GetCachedString179 entities.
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

                    b.Property<string>(EncodedStringTable.GetCachedString785())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetCachedString881())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString786())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    // Required and declared at most 20 characters, the tightest length limit in
                    // this block; the other limited strings here allow 100 or 500.
                    b.Property<string>(EncodedStringTable.GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString145());

                    // Each of the three foreign keys, GetCachedString55, GetCachedString103 and
                    // GetCachedString99, gets its own index. Loading this entity's rows for any
                    // one of its three principals is therefore an indexed lookup.
                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString103());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString87());
                });

            // The GetCachedString174 entity uses GetCachedString103 as its key, the same name the
            // GetCachedString173 entity gives its foreign key pointing here. Besides the key and
            // the DateTime pair, it holds an optional GetCachedString760 and a required
            // GetCachedString882 of at most 50 characters. It declares no index beyond its key.
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString103());

                    b.ToTable(EncodedStringTable.GetCachedString72());
                });

            // Describes the ApplicationConfigs table created by Up. GetCachedString971 is the key,
            // at most 100 characters, and GetCachedString972 is the required value, at most 500,
            // matching the Key and Value columns. The key is not marked generated on add, so every
            // row needs its key set by the caller before it is saved.
            modelBuilder.Entity(EncodedStringTable.GetCachedString204(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString971())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString972())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString971());

                    // This literal must stay equal to the table name used in Up and Down. If the
                    // names differed, the model would point at a table this migration never
                    // creates.
                    b.ToTable("ApplicationConfigs");
                });

            // Uses an integer key marked generated on add, so inserts may leave it unset and
            // receive a value on save. Unlike most entities it has neither the DateTime pair nor
            // any index. No relationship in this model leads to it or from it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
                {
                    b.Property<int>(EncodedStringTable.GetCachedString883())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString884())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString885())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString886())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString887())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString888())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString889())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(EncodedStringTable.GetCachedString890())
                        .HasColumnType("INTEGER");

                    // The DateTime? is the only property here that is typed to hold no value. The
                    // int and bool properties always carry one, and the strings accept null
                    // because none is marked required.
                    b.Property<DateTime?>(EncodedStringTable.GetCachedString891())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString892())
                        .HasColumnType("INTEGER");

                    b.HasKey(EncodedStringTable.GetCachedString883());

                    b.ToTable(EncodedStringTable.GetCachedString73());
                });

            // GetCachedString894, GetCachedString791 and GetCachedString790 are required strings
            // with no declared length limit. GetCachedString55 and GetCachedString99 are optional
            // foreign keys, indexed below, that the relationship pass links to the
            // GetCachedString172 and GetCachedString179 entities.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString894())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString791())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString790())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString792())
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetCachedString895())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString893());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString88());
                });

            // Has the same shape of links as the previous block: optional GetCachedString55 and
            // GetCachedString99 foreign keys, each indexed. GetCachedString789 is the only
            // required string, and GetCachedString897 is declared at most 15 characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString896())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString897())
                        .HasMaxLength(15)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString896());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString89());
                });

            // The key GetCachedString157 has the same name as the foreign keys that the
            // GetCachedString180, GetCachedString185 and GetCachedString191 entities use to point
            // here. Apart from the optional GetCachedString760 string, the int? GetCachedString900
            // is the only property that may hold no value.
            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString898())
                        .HasColumnType("INTEGER");

                    b.Property<bool>(EncodedStringTable.GetCachedString899())
                        .HasColumnType("INTEGER");

                    b.Property<int?>(EncodedStringTable.GetCachedString900())
                        .HasColumnType("INTEGER");

                    b.Property<int>(EncodedStringTable.GetCachedString901())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString157());

                    b.ToTable(EncodedStringTable.GetCachedString74());
                });

            // This entity is mapped to Suppliers, the table whose IsActive column Up drops. The
            // description has no bool property at all, in line with that column being gone. Its
            // key GetCachedString99 is the name many other entities give to their foreign key
            // pointing here.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString779())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString902())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<int?>(EncodedStringTable.GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString99());

                    // Unique index on GetCachedString110, declared at most 50 characters. Two
                    // Suppliers rows cannot share that value, so an insert or update that repeats
                    // one is refused by the database.
                    b.HasIndex(EncodedStringTable.GetCachedString110())
                        .IsUnique();

                    // This literal must match the table named in Up and Down. A differing name
                    // would leave the model describing a table this migration does not alter.
                    b.ToTable("Suppliers");
                });

            // This entity is read from a database view rather than a table, and no key is declared
            // in this block. Its double properties take their column type from GetCachedString234
            // instead of a literal.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetCachedString768())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString709())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString767())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString766())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString883())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString765())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType("TEXT");

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    // ToTable with null removes any table mapping. As a result, no migration
                    // creates, alters or drops a table for this entity.
                    b.ToTable((string)null);

                    // The entity is read instead from the view named by GetCachedString904, with
                    // no schema. Migrations do not create views, so queries on this entity depend
                    // on that view already existing in the database.
                    b.ToView(EncodedStringTable.GetCachedString904(), (string)null);
                });

            // In the GetCachedString181 entity, GetCachedString116 is a required foreign key to
            // the GetCachedString191 entity and GetCachedString114 is an optional one to the
            // GetCachedString172 entity; both are indexed below. GetCachedString760 and
            // GetCachedString908 are declared at most 255 characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // HasDefaultValue(0.0) gives the column a database default, which is why the
                    // property is also marked generated on add. Because 0.0 is also the default of
                    // a C# double, a row saved without setting this property and a row set to 0.0
                    // explicitly both store 0.0.
                    b.Property<double>(EncodedStringTable.GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString234())
                        .HasDefaultValue(0.0);

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString906())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString907())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString908())
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString905());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.ToTable(EncodedStringTable.GetCachedString95());
                });

            // The key GetCachedString168 is also one half of the composite key of the
            // GetCachedString195 join entity. Three strings are required, with limits of 100, 100
            // and 200 characters; only GetCachedString760 may be null.
            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString780())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString909())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString168());

                    // Unique index: no two rows may share a GetCachedString118 value, so saving a
                    // duplicate fails at the database.
                    b.HasIndex(EncodedStringTable.GetCachedString118())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString76());
                });

            // The GetCachedString183 entity has four foreign keys: GetCachedString123,
            // GetCachedString125, GetCachedString127 and GetCachedString129. It is also the target
            // of links from the GetCachedString185 and GetCachedString189 entities and from three
            // join entities. GetCachedString125 points back at this same entity, which forms a
            // self-reference.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString123())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    // Unlike in most other entities, GetCachedString760 is required here and
                    // limited to 200 characters, so a row cannot be saved without it.
                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString125())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString911())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString912())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString913())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString914())
                        .HasColumnType("TEXT");

                    // Each of the four foreign key columns gets its own index, so following any of
                    // the four links from the principal side is an indexed lookup.
                    b.HasKey(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString123());

                    b.HasIndex(EncodedStringTable.GetCachedString125());

                    b.HasIndex(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString83());
                });

            // GetCachedString916 is a nullable bool, so a row may hold true, false or no value.
            // GetCachedString59 is required, at most 100 characters, and unique according to the
            // index below.
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString817())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString915())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<bool?>(EncodedStringTable.GetCachedString916())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString917())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString817());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString77());
                });

            // This is a second view-mapped entity with no declared key. It shares several
            // properties with the earlier view-mapped entity and adds the required strings
            // GetCachedString918, GetCachedString919, GetCachedString140 and GetCachedString922,
            // plus more doubles. GetCachedString140 is the foreign key of a required link to the
            // GetCachedString183 entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetCachedString768())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString709())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString767())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString766())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString883())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString918())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString919())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString765())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString920())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString921())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString922())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.ToTable((string)null);

                    // Read from the view named by GetCachedString923. As with the other view, the
                    // table mapping is cleared, so migrations leave its storage alone and the view
                    // must already exist for queries to work.
                    b.ToView(EncodedStringTable.GetCachedString923(), (string)null);
                });

            // GetCachedString133 is required, at most 50 characters and unique, so it can pick out
            // a row just as the key GetCachedString127 does. GetCachedString924 and
            // GetCachedString925 are optional, with limits of 1000 and 200.
            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString924())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString925())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString239())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString133())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString78());
                });

            // The key GetCachedString926 is not marked generated on add, so the caller must set it
            // before saving, and saving two rows with the same key fails. This entity declares no
            // index and takes part in no relationship in this model.
            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString926())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString927())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString928())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString926());

                    b.ToTable(EncodedStringTable.GetCachedString79());
                });

            // GetCachedString59 is required, at most 50 characters and unique, while
            // GetCachedString760 is optional and limited to 200. This entity is the principal of
            // an optional link from the GetCachedString190 entity, whose collection
            // GetCachedString960 is declared in the last pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString901())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString148());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString80());
                });

            // The GetCachedString189 entity holds five foreign keys. GetCachedString136 and
            // GetCachedString116 point at the GetCachedString191 entity, and GetCachedString138,
            // GetCachedString140 and GetCachedString112 point at the GetCachedString183 entity.
            // Only GetCachedString116 is required.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString930())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString929());

                    // The five indexes that follow match the five foreign keys, one index per
                    // link.
                    b.HasIndex(EncodedStringTable.GetCachedString136());

                    b.HasIndex(EncodedStringTable.GetCachedString138());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString96());
                });

            // The GetCachedString190 entity points at four principals through GetCachedString55,
            // GetCachedString145, GetCachedString99 and GetCachedString148, all optional.
            // GetCachedString932 and GetCachedString933 are optional text with limits of 1000 and
            // 200.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType("TEXT");

                    b.Property<int>(EncodedStringTable.GetCachedString931())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString932())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString933())
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString848());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    // GetCachedString145 is unique because it is the foreign key of a one-to-one
                    // link to the GetCachedString173 entity, so each GetCachedString173 row can be
                    // referenced by at most one row here. The other three foreign keys get plain
                    // indexes because many rows may share them.
                    b.HasIndex(EncodedStringTable.GetCachedString145())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString148());

                    b.ToTable(EncodedStringTable.GetCachedString90());
                });

            // The GetCachedString191 entity carries six foreign keys. GetCachedString152,
            // GetCachedString157, GetCachedString160 and GetCachedString114 are required, while
            // GetCachedString154 and GetCachedString163 are optional. Three of the four required
            // ones are declared at most 50 characters; GetCachedString157 has no limit.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString865())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString154())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString934())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(1000)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>(EncodedStringTable.GetCachedString935())
                        .HasColumnType("INTEGER");

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType("TEXT");

                    b.Property<double>(EncodedStringTable.GetCachedString936())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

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

                    b.Property<double>(EncodedStringTable.GetCachedString937())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString865());

                    // Every foreign key gets its own single-column index, including
                    // GetCachedString157, even though it also appears in the composite index
                    // below.
                    b.HasIndex(EncodedStringTable.GetCachedString152());

                    b.HasIndex(EncodedStringTable.GetCachedString154());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString160());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString163());

                    // Composite unique index: GetCachedString156 and GetCachedString157 must be
                    // unique as a pair. If (A, X) is already stored, (A, Y) and (B, X) are
                    // accepted but a second (A, X) is refused. An index on a pair serves lookups
                    // by its leading column only, which is why GetCachedString157 also has its own
                    // index above.
                    b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString94());
                });

            // GetCachedString59 is required and at most 100 characters. Unlike in the
            // GetCachedString184, GetCachedString188 and GetCachedString194 entities, it has no
            // unique index here, so two rows may share it. GetCachedString938 is required and at
            // most 10 characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString938())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString81());
                });

            // The key GetCachedString54 is what the GetCachedString172 entity uses as its
            // one-to-one foreign key. GetCachedString99 and GetCachedString58 are required foreign
            // keys, and GetCachedString56 is required, at most 100 characters and unique.
            // GetCachedString941 is the only property that may hold no value.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString939())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString940())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString941())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString54());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString56())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString58());

                    b.ToTable(EncodedStringTable.GetCachedString84());
                });

            // The key GetCachedString58 is the name the GetCachedString193 entity and the
            // GetCachedString195 join entity give their foreign keys pointing here.
            // GetCachedString59 is required and unique, with no declared length limit.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString58());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString82());
                });

            // Join entity: one string names both the entity and its table. It holds only two
            // foreign keys, which together form its composite key, so a given pair can be stored
            // once and a second row with the same two values is refused.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString942())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString942(), EncodedStringTable.GetCachedString112());

                    // The composite key's index serves lookups by its leading column,
                    // GetCachedString942. This extra index does the same for the second column,
                    // GetCachedString112, so lookups from either side avoid a scan.
                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString91());
                });

            // Another join entity of the same shape, pairing GetCachedString138 with
            // GetCachedString120. The index on GetCachedString120 plays the same role as in the
            // previous join.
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

            // Same pattern for GetCachedString140 and GetCachedString131. Here GetCachedString140
            // is, according to the relationship pass, a foreign key to the GetCachedString190
            // entity, not the GetCachedString183 key that shares its name.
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

            // Pairs GetCachedString943 with GetCachedString150. The relationship pass points both
            // at the GetCachedString191 entity, so each row links two rows of that one entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString943())
                        .HasColumnType("TEXT");

                    b.Property<string>(EncodedStringTable.GetCachedString150())
                        .HasColumnType("TEXT");

                    b.HasKey(EncodedStringTable.GetCachedString943(), EncodedStringTable.GetCachedString150());

                    b.HasIndex(EncodedStringTable.GetCachedString150());

                    b.ToTable(EncodedStringTable.GetCachedString97());
                });

            // The last join entity pairs GetCachedString58 and GetCachedString168. Its table is
            // named by a separate entry, GetCachedString85, and the schema is left null.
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

            // Second pass: each relationship is declared on the dependent side. HasOne names the
            // principal and navigation, WithMany or WithOne names the inverse, and HasForeignKey
            // names the dependent's column. A link with neither OnDelete nor IsRequired, like this
            // one, is optional and takes EF Core's default delete behaviour for optional links.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString86())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    // One-to-one link. WithOne plus HasForeignKey naming the GetCachedString172
                    // entity puts the foreign key GetCachedString54 on this side, backed by the
                    // unique index declared earlier. Without that entity name, EF Core could not
                    // tell which end of a one-to-one link holds the key.
                    b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString379())
                        .WithOne(EncodedStringTable.GetCachedString380())
                        .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());

                    // These Navigation entries only mark the two reference navigations as part of
                    // the model; they add no columns or constraints.
                    b.Navigation(EncodedStringTable.GetCachedString378());

                    b.Navigation(EncodedStringTable.GetCachedString379());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    // Optional but cascading: GetCachedString55 may be null, yet deleting the
                    // referenced GetCachedString172 row also deletes the rows here that point at
                    // it.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    // Required and cascading: every row must name a GetCachedString174 row, and
                    // deleting that row deletes its dependents here. Three links share the inverse
                    // collection name GetCachedString87; this causes no clash because each one
                    // sits on a different principal entity.
                    b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString783())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Also optional and cascading. A row here is deleted when the row it
                    // references in any of its three principals is deleted.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString783());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    // Both links of this entity are optional, with default delete behaviour.
                    // Unlike the cascading links of the previous entity, deleting a principal is
                    // not declared to remove these rows.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    // Same pair of optional links as the previous entity, with its own inverse
                    // collection GetCachedString89 on both principals.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    // The view-mapped entity points at the GetCachedString178 entity, but WithMany
                    // is empty, so that entity gets no collection of these rows. The link can be
                    // followed from this side only.
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.Navigation(EncodedStringTable.GetCachedString944());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    // Restrict: a GetCachedString172 row cannot be deleted while rows here still
                    // reference it through GetCachedString114. Those references must be cleared or
                    // removed first.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString945())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required and cascading: deleting a GetCachedString191 row deletes its rows
                    // here. For example, deleting a GetCachedString178 row cascades to its
                    // GetCachedString191 rows through their required GetCachedString157 link. Each
                    // of those rows then cascades on to its rows here and to the
                    // GetCachedString189 rows linked through GetCachedString116.
                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946())
                        .WithMany(EncodedStringTable.GetCachedString947())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString945());

                    b.Navigation(EncodedStringTable.GetCachedString946());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    // Restrict: a GetCachedString184 row cannot be deleted while any row here
                    // references it through GetCachedString123.
                    b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString780())
                        .WithMany(EncodedStringTable.GetCachedString83())
                        .HasForeignKey(EncodedStringTable.GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Self-reference: GetCachedString125 points at another row of the same entity.
                    // Under Restrict, a row that others name through GetCachedString125 cannot be
                    // deleted until those rows are changed or removed.
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString948())
                        .WithMany(EncodedStringTable.GetCachedString949())
                        .HasForeignKey(EncodedStringTable.GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Optional link to the GetCachedString186 entity, with no inverse collection
                    // and default delete behaviour.
                    b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString127());

                    // Required with Restrict: each row must name a GetCachedString192 row, and
                    // that row cannot be deleted while any row here names it. Because the key is
                    // required, dependents cannot simply have it cleared; they must be deleted or
                    // repointed first.
                    b.HasOne(EncodedStringTable.GetCachedString192(), EncodedStringTable.GetCachedString922())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString129())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString780());

                    b.Navigation(EncodedStringTable.GetCachedString948());

                    b.Navigation(EncodedStringTable.GetCachedString950());

                    b.Navigation(EncodedStringTable.GetCachedString922());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    // Required and cascading, with no inverse collection on the GetCachedString183
                    // entity. This view-mapped entity's other link, to GetCachedString178, is
                    // optional.
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString944());

                    b.Navigation(EncodedStringTable.GetCachedString951());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    // GetCachedString136 is an optional link to the GetCachedString191 entity with
                    // no inverse collection. GetCachedString116, further down, is a second,
                    // required link to that same entity.
                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString952())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString136());

                    // This entity has three links to the GetCachedString183 entity, through
                    // GetCachedString138, GetCachedString140 and GetCachedString112. Each has its
                    // own navigation and its own inverse collection, which keeps EF Core from
                    // treating them as one relationship. All three use Restrict.
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                        .WithMany(EncodedStringTable.GetCachedString954())
                        .HasForeignKey(EncodedStringTable.GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951())
                        .WithMany(EncodedStringTable.GetCachedString955())
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    // The only cascading link of this entity: deleting a GetCachedString191 row
                    // deletes rows here. Deleting a GetCachedString183 row that they reference is
                    // refused by the Restrict links above.
                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946())
                        .WithMany(EncodedStringTable.GetCachedString956())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString957())
                        .WithMany(EncodedStringTable.GetCachedString958())
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetCachedString952());

                    b.Navigation(EncodedStringTable.GetCachedString953());

                    b.Navigation(EncodedStringTable.GetCachedString951());

                    b.Navigation(EncodedStringTable.GetCachedString946());

                    b.Navigation(EncodedStringTable.GetCachedString957());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    // All four links of this entity use Restrict and none is required. Each
                    // principal row stays undeletable while rows here reference it, yet a row here
                    // may be saved with any of the four keys empty. Three of the links share the
                    // inverse collection name GetCachedString960 on their principals.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString959())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    // One-to-one with the GetCachedString173 entity. The foreign key
                    // GetCachedString145 sits on this entity, named as the first argument of
                    // HasForeignKey, and its unique index allows at most one row here per
                    // GetCachedString173 row.
                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString961())
                        .WithOne(EncodedStringTable.GetCachedString90())
                        .HasForeignKey(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString145())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString962())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetCachedString963())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString148())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetCachedString961());

                    b.Navigation(EncodedStringTable.GetCachedString962());

                    b.Navigation(EncodedStringTable.GetCachedString959());

                    b.Navigation(EncodedStringTable.GetCachedString963());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    // Required and cascading: deleting a GetCachedString172 row deletes its rows
                    // here, and these deletes cascade on to the GetCachedString181 and
                    // GetCachedString189 rows linked through GetCachedString116. Any Restrict link
                    // still referring to a row in that chain, such as one from the
                    // GetCachedString97 join entity, stops the delete.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString964())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional link through GetCachedString154. GetCachedString163, further down,
                    // is a second optional link to the same entity with its own navigation.
                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString965())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString154());

                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two required links to the GetCachedString190 entity, through
                    // GetCachedString160 and GetCachedString114. Each has its own navigation and
                    // inverse collection, so they stay separate. Both use Restrict, so a
                    // GetCachedString190 row cannot be deleted while any row here names it in
                    // either column.
                    b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString966())
                        .WithMany(EncodedStringTable.GetCachedString967())
                        .HasForeignKey(EncodedStringTable.GetCachedString160())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString945())
                        .WithMany(EncodedStringTable.GetCachedString968())
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString969())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString163());

                    b.Navigation(EncodedStringTable.GetCachedString964());

                    b.Navigation(EncodedStringTable.GetCachedString965());

                    b.Navigation(EncodedStringTable.GetCachedString944());

                    b.Navigation(EncodedStringTable.GetCachedString966());

                    b.Navigation(EncodedStringTable.GetCachedString945());

                    b.Navigation(EncodedStringTable.GetCachedString969());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    // Required and cascading, with no inverse collection. Both links of this
                    // entity cascade, so deleting either principal row removes the rows here that
                    // name it.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required and cascading to the GetCachedString194 entity, whose inverse
                    // collection GetCachedString84 is declared in the last pass.
                    b.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57())
                        .WithMany(EncodedStringTable.GetCachedString84())
                        .HasForeignKey(EncodedStringTable.GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString378());

                    b.Navigation(EncodedStringTable.GetCachedString57());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    // A null navigation name means the join entity has no reference navigation to
                    // its principals. Both links are required and cascade, so deleting a row on
                    // either side also removes its join rows instead of being blocked.
                    b.HasOne(EncodedStringTable.GetCachedString183(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString942())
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
                    // Same pattern: rows of this join are removed along with either of the two
                    // rows they pair.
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
                    // Both links point at the GetCachedString191 entity and use Restrict, so a
                    // GetCachedString191 row that appears in either column here cannot be deleted.
                    // This also blocks cascades reaching that row from the GetCachedString172 or
                    // GetCachedString178 entities until the join rows are removed.
                    b.HasOne(EncodedStringTable.GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString150())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString943())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
                {
                    // Both links cascade, so deleting a GetCachedString182 or GetCachedString194
                    // row also removes the join rows that pair it.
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

            // Third pass: inverse collection navigations on principal entities, matching the
            // WithMany names given in the relationship pass. For the GetCachedString172 entity,
            // these are the collections of four dependent entities.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    // GetCachedString90 is the inverse reference of the one-to-one link from the
                    // GetCachedString190 entity. It is not a collection, because that link was
                    // declared with WithOne.
                    b.Navigation(EncodedStringTable.GetCachedString90());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());
                });

            // The GetCachedString179 entity is principal to five dependents, and each inverse
            // collection is listed here. GetCachedString86 holds the GetCachedString172 rows that
            // point at it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString86());

                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            // GetCachedString949 is the inverse of the self-reference. The other three collections
            // belong to the three links from the GetCachedString189 entity.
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

            // Inverse collections for the two required links from the GetCachedString191 entity.
            // They stay separate because each link named its own collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString967());

                    b.Navigation(EncodedStringTable.GetCachedString968());
                });

            // GetCachedString947 and GetCachedString956 hold the GetCachedString181 and
            // GetCachedString189 rows that cascade away when a row of this entity is deleted.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString947());

                    b.Navigation(EncodedStringTable.GetCachedString956());
                });

            // Inverse reference of the one-to-one link that the GetCachedString172 entity holds
            // through GetCachedString54.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString380());
                });

            // GetCachedString84 collects the GetCachedString193 rows whose required
            // GetCachedString58 names this row. Deleting this row cascades to them.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
