/*
 * Applies one migration step to the database behind AppDbContext and records the full entity model
 * that EF Core should treat as current once the step has run. Up and Down each pass a single SQL
 * string from EncodedStringTable to MigrationBuilder.Sql, so the schema change itself lives in
 * that text rather than in builder operations. BuildTargetModel rebuilds the model by entity-type
 * name in three passes. The first pass sets each entity's columns, keys, indexes and table or view
 * mapping, the second adds the foreign-key relationships between them, and the last adds the
 * collection navigations on principal types. Every name, annotation value and column type string
 * comes from an EncodedStringTable accessor, so the way entities, keys and relationships pair up
 * shows only in which accessor is reused where.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace AppDbMigrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to AppDbContext. The Migration attribute gives
    /// the id EF Core uses to order migrations and to record this one as applied in its history
    /// table, so changing that id makes an already migrated database see the migration as a new,
    /// unapplied step.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20260427185429_AddJobMaterialDamageDocType")]
    public class AddJobMaterialDamageDocType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs the forward step as raw SQL taken from EncodedStringTable. With
            // suppressTransaction false, the statement joins the transaction EF Core opens around
            // the migration where the provider uses one. A failing statement then rolls back with
            // the rest of the step, and the migration is not recorded as applied.
            migrationBuilder.Sql(EncodedStringTable.GetCachedString209(), suppressTransaction: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Runs when the database is migrated back to a point before this migration, again as
            // one SQL string inside the migration transaction. Up and Down read different
            // accessors, so editing one string leaves the other untouched, and the two must be
            // kept matching by hand.
            migrationBuilder.Sql(EncodedStringTable.GetCachedString210(), suppressTransaction: false);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            // Entity types here are named by string instead of CLR type, so this model describes
            // columns and relationships without referring to the entity classes. The same name is
            // reopened later to add relationships and navigations, and EF Core merges every block
            // for one name into a single entity type.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    // The string primary key is flagged ValueGeneratedOnAdd, so EF Core treats its
                    // value as produced when a row is added rather than as something the caller
                    // must set. String, DateTime and DateTime? properties throughout the model
                    // share the column type from GetCachedString197.
                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A non-nullable DateTime column is required by its CLR type alone and needs
                    // no IsRequired call. The DateTime? property that follows is the nullable
                    // variant and may hold no value.
                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString876())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This optional string later serves as the foreign key to GetCachedString179.
                    // Because it has no IsRequired, it may be null, which lets a row exist without
                    // that parent.
                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // IsRequired makes the column non-nullable, and HasMaxLength(100) records a
                    // 100-character limit that providers enforcing string lengths apply to the
                    // column.
                    b.Property<string>(EncodedStringTable.GetCachedString877())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Carries the same 100-character cap as the property above but has no
                    // IsRequired, so null is allowed here.
                    b.Property<string>(EncodedStringTable.GetCachedString878())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Holds the key of the GetCachedString193 row that this entity pairs with
                    // one-to-one. It stays optional, so a row can exist unpaired.
                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This is the key that GetCachedString173, GetCachedString176,
                    // GetCachedString177 and GetCachedString190 point at through their
                    // GetCachedString55 columns. GetCachedString181 and GetCachedString191 also
                    // reference it, through other column names.
                    b.HasKey(EncodedStringTable.GetCachedString55());

                    // A non-unique index on the foreign-key column to GetCachedString179 lets the
                    // database find a parent's child rows for joins and deletes without scanning
                    // the table.
                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    // The unique index on the one-to-one foreign key stops two rows here from
                    // pointing at the same GetCachedString193 row. Without IsUnique, the pairing
                    // could become one-to-many at the database level.
                    b.HasIndex(EncodedStringTable.GetCachedString54())
                        .IsUnique();

                    // Maps the entity to the table named by GetCachedString86. The same accessor
                    // also names the collection navigation on GetCachedString179 that lists these
                    // rows.
                    b.ToTable(EncodedStringTable.GetCachedString86());
                });

            // Entity keyed by GetCachedString145. It depends on a required GetCachedString174
            // parent and can also link to GetCachedString172 and GetCachedString179. A
            // GetCachedString190 row can pair with it one-to-one through a column of the same key
            // name.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This required column becomes the foreign key to GetCachedString174 with
                    // cascade delete. A row here therefore cannot be inserted without that parent
                    // and is removed when the parent is deleted.
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional text capped at 500 characters, the widest cap in this block; the
                    // other capped strings here use 100 or 20.
                    b.Property<string>(EncodedStringTable.GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // One of three required strings in this block capped at 100 characters, along
                    // with GetCachedString786 and GetCachedString787. IsRequired only forbids
                    // null, so an empty string still satisfies the column.
                    b.Property<string>(EncodedStringTable.GetCachedString785())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This bool uses the column type from GetCachedString202, the same type string
                    // the model uses for its int properties.
                    b.Property<bool>(EncodedStringTable.GetCachedString881())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString786())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A required string with the tightest cap in this block, 20 characters. The
                    // limit reaches the database only where the provider enforces string lengths.
                    b.Property<string>(EncodedStringTable.GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A column of the same name on GetCachedString190 carries a unique index, and
                    // that index keeps the one-to-one link back to this key.
                    b.HasKey(EncodedStringTable.GetCachedString145());

                    // Indexes on the three foreign-key columns (to GetCachedString172,
                    // GetCachedString174 and GetCachedString179) let joins and cascading deletes
                    // from each parent find child rows by seeking.
                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString103());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString87());
                });

            // Its key GetCachedString103 is the required, cascading foreign key of
            // GetCachedString173, so deleting one row here removes every GetCachedString173 row
            // that names it. For example, deleting a row that has two such children removes both.
            // If a GetCachedString190 row points at either child through its restricted one-to-one
            // key, the whole delete is refused instead.
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required and capped at 50 characters. GetCachedString178 declares a property
                    // of the same name with the same limits.
                    b.Property<string>(EncodedStringTable.GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString103());

                    b.ToTable(EncodedStringTable.GetCachedString72());
                });

            // The key GetCachedString971 has no ValueGeneratedOnAdd, so every insert must carry
            // its value, which is capped at 100 characters. No relationships are declared for this
            // entity anywhere in the model.
            modelBuilder.Entity(EncodedStringTable.GetCachedString204(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString971())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The only non-key column here: required and capped at 500 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString972())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString971());

                    b.ToTable(EncodedStringTable.GetCachedString203());
                });

            // The int key is marked ValueGeneratedOnAdd, which leaves it for the database to
            // generate on insert. This entity has no relationships in the model, and its bool and
            // int columns share the column type from GetCachedString202.
            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
                {
                    b.Property<int>(EncodedStringTable.GetCachedString883())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // Five optional strings with no length cap follow. None is required, so a row
                    // may leave any of them null.
                    b.Property<string>(EncodedStringTable.GetCachedString884())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString885())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString886())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString887())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString888())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString889())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<bool>(EncodedStringTable.GetCachedString890())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // A nullable DateTime, the only column in this block that can hold no date.
                    b.Property<DateTime?>(EncodedStringTable.GetCachedString891())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString892())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.HasKey(EncodedStringTable.GetCachedString883());

                    b.ToTable(EncodedStringTable.GetCachedString73());
                });

            // Entity keyed by GetCachedString893 with optional links to GetCachedString172 and
            // GetCachedString179. No delete behavior is set on either link, so both fall back to
            // EF Core's default for optional relationships.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Three required strings in a row with no length cap; each must be non-null
                    // when a row is inserted.
                    b.Property<string>(EncodedStringTable.GetCachedString894())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString791())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString790())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString792())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<bool>(EncodedStringTable.GetCachedString895())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Both optional foreign keys get indexes below, following the same pattern as
                    // the other entities that point at GetCachedString172 and GetCachedString179.
                    b.HasKey(EncodedStringTable.GetCachedString893());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString88());
                });

            // Entity keyed by GetCachedString896, with the same two optional parent links as the
            // previous block, to GetCachedString172 and GetCachedString179. Again no delete
            // behavior is set on either link.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString896())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional value capped at 15 characters, the shortest cap in this block.
                    b.Property<string>(EncodedStringTable.GetCachedString897())
                        .HasMaxLength(15)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString896());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString89());
                });

            // Both view-mapped entities point at this one without an inverse collection.
            // GetCachedString191 holds a required, cascading key to it, so deleting a row here
            // also removes that row's GetCachedString191 rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString898())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<bool>(EncodedStringTable.GetCachedString899())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // A nullable int; unlike the plain int columns around it, it may hold no
                    // value.
                    b.Property<int?>(EncodedStringTable.GetCachedString900())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<int>(EncodedStringTable.GetCachedString901())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<bool>(EncodedStringTable.GetCachedString205())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // Required and capped at 50, matching the property of the same name on
                    // GetCachedString174.
                    b.Property<string>(EncodedStringTable.GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString157());

                    b.ToTable(EncodedStringTable.GetCachedString74());
                });

            // Most other entities point to this one through a column named GetCachedString99, each
            // with its own delete behavior. GetCachedString193 and GetCachedString173 cascade,
            // GetCachedString190 uses Restrict, and GetCachedString172, GetCachedString176 and
            // GetCachedString177 keep the default for optional links.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString779())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional text capped at 1000 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString902())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required text capped at 200 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional string capped at 50 characters; the unique index declared below
                    // applies to it.
                    b.Property<string>(EncodedStringTable.GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A nullable int stored with the column type from GetCachedString202.
                    b.Property<int?>(EncodedStringTable.GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString99());

                    // Two rows may not share the same GetCachedString110 value, so inserting a
                    // duplicate fails at the database.
                    b.HasIndex(EncodedStringTable.GetCachedString110())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString75());
                });

            // This entity maps to a database view rather than a table, and no key is declared in
            // this block. It carries two double columns and points at GetCachedString178 without
            // an inverse collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    // Stored with the column type from GetCachedString234, which every double
                    // property in this model uses.
                    b.Property<double>(EncodedStringTable.GetCachedString768())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString709())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString767())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString766())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString883())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString765())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Indexes the column that the relationship section uses as the foreign key to
                    // GetCachedString178.
                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    // ToTable(null) removes any table mapping, so the ToView call below becomes
                    // the entity's only mapping. EF Core then reads this entity from the view and
                    // does not create or migrate a table for it.
                    b.ToTable((string)null);

                    // Names the view; the null second argument leaves the schema unset, so the
                    // provider's default schema applies.
                    b.ToView(EncodedStringTable.GetCachedString904(), (string)null);
                });

            // Entity keyed by GetCachedString905 that hangs from a required GetCachedString191
            // parent with cascade delete. It can also reference GetCachedString172 under Restrict.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A double with a database default of 0.0. When EF Core sees the CLR default
                    // 0.0, it leaves the column out of the insert and the database fills in 0.0,
                    // so the stored value is 0.0 either way. Any other value, such as 2.5, is
                    // written as given.
                    b.Property<double>(EncodedStringTable.GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString234())
                        .HasDefaultValue(0.0);

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional text capped at 255 characters; GetCachedString908 below has the
                    // same cap.
                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(255)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString906())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString907())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString908())
                        .HasMaxLength(255)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString905());

                    // Indexes on the two foreign-key columns, to GetCachedString172 and
                    // GetCachedString191.
                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.ToTable(EncodedStringTable.GetCachedString95());
                });

            // Entity keyed by GetCachedString168 that links to GetCachedString194 only through the
            // join entity GetCachedString195. It also carries a unique, required
            // GetCachedString118 column capped at 100 characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Three required strings follow, capped at 100, 100 and 200 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString780())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString909())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString168());

                    // Two rows may not share the same GetCachedString118 value, and because the
                    // column is required, each row must supply one.
                    b.HasIndex(EncodedStringTable.GetCachedString118())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString76());
                });

            // It points at GetCachedString184, GetCachedString186, GetCachedString192 and at
            // itself. It is referenced three times by GetCachedString189, once by the view
            // GetCachedString185, and by the three join entities GetCachedString91,
            // GetCachedString92 and GetCachedString93.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString123())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required text capped at 200 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A double under the same name as columns in GetCachedString185 and
                    // GetCachedString189.
                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString125())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString911())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString912())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString913())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This required column becomes the foreign key to GetCachedString192 under
                    // Restrict, so every row must name an existing GetCachedString192 row.
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString914())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString140());

                    // One index per foreign-key column, covering the parent GetCachedString184,
                    // the self-reference, GetCachedString186 and GetCachedString192.
                    b.HasIndex(EncodedStringTable.GetCachedString123());

                    b.HasIndex(EncodedStringTable.GetCachedString125());

                    b.HasIndex(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString83());
                });

            // Entity keyed by GetCachedString817 with a unique, required GetCachedString59 capped
            // at 100. GetCachedString183 rows point at it under Restrict, so a row here cannot be
            // deleted while any of them references it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString817())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString915())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A nullable bool, so a row may record neither true nor false.
                    b.Property<bool?>(EncodedStringTable.GetCachedString916())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString917())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString817());

                    // Two rows may not share the same GetCachedString59 value.
                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString77());
                });

            // A second view-mapped entity with no key declared here. It points at
            // GetCachedString178 through an optional key and at GetCachedString183 through a
            // required, cascading one.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetCachedString768())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString709())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString767())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString766())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString883())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Two more required strings with no cap, alongside the required
                    // GetCachedString766 and GetCachedString765 already declared.
                    b.Property<string>(EncodedStringTable.GetCachedString918())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString919())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString765())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Three doubles, all using the shared double column type.
                    b.Property<double>(EncodedStringTable.GetCachedString920())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString921())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    // This required string is the foreign key to GetCachedString183, and it
                    // carries the same name as that entity's key.
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Here it is just a required column; the same name also labels the navigation
                    // from GetCachedString183 to GetCachedString192 in the relationship section.
                    b.Property<string>(EncodedStringTable.GetCachedString922())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.ToTable((string)null);

                    b.ToView(EncodedStringTable.GetCachedString923(), (string)null);
                });

            // Entity keyed by GetCachedString127. GetCachedString183 refers to it through an
            // optional key with no inverse collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString924())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString925())
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required and capped at 50 characters; the unique index below forbids two
                    // rows with the same value.
                    b.Property<string>(EncodedStringTable.GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A double using the shared double column type.
                    b.Property<double>(EncodedStringTable.GetCachedString239())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString133())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString78());
                });

            // The key GetCachedString926 has no ValueGeneratedOnAdd, so the caller supplies it.
            // The entity holds two required strings and two DateTime columns and has no
            // relationships in this model.
            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString926())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString927())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString928())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString926());

                    b.ToTable(EncodedStringTable.GetCachedString79());
                });

            // Entity keyed by GetCachedString148 with a unique, required GetCachedString59 capped
            // at 50. That is shorter than the 100-character cap the same-named column has in
            // GetCachedString184 and GetCachedString192. GetCachedString190 rows point at this
            // entity under Restrict.
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString901())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString148());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString80());
                });

            // Entity keyed by GetCachedString929 that hangs from one required GetCachedString191
            // parent with cascade delete. It can reference up to three GetCachedString183 rows,
            // all under Restrict, plus an optional second GetCachedString191 row, and each foreign
            // key gets its own index below.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString930())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // An optional foreign key to GetCachedString183 capped at 50 characters;
                    // GetCachedString112 further down has the same cap and role.
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString929());

                    // One index per foreign-key column, five in all, so each parent can find its
                    // rows here when it is read or deleted.
                    b.HasIndex(EncodedStringTable.GetCachedString136());

                    b.HasIndex(EncodedStringTable.GetCachedString138());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString96());
                });

            // Entity keyed by GetCachedString848 that points at GetCachedString172,
            // GetCachedString173, GetCachedString179 and GetCachedString188, all under Restrict.
            // It is itself the parent of two required keys in GetCachedString191 and of the three
            // join entities GetCachedString91, GetCachedString92 and GetCachedString93.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString931())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // Optional texts capped at 1000 and 200 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString932())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString933())
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString848());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    // The unique index on GetCachedString145 backs the one-to-one link to
                    // GetCachedString173, so no two rows here may point at the same
                    // GetCachedString173 row. The column itself stays optional.
                    b.HasIndex(EncodedStringTable.GetCachedString145())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString148());

                    b.ToTable(EncodedStringTable.GetCachedString90());
                });

            // Entity keyed by GetCachedString865, with more outgoing foreign keys than any other
            // entity in the model. It has six: to GetCachedString172, GetCachedString173 twice,
            // GetCachedString178 and GetCachedString190 twice. Its children are in
            // GetCachedString181, GetCachedString189 and the join entity GetCachedString97.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString865())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This required column, capped at 50, becomes the cascading foreign key to
                    // GetCachedString172.
                    b.Property<string>(EncodedStringTable.GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString154())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString934())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required and capped at 50; it forms the first half of the unique pair
                    // declared at the end of this block.
                    b.Property<string>(EncodedStringTable.GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This required column is the cascading foreign key to GetCachedString178 and
                    // the second half of the unique pair.
                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<bool>(EncodedStringTable.GetCachedString935())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString936())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    // Two required foreign keys to GetCachedString190, each capped at 50
                    // characters and each under Restrict.
                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString163())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString937())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString865());

                    // GetCachedString157 is indexed both alone and as the second column of the
                    // unique pair below. An index on (GetCachedString156, GetCachedString157)
                    // helps lookups that start from GetCachedString156 but not lookups by
                    // GetCachedString157 alone.
                    b.HasIndex(EncodedStringTable.GetCachedString152());

                    b.HasIndex(EncodedStringTable.GetCachedString154());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString160());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString163());

                    // No two rows may share the same pair of values. For example, rows with pairs
                    // (a, x) and (a, y) can both exist, but a second (a, x) is rejected. Both
                    // columns are required, so every row takes part in the check.
                    b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString94());
                });

            // Entity keyed by GetCachedString129 with three required strings, one capped at 10
            // characters. GetCachedString183 requires a reference to it under Restrict, so a row
            // here cannot be deleted while any GetCachedString183 row uses it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString938())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString81());
                });

            // Entity keyed by GetCachedString54 that hangs from two required parents,
            // GetCachedString179 and GetCachedString194, both with cascade delete.
            // GetCachedString172 can pair with it one-to-one through its own GetCachedString54
            // column.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString939())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A required DateTime followed by a nullable one, GetCachedString941, which
                    // may be left empty.
                    b.Property<DateTime>(EncodedStringTable.GetCachedString940())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString941())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString54());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    // Two rows may not share the same GetCachedString56 value, which is required
                    // and capped at 100.
                    b.HasIndex(EncodedStringTable.GetCachedString56())
                        .IsUnique();

                    // Indexes the foreign key to GetCachedString194 so that cascading deletes from
                    // that parent can find child rows.
                    b.HasIndex(EncodedStringTable.GetCachedString58());

                    b.ToTable(EncodedStringTable.GetCachedString84());
                });

            // Entity keyed by GetCachedString58 with a required, unique GetCachedString59 that has
            // no length cap. It is the parent of GetCachedString193 rows and links to
            // GetCachedString182 through the join entity GetCachedString195.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString58());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString82());
                });

            // This join entity has only two string columns, which together form the composite key
            // in the order given. The key's index already serves lookups by its first column, so
            // the extra index on the second column covers lookups from the other side of the link.
            // The entity name is also used as the table name.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString942())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString942(), EncodedStringTable.GetCachedString112());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString91());
                });

            // The same join shape, pairing GetCachedString138 and GetCachedString120 as a
            // composite key with an index on the second column.
            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString120())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());

                    b.HasIndex(EncodedStringTable.GetCachedString120());

                    b.ToTable(EncodedStringTable.GetCachedString92());
                });

            // The same join shape again, pairing GetCachedString140 and GetCachedString131.
            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString131())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());

                    b.HasIndex(EncodedStringTable.GetCachedString131());

                    b.ToTable(EncodedStringTable.GetCachedString93());
                });

            // Join entity whose two key columns both point at GetCachedString191. The composite
            // key lets a given ordered pair appear only once, while the reversed pair is a
            // separate row: (p, q) and (q, p) can both exist.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString943())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString150())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString943(), EncodedStringTable.GetCachedString150());

                    b.HasIndex(EncodedStringTable.GetCachedString150());

                    b.ToTable(EncodedStringTable.GetCachedString97());
                });

            // Join entity linking GetCachedString194 and GetCachedString182. Its table mapping
            // passes a null schema, so the provider's default schema applies.
            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());

                    b.HasIndex(EncodedStringTable.GetCachedString168());

                    b.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
                });

            // The relationship pass reopens the entity names from above to add foreign keys and
            // reference navigations. HasOne names the principal type and the navigation on this
            // side. WithMany or WithOne names the inverse, or is empty when there is none, and
            // HasForeignKey names a column declared earlier.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    // An optional many-to-one to GetCachedString179 with no OnDelete, so EF Core's
                    // default for optional links applies. When the parent is deleted, tracked
                    // child rows get their key set to null, and the database takes no action of
                    // its own.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString86())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    // In this one-to-one with GetCachedString193, the foreign key sits on this
                    // entity, which makes it the dependent side. HasForeignKey must name the
                    // dependent type because WithOne alone does not say which end holds the key.
                    b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString379())
                        .WithOne(EncodedStringTable.GetCachedString380())
                        .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());

                    // These calls register the reference navigations declared above as part of
                    // this entity in the model.
                    b.Navigation(EncodedStringTable.GetCachedString378());

                    b.Navigation(EncodedStringTable.GetCachedString379());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    // This link to GetCachedString172 is optional yet still cascades. Deleting
                    // that parent deletes these rows instead of leaving them with a null key.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    // IsRequired marks this the one required parent of the entity, matching the
                    // non-null column declared in the first pass.
                    b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString783())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Also optional and cascading, so deleting a GetCachedString179 row deletes
                    // the rows here that name it.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString783());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            // Two optional links with the default delete behavior, one to each parent, each with
            // its own inverse collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            // The same two optional links as the previous entity, with inverse collections under
            // GetCachedString89.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            // The view entity's reference to GetCachedString178. WithMany() with no name means
            // GetCachedString178 has no collection listing these rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.Navigation(EncodedStringTable.GetCachedString944());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    // Restrict on this optional link means a GetCachedString172 row cannot be
                    // deleted while rows here point at it, even though those rows could otherwise
                    // hold a null key.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString945())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    // A required parent with cascade delete, listed on GetCachedString191 through
                    // the GetCachedString947 collection.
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
                    // Restrict on the link to GetCachedString184: that parent cannot be deleted
                    // while rows here reference it.
                    b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString780())
                        .WithMany(EncodedStringTable.GetCachedString83())
                        .HasForeignKey(EncodedStringTable.GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Self-reference: a row may point at another row of the same entity through
                    // GetCachedString125, and the referenced row lists it in GetCachedString949.
                    // Because of Restrict, a referenced row cannot be deleted while others point
                    // at it. If row B points at row A, B must be deleted or repointed before A can
                    // go.
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString948())
                        .WithMany(EncodedStringTable.GetCachedString949())
                        .HasForeignKey(EncodedStringTable.GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    // An optional link to GetCachedString186 with no inverse collection and the
                    // default delete behavior.
                    b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString127());

                    // A required link under Restrict, so every row names a GetCachedString192 row,
                    // and that row cannot be deleted while it is in use.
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
                    // The same optional reference to GetCachedString178, without an inverse, that
                    // the other view uses.
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    // A required, cascading key to GetCachedString183 with no inverse collection
                    // on that entity.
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
                    // An optional link to GetCachedString191 with no inverse collection and the
                    // default delete behavior.
                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString952())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString136());

                    // Three separate links to GetCachedString183, each through its own column and
                    // with its own inverse collection, all under Restrict. A GetCachedString183
                    // row referenced here in any of the three roles cannot be deleted until these
                    // rows release it.
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                        .WithMany(EncodedStringTable.GetCachedString954())
                        .HasForeignKey(EncodedStringTable.GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951())
                        .WithMany(EncodedStringTable.GetCachedString955())
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    // The required parent link to GetCachedString191 with cascade delete, listed
                    // there in GetCachedString956.
                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946())
                        .WithMany(EncodedStringTable.GetCachedString956())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString957())
                        .WithMany(EncodedStringTable.GetCachedString958())
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Five reference navigations are registered, one for each foreign key above.
                    b.Navigation(EncodedStringTable.GetCachedString952());

                    b.Navigation(EncodedStringTable.GetCachedString953());

                    b.Navigation(EncodedStringTable.GetCachedString951());

                    b.Navigation(EncodedStringTable.GetCachedString946());

                    b.Navigation(EncodedStringTable.GetCachedString957());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    // Three of these many-to-one links share the inverse collection name
                    // GetCachedString960 on their different principals: GetCachedString172,
                    // GetCachedString179 and GetCachedString188.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString959())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    // One-to-one with GetCachedString173, with the key on this side, as
                    // HasForeignKey names this entity. Restrict means a GetCachedString173 row
                    // paired with a row here cannot be deleted.
                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString961())
                        .WithOne(EncodedStringTable.GetCachedString90())
                        .HasForeignKey(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString145())
                        .OnDelete(DeleteBehavior.Restrict);

                    // A link to GetCachedString179 under Restrict.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString962())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    // A link to GetCachedString188 under Restrict.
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
                    // A required, cascading link to GetCachedString172 with no inverse collection,
                    // so deleting that parent removes these rows.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString964())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The first of two optional links to GetCachedString173, neither with an
                    // inverse, both with the default delete behavior.
                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString965())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString154());

                    // A required, cascading link to GetCachedString178; deleting that parent
                    // removes these rows.
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two required links to GetCachedString190 through different columns, each
                    // with its own inverse collection and both under Restrict.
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

                    // The second optional link to GetCachedString173, through GetCachedString163.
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
                    // A required, cascading link to GetCachedString179 with no inverse collection
                    // on that entity.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A required, cascading link to GetCachedString194, listed there in
                    // GetCachedString84.
                    b.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57())
                        .WithMany(EncodedStringTable.GetCachedString84())
                        .HasForeignKey(EncodedStringTable.GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString378());

                    b.Navigation(EncodedStringTable.GetCachedString57());
                });

            // Join-entity links pass null as the navigation name, so the join rows expose no
            // navigations, and WithMany() gives the parents none either. Both keys are required
            // and cascade, so deleting a GetCachedString183 or GetCachedString190 row removes its
            // link rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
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

            // The same null-navigation join links, here to GetCachedString190 and
            // GetCachedString183, both cascading.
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

            // The same pattern for GetCachedString93, linking GetCachedString190 and
            // GetCachedString183 with cascade delete.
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

            // Both keys point at GetCachedString191 under Restrict. A GetCachedString191 row that
            // appears in any pair, in either position, cannot be deleted until those pair rows are
            // removed.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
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

            // Cascading links to GetCachedString182 and GetCachedString194, so deleting either
            // parent removes the pairs that name it.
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

            // The final pass declares collection navigations on principal types, each the inverse
            // named by a WithMany above. These four collect the rows of GetCachedString173,
            // GetCachedString176, GetCachedString177 and GetCachedString190 that point at this
            // entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    // The single reference navigation for the one-to-one from GetCachedString190;
                    // it holds at most one row.
                    b.Navigation(EncodedStringTable.GetCachedString90());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    // Collects the GetCachedString173 rows whose required key names this row.
                    b.Navigation(EncodedStringTable.GetCachedString87());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    // Five collections, one for each child entity that names GetCachedString179 as
                    // its inverse: GetCachedString172, GetCachedString173, GetCachedString176,
                    // GetCachedString177 and GetCachedString190.
                    b.Navigation(EncodedStringTable.GetCachedString86());

                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    // One collection for the self-reference and three for the three separate roles
                    // in which GetCachedString189 points here.
                    b.Navigation(EncodedStringTable.GetCachedString949());

                    b.Navigation(EncodedStringTable.GetCachedString954());

                    b.Navigation(EncodedStringTable.GetCachedString955());

                    b.Navigation(EncodedStringTable.GetCachedString958());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    // Collects the GetCachedString183 rows that point at this row under Restrict.
                    b.Navigation(EncodedStringTable.GetCachedString83());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    // Collects the GetCachedString190 rows that point here.
                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    // Two collections, one for each of the two required GetCachedString191 keys
                    // that point at GetCachedString190.
                    b.Navigation(EncodedStringTable.GetCachedString967());

                    b.Navigation(EncodedStringTable.GetCachedString968());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    // Collections of the GetCachedString181 and GetCachedString189 rows that hang
                    // from this row with cascade delete.
                    b.Navigation(EncodedStringTable.GetCachedString947());

                    b.Navigation(EncodedStringTable.GetCachedString956());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    // The reference back to the paired GetCachedString172 row. The key lives on
                    // that side and is optional, so this navigation can be empty.
                    b.Navigation(EncodedStringTable.GetCachedString380());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    // Collects the GetCachedString193 rows whose required, cascading key names
                    // this row.
                    b.Navigation(EncodedStringTable.GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
