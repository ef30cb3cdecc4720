/*
 * Adds two non-nullable columns, an int defaulting to 0 and a bool defaulting to false, to the
 * table named by GetCachedString83(), and removes them again when the migration is reverted. EF
 * Core finds the class through its DbContext and Migration attributes. It runs Up when applying
 * and Down when reverting, and it takes BuildTargetModel as the full model expected once Up has
 * run. Every table, column, index, key and type name comes from an EncodedStringTable getter, so a
 * getter used in Up must be the same one used in Down and in the matching entry of the target
 * model. The entity mapped to the altered table in BuildTargetModel lists both new properties,
 * which keeps the model and the schema change in step.
 */
using System;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace AppDbMigrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to the named context type, so only that
    /// context's migration set includes it. The Migration attribute gives the id that EF Core sorts
    /// to place this step among the others, and the id it records in its history table once the
    /// step is applied. If the id changed after the step had been applied somewhere, EF Core would
    /// treat it as a new, unapplied migration.
    /// </summary>
    [DbContext(typeof(BelbeRex._0.DB.DbModel.AppDbContext))]
    [Migration("20260529120000_AddAnnotationOptionsToStock")]
    public class AddAnnotationOptionsToStock : Migration
    {
        /// <summary>
        /// Both AddColumn calls are non-nullable and carry a default value, so rows already in the
        /// table receive 0 and false when the columns appear. Without a default, adding a
        /// non-nullable column to a table that already has rows can fail on providers that need a
        /// value for those rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The int column uses the store type from GetCachedString202(). The target model gives
            // that same type string to every int and bool property, so this column matches the
            // entry for GetCachedString222() in the entity mapped to this table.
            migrationBuilder.AddColumn<int>(
                name: EncodedStringTable.GetCachedString222(),
                table: EncodedStringTable.GetCachedString83(),
                type: EncodedStringTable.GetCachedString202(),
                nullable: false,
                defaultValue: 0);

            // The bool column shares the store type and the non-null-with-default rule of the int
            // column above. Its name getter, GetCachedString223(), is also the property listed for
            // this entity in BuildTargetModel, and Down must drop exactly this name.
            migrationBuilder.AddColumn<bool>(
                name: EncodedStringTable.GetCachedString223(),
                table: EncodedStringTable.GetCachedString83(),
                type: EncodedStringTable.GetCachedString202(),
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Drops the two columns in the reverse order of Up, so reverting leaves the table as it
        /// was before this step. Any values stored in them are lost; running Up again afterwards
        /// refills existing rows only with the defaults, 0 and false.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removed first because Up added it last. The table getter must be the same one Up
            // used, or the drop would target a different table.
            migrationBuilder.DropColumn(
                name: EncodedStringTable.GetCachedString223(),
                table: EncodedStringTable.GetCachedString83());

            // Removing the int column last mirrors the first step of Up.
            migrationBuilder.DropColumn(
                name: EncodedStringTable.GetCachedString222(),
                table: EncodedStringTable.GetCachedString83());
        }

        /// <summary>
        /// Describes the whole model as it stands after Up: each entity by name, with its
        /// properties, column types, lengths, nullability, keys, indexes and table or view mapping,
        /// followed by relationships and navigations. EF Core reads this as the model in effect
        /// once Up has run, for example while turning the migration's operations into SQL. For that
        /// reason the entity block for the altered table must list both new properties with the
        /// same names and types as the columns Up adds.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            // Entity blocks come in three passes. The first pass gives each entity its properties,
            // key, indexes and table or view. The second pass, further down, adds foreign-key
            // relationships. The last pass lists collection navigations on the principal side.
            // Because relationships wait until every entity's properties exist, each HasForeignKey
            // names a property whose CLR type and column type are already set. In this entity the
            // key, GetCachedString55(), is a string marked as generated on add.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A non-nullable DateTime maps to a column that cannot hold null, while the
                    // DateTime? below, GetCachedString876(), allows null. Both use the type from
                    // GetCachedString197(), which the model also gives to every string property,
                    // so dates and text share one store type here.
                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString876())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // IsRequired together with HasMaxLength(100) records a non-null column with a
                    // maximum length of 100 in the model.
                    b.Property<string>(EncodedStringTable.GetCachedString877())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Has the same 100-character limit as the property above but stays nullable,
                    // because IsRequired is absent.
                    b.Property<string>(EncodedStringTable.GetCachedString878())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The primary key is the generated string GetCachedString55(). The non-unique
                    // index on GetCachedString99() serves lookups by that value, which the
                    // relationship pass later uses as this entity's optional foreign key to the
                    // GetCachedString179() entity.
                    b.HasKey(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    // The unique index on GetCachedString54() lets each value appear at most once
                    // in this table. The one-to-one link declared later relies on it:
                    // HasOne(GetCachedString193()).WithOne, with GetCachedString54() as the
                    // foreign key on this entity. Because the foreign key is unique, no two rows
                    // here can point at the same row of the GetCachedString193() entity.
                    b.HasIndex(EncodedStringTable.GetCachedString54())
                        .IsUnique();

                    // Mapped to the table named by GetCachedString86(). The same getter also names
                    // the collection on the GetCachedString179() entity that gathers these rows.
                    b.ToTable(EncodedStringTable.GetCachedString86());
                });

            // The key is GetCachedString145(). Three foreign keys live here: GetCachedString55()
            // to the GetCachedString172() entity, the required GetCachedString103() to the
            // GetCachedString174() entity, and GetCachedString99() to the GetCachedString179()
            // entity. Each of them is indexed at the end of the block.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // An optional string, so a row can exist without a GetCachedString172()
                    // parent; the relationship pass links it with cascade delete.
                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required because the relationship to the GetCachedString174() entity is
                    // marked IsRequired, so a row here cannot exist without that parent.
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Three properties in this entity, GetCachedString785(), GetCachedString786()
                    // and GetCachedString787(), are required and capped at 100 characters.
                    // GetCachedString198() and GetCachedString196() share the cap but may be null.
                    b.Property<string>(EncodedStringTable.GetCachedString785())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A bool uses the same store type as the int columns, GetCachedString202(). It
                    // has no model default, so EF Core writes the property's own value on insert.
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

                    // Required, with the tightest cap in this entity at 20 characters.
                    b.Property<string>(EncodedStringTable.GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Each of the three foreign keys gets its own index, so finding the children
                    // of one parent, or deleting them by cascade, can use the index instead of
                    // reading the whole table.
                    b.HasKey(EncodedStringTable.GetCachedString145());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString103());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    // Mapped to the table from GetCachedString87(). The same getter names the
                    // collection on each of this entity's three principals: the
                    // GetCachedString172(), GetCachedString174() and GetCachedString179()
                    // entities.
                    b.ToTable(EncodedStringTable.GetCachedString87());
                });

            // The key, GetCachedString103(), has the same name that the GetCachedString173()
            // entity uses for its required foreign key back to this entity. GetCachedString882()
            // is required with a 50-character cap, and GetCachedString760() is an optional string
            // with no cap.
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString103());

                    b.ToTable(EncodedStringTable.GetCachedString72());
                });

            // Unlike most entities here, the key GetCachedString971() is not marked as generated
            // on add, so the code that inserts a row must supply its key. The key is capped at 100
            // characters. The only other property, GetCachedString972(), is required with a
            // 500-character cap, and no relationship below refers to this entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString204(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString971())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString972())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString971());

                    b.ToTable(EncodedStringTable.GetCachedString203());
                });

            // The only integer key in the model. GetCachedString883() is an int generated on add
            // with the type from GetCachedString202(), so the database is expected to assign it on
            // insert. The entity declares no indexes and takes part in no relationship below.
            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
                {
                    b.Property<int>(EncodedStringTable.GetCachedString883())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString202());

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

                    // A non-null bool. Its neighbour GetCachedString891() below is a DateTime?, so
                    // that column alone in this entity may hold no date.
                    b.Property<bool>(EncodedStringTable.GetCachedString890())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString891())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString892())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.HasKey(EncodedStringTable.GetCachedString883());

                    b.ToTable(EncodedStringTable.GetCachedString73());
                });

            // The key is GetCachedString893(). Optional links to the GetCachedString172() and
            // GetCachedString179() entities run through GetCachedString55() and
            // GetCachedString99(), and both are indexed. Three required strings,
            // GetCachedString894(), GetCachedString791() and GetCachedString790(), have no length
            // cap.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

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

                    b.HasKey(EncodedStringTable.GetCachedString893());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString88());
                });

            // Has the same pair of optional links as the entity above, through GetCachedString55()
            // and GetCachedString99(). GetCachedString789() is required with a 100 cap, and
            // GetCachedString897() is capped at 15 characters.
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

            // The key is GetCachedString157(). The same name serves as the foreign key in several
            // dependents that point back here, including the two view-mapped entities and the
            // GetCachedString191() entity.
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

                    // GetCachedString900() is an int? and so may be null. The ints
                    // GetCachedString898() and GetCachedString901() next to it always hold a
                    // value, 0 unless set.
                    b.Property<int?>(EncodedStringTable.GetCachedString900())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<int>(EncodedStringTable.GetCachedString901())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<bool>(EncodedStringTable.GetCachedString205())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString157());

                    b.ToTable(EncodedStringTable.GetCachedString74());
                });

            // The key, GetCachedString99(), is the value that many other entities carry as their
            // foreign key to this entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString779())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // An optional string capped at 1000. GetCachedString903() below is required
                    // with a 200 cap.
                    b.Property<string>(EncodedStringTable.GetCachedString902())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int?>(EncodedStringTable.GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString99());

                    // The unique index on GetCachedString110(), a string of at most 50 characters,
                    // means no two rows may share that value.
                    b.HasIndex(EncodedStringTable.GetCachedString110())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString75());
                });

            // This entity declares no key and, at the end of its block, is mapped to a view rather
            // than a table, so migrations create no table for it and its rows are whatever the
            // view returns. Its double columns use the store type from GetCachedString234(), which
            // the model gives to every double property.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetCachedString768())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString709())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString767())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    // GetCachedString157() is the foreign key to the GetCachedString178() entity
                    // in the relationship pass. GetCachedString883() here is a string, unlike the
                    // int key of that name elsewhere in the model.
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

                    // This index and the later link to the GetCachedString178() entity exist only
                    // in the model. With no table, migrations build neither an index nor a
                    // constraint for them.
                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    // ToTable with null removes the table mapping. ToView names the view, and its
                    // null second argument leaves the schema as the default.
                    b.ToTable((string)null);

                    b.ToView(EncodedStringTable.GetCachedString904(), (string)null);
                });

            // The key is GetCachedString905(). This entity has a required foreign key,
            // GetCachedString116(), to the GetCachedString191() entity and an optional one,
            // GetCachedString114(), to the GetCachedString172() entity, and both are indexed
            // below.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A double with database default 0 that is marked as generated on add. When
                    // the property still holds the CLR default, EF Core leaves the value to the
                    // database on insert, and the database stores 0. For example, a value of 0 is
                    // omitted and becomes the column default 0, while a value of 2.5 is sent as
                    // is.
                    b.Property<double>(EncodedStringTable.GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString234())
                        .HasDefaultValue(0d);

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Two optional strings here, GetCachedString760() and GetCachedString908(),
                    // are capped at 255.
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

                    // Required, because the link it carries to the GetCachedString191() entity is
                    // required and cascades.
                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString905());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.ToTable(EncodedStringTable.GetCachedString95());
                });

            // The key is GetCachedString168(). GetCachedString118() is required, capped at 100 and
            // uniquely indexed, and GetCachedString909() is required with a 200 cap. Rows here
            // reach the GetCachedString194() entity only through the join entity from
            // GetCachedString195().
            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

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

                    b.HasIndex(EncodedStringTable.GetCachedString118())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString76());
                });

            // The key, GetCachedString974(), is a string of at most 10 characters that the caller
            // must supply, since it is not generated. The four other strings reuse names and
            // 100-character caps found on the GetCachedString173() entity, but here all of them
            // are optional, whereas that entity requires three. Nothing links to this entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString216(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString974())
                        .HasMaxLength(10)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString975())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString785())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString786())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString787())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString974());

                    b.ToTable(EncodedStringTable.GetCachedString215());
                });

            // This entity is mapped to the table that this migration alters. It holds four foreign
            // keys: GetCachedString123() to the GetCachedString184() entity, GetCachedString125()
            // back to this same entity, GetCachedString127() to the GetCachedString186() entity,
            // and the required GetCachedString129() to the GetCachedString192() entity. Each of
            // them is indexed at the end of the block.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString123())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<bool>(EncodedStringTable.GetCachedString217())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // GetCachedString760() is required here with a 200 cap. The same property name
                    // is optional in most other entities and has different caps in some.
                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString218())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This is the int that Up adds. Existing rows get the value 0 from the
                    // AddColumn default, not from this entry, which sets no default value. New
                    // rows therefore receive whatever the property holds when EF Core inserts
                    // them.
                    b.Property<int>(EncodedStringTable.GetCachedString222())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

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

                    // Required, because the relationship pass makes GetCachedString129() a
                    // required link to the GetCachedString192() entity.
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // This is the bool that Up adds. It likewise has no model default, so EF Core
                    // writes the property's own value on every insert, false unless it has been
                    // set.
                    b.Property<bool>(EncodedStringTable.GetCachedString223())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString914())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // One index for each foreign key, including the self-referencing
                    // GetCachedString125(), so that children of a given row are found without a
                    // full scan.
                    b.HasKey(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString123());

                    b.HasIndex(EncodedStringTable.GetCachedString125());

                    b.HasIndex(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString129());

                    // Mapped to the same table that Up and Down alter. The same getter also names
                    // the collection on the GetCachedString184() entity that gathers these rows
                    // through GetCachedString123().
                    b.ToTable(EncodedStringTable.GetCachedString83());
                });

            // The key is GetCachedString817(). GetCachedString59() is required, capped at 100 and
            // unique.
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

                    // A bool?, so this column can hold true, false or no value, unlike the
                    // non-null bools elsewhere.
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

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString77());
                });

            // A second entity mapped to a view, with the same no-key, no-table arrangement as the
            // first one. It adds required strings and three more doubles of type
            // GetCachedString234().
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

                    b.Property<string>(EncodedStringTable.GetCachedString918())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString919())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString765())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString920())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString921())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    // Required here, and in the relationship pass it is a required link to the
                    // entity of the altered table. Because the entity has no table, migrations
                    // emit no constraint for that link.
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString922())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.ToTable((string)null);

                    b.ToView(EncodedStringTable.GetCachedString923(), (string)null);
                });

            // The key is GetCachedString127(), which is the name the altered table uses for its
            // optional link to this entity. GetCachedString133() is required, capped at 50 and
            // unique.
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

                    b.Property<string>(EncodedStringTable.GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A non-null double; it holds 0 unless set.
                    b.Property<double>(EncodedStringTable.GetCachedString239())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString880())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString133())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString78());
                });

            // The key, GetCachedString926(), is neither generated nor length-capped, so inserts
            // must provide it. Two required strings follow, and no relationship refers to this
            // entity.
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

            // The key is GetCachedString148(). GetCachedString59() is required, capped at 50 here,
            // and unique. Rows of the GetCachedString190() entity point here through their
            // optional GetCachedString148().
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

            // The key is GetCachedString929(). Four of its foreign keys point at the entity of the
            // altered table: GetCachedString219(), GetCachedString138(), GetCachedString140() and
            // GetCachedString112(). Two point at the GetCachedString191() entity:
            // GetCachedString136() and the required GetCachedString116(). Every one of the six
            // gets its own index below.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Three non-null doubles in this entity, GetCachedString930(),
                    // GetCachedString762() and GetCachedString910(), all use the type from
                    // GetCachedString234().
                    b.Property<double>(EncodedStringTable.GetCachedString930())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString219())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString910())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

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

                    // Six separate indexes, one per foreign key. Queries from any of the linked
                    // principals back to these rows can then use an index.
                    b.HasKey(EncodedStringTable.GetCachedString929());

                    b.HasIndex(EncodedStringTable.GetCachedString219());

                    b.HasIndex(EncodedStringTable.GetCachedString136());

                    b.HasIndex(EncodedStringTable.GetCachedString138());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString96());
                });

            // The key is GetCachedString848(). Three optional foreign keys, GetCachedString55(),
            // GetCachedString99() and GetCachedString148(), lead to three different principals.
            // The entity's own key is the target of two required links from the
            // GetCachedString191() entity and is one side of three join entities.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString931())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // Optional strings capped at 1000 and 200. GetCachedString931() is a non-null
                    // int.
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

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString148());

                    b.ToTable(EncodedStringTable.GetCachedString90());
                });

            // The key is GetCachedString865(). Among its strings, GetCachedString152(),
            // GetCachedString156(), GetCachedString160() and GetCachedString114() are required and
            // capped at 50. GetCachedString157() is required with no cap, and GetCachedString154()
            // and GetCachedString163() are optional.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString865())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString154())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // GetCachedString934() is a second non-null DateTime next to the
                    // GetCachedString875() and GetCachedString880() pair that most entities carry.
                    b.Property<DateTime>(EncodedStringTable.GetCachedString934())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString875())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString760())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A non-null bool, followed by two non-null doubles, GetCachedString936() and
                    // GetCachedString937().
                    b.Property<bool>(EncodedStringTable.GetCachedString935())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString936())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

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

                    // Each foreign key has its own single-column index. The composite unique index
                    // that follows adds a rule across two columns.
                    b.HasIndex(EncodedStringTable.GetCachedString152());

                    b.HasIndex(EncodedStringTable.GetCachedString154());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString160());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString163());

                    // GetCachedString156() and GetCachedString157() are unique together: two rows
                    // may share either value alone but not both. For example, with rows (a, x) and
                    // (a, y) already stored, a new (b, x) is accepted and a second (a, x) is
                    // rejected.
                    b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString94());
                });

            // The key is GetCachedString129(), the target of the altered table's required link.
            // GetCachedString760() and GetCachedString59() are required here, and
            // GetCachedString938() is required with a 10-character cap.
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

            // The key is GetCachedString54(), the value that the GetCachedString172() entity holds
            // in its unique one-to-one foreign key. Its own required foreign keys are
            // GetCachedString99() to the GetCachedString179() entity and GetCachedString58() to
            // the GetCachedString194() entity. GetCachedString56() is unique and capped at 100.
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

                    b.Property<DateTime>(EncodedStringTable.GetCachedString940())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // GetCachedString940() always holds a date, while GetCachedString941() may be
                    // empty.
                    b.Property<DateTime?>(EncodedStringTable.GetCachedString941())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString54());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString56())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString58());

                    b.ToTable(EncodedStringTable.GetCachedString84());
                });

            // The key is GetCachedString58(). GetCachedString59() is required and unique, with no
            // length cap here. Rows of the GetCachedString193() entity hang off this entity
            // through the collection from GetCachedString84().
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

            // A join entity whose composite key is made of two caller-supplied strings,
            // GetCachedString942() and GetCachedString112(). Its table has the same name as the
            // entity. Because the key is composite, the same pair cannot be stored twice. The
            // relationship pass makes both columns required, cascading foreign keys, to the entity
            // of the altered table and to the GetCachedString190() entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString942())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The composite key's own index serves lookups by its first column, so only
                    // the second column, GetCachedString112(), needs a separate index for lookups
                    // from the other side.
                    b.HasKey(EncodedStringTable.GetCachedString942(), EncodedStringTable.GetCachedString112());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString91());
                });

            // The same join pattern, with GetCachedString138() leading to the GetCachedString190()
            // entity and GetCachedString120() to the entity of the altered table. Only the second
            // key column gets its own index.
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

            // The same join pattern again, with GetCachedString140() leading to the
            // GetCachedString190() entity and GetCachedString131() to the entity of the altered
            // table.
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

            // Both key columns here become links to the GetCachedString191() entity, so each pair
            // ties two rows of that one entity together.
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

            // The same join pattern for the GetCachedString194() and GetCachedString182()
            // entities. Here ToTable passes an explicit null schema, which leaves the table in the
            // default schema.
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

            // Relationship pass. Each HasOne names the principal entity and the navigation on this
            // side. WithMany or WithOne names the inverse, or is left empty when the principal has
            // none, and HasForeignKey names a property declared in the first pass. Where OnDelete
            // is absent and the link is optional, as in both links here, EF Core's default
            // applies: deleting the principal sets the foreign key of tracked dependents to null
            // instead of deleting them.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString86())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    // This is a one-to-one link. HasForeignKey takes the dependent entity's name,
                    // GetCachedString172(), because with WithOne EF Core cannot tell otherwise
                    // which side holds the key. The unique index on GetCachedString54() declared
                    // earlier allows at most one dependent per principal.
                    b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString379())
                        .WithOne(EncodedStringTable.GetCachedString380())
                        .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());

                    // These Navigation calls register the navigations just named on this entity;
                    // they add no columns.
                    b.Navigation(EncodedStringTable.GetCachedString378());

                    b.Navigation(EncodedStringTable.GetCachedString379());
                });

            // All three links cascade, so deleting a parent row of any of the three principal
            // entities removes the matching rows of this entity. The link to the
            // GetCachedString174() entity is also required, so its foreign key can never be null.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString783())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString783());

                    b.Navigation(EncodedStringTable.GetCachedString378());
                });

            // Two optional links with no OnDelete, so the optional-link default applies. The
            // collection from GetCachedString88() exists on both principals.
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

            // Same two optional links through GetCachedString55() and GetCachedString99(),
            // gathered under the collection from GetCachedString89() on each principal.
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

            // WithMany with no argument means the GetCachedString178() entity has no collection
            // pointing back at these view rows, so the link can be followed from this side only.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.Navigation(EncodedStringTable.GetCachedString944());
                });

            // The optional GetCachedString114() link uses Restrict. A GetCachedString172() row
            // that still has dependents here cannot be deleted until those dependents are removed
            // or repointed. The required GetCachedString116() link cascades, so deleting its
            // GetCachedString191() parent deletes them.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString945())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946())
                        .WithMany(EncodedStringTable.GetCachedString947())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString945());

                    b.Navigation(EncodedStringTable.GetCachedString946());
                });

            // The link to the GetCachedString186() entity has no OnDelete and is optional, so the
            // default applies. The required GetCachedString129() link uses Restrict instead of the
            // cascade that a required link would otherwise get.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString780())
                        .WithMany(EncodedStringTable.GetCachedString83())
                        .HasForeignKey(EncodedStringTable.GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    // HasOne and WithMany both name this same entity. GetCachedString948() is the
                    // parent reference, and GetCachedString949() is the collection of children on
                    // the parent. Because of Restrict, a row cannot be deleted while other rows
                    // still name it through GetCachedString125().
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString948())
                        .WithMany(EncodedStringTable.GetCachedString949())
                        .HasForeignKey(EncodedStringTable.GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString127());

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

            // The link to the altered entity is required and cascades. This entity is mapped to a
            // view and has no table, so migrations emit no constraint for the link.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString944());

                    b.Navigation(EncodedStringTable.GetCachedString951());
                });

            // Only the required GetCachedString116() link cascades. So a row of the altered entity
            // cannot be deleted while any row here still names it through GetCachedString219(),
            // GetCachedString138(), GetCachedString140() or GetCachedString112(). Because several
            // keys share that principal, each link names its own navigation, so EF Core keeps them
            // as separate relationships.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    // WithMany() is left empty for this link, while the other three links to the
                    // same entity name inverse collections: GetCachedString954(),
                    // GetCachedString955() and GetCachedString958().
                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString976())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString219())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString952())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString136());

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                        .WithMany(EncodedStringTable.GetCachedString954())
                        .HasForeignKey(EncodedStringTable.GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951())
                        .WithMany(EncodedStringTable.GetCachedString955())
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946())
                        .WithMany(EncodedStringTable.GetCachedString956())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString957())
                        .WithMany(EncodedStringTable.GetCachedString958())
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetCachedString976());

                    b.Navigation(EncodedStringTable.GetCachedString952());

                    b.Navigation(EncodedStringTable.GetCachedString953());

                    b.Navigation(EncodedStringTable.GetCachedString951());

                    b.Navigation(EncodedStringTable.GetCachedString946());

                    b.Navigation(EncodedStringTable.GetCachedString957());
                });

            // All three links use Restrict and all point into the collection named by
            // GetCachedString960(). That collection exists separately on each of the three
            // principal entities, as the final pass shows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString959())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString962())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetCachedString963())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString148())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetCachedString962());

                    b.Navigation(EncodedStringTable.GetCachedString959());

                    b.Navigation(EncodedStringTable.GetCachedString963());
                });

            // The links GetCachedString152() to the GetCachedString172() entity and
            // GetCachedString157() to the GetCachedString178() entity are required and cascade.
            // GetCachedString160() and GetCachedString114() both point at the GetCachedString190()
            // entity; they are required but use Restrict, and their separate inverse collections
            // keep the two roles apart. GetCachedString154() and GetCachedString163() are optional
            // links to the GetCachedString173() entity with no inverse.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString964())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString965())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString154());

                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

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

            // Both required links cascade, so deleting the GetCachedString179() row or the
            // GetCachedString194() row also removes the rows here that reference it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57())
                        .WithMany(EncodedStringTable.GetCachedString84())
                        .HasForeignKey(EncodedStringTable.GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString378());

                    b.Navigation(EncodedStringTable.GetCachedString57());
                });

            // Both navigation names are null, so join rows are reached only through the
            // principals' keys. Each link is required and cascades, so deleting either principal
            // row removes its pairs.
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

            // The same arrangement as the join entity above, with the principals in the opposite
            // column order.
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

            // Again two nameless, required and cascading links, so deleting either principal row
            // clears its pairs here.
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

            // Both links point at the GetCachedString191() entity and use Restrict. A row of that
            // entity cannot be deleted while it appears on either side of a pair here.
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

            // Both links cascade, so deleting a GetCachedString182() row or a GetCachedString194()
            // row removes every pair that names it.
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

            // Final pass: declares the collection navigations on principal entities that the
            // relationship pass named in WithMany or WithOne. Calling Entity again with a name
            // already used adds to that entity rather than creating a second one. This entity
            // gathers rows from four dependents.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            // The collection of GetCachedString173() rows, which are linked through the required,
            // cascading GetCachedString103().
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());
                });

            // Five collections, one for each dependent entity that links here through
            // GetCachedString99().
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString86());

                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            // The collection of self-referencing children, plus three collections filled by the
            // GetCachedString189() entity through GetCachedString138(), GetCachedString140() and
            // GetCachedString112().
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString949());

                    b.Navigation(EncodedStringTable.GetCachedString954());

                    b.Navigation(EncodedStringTable.GetCachedString955());

                    b.Navigation(EncodedStringTable.GetCachedString958());
                });

            // Gathers the rows of the altered table that link here through GetCachedString123().
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString83());
                });

            // Gathers the GetCachedString190() rows that link here through GetCachedString148().
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            // Two collections of GetCachedString191() rows, one per role: through
            // GetCachedString160() and through GetCachedString114().
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString967());

                    b.Navigation(EncodedStringTable.GetCachedString968());
                });

            // Gathers GetCachedString181() rows and GetCachedString189() rows, both linked through
            // a required, cascading GetCachedString116().
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString947());

                    b.Navigation(EncodedStringTable.GetCachedString956());
                });

            // This is the inverse side of the one-to-one link, leading back to the single
            // GetCachedString172() row whose GetCachedString54() holds this row's key.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString380());
                });

            // Gathers the GetCachedString193() rows that link here through their required
            // GetCachedString58().
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
