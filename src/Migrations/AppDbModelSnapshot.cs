/*
 * Describes, in EF Core's snapshot form, the whole entity model of AppDbContext, so that the
 * migrations tooling can compare the current model against it when it scaffolds the next
 * migration. The only member, BuildModel, fills a ModelBuilder with string-named entity types.
 * Every entity, property, table, view, column type, index and navigation name comes from the
 * statically imported string table, not from literals. The work runs in three passes over one
 * builder: first each entity's scalar properties, key, indexes and table or view; then the
 * relationships; then the collection navigations on the principal sides. Later passes reopen
 * entities by name, so each name there must match one declared in the first pass.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using static Data.EncodedStringTable;

namespace Migrations
{
    /// <summary>
    /// Binds the snapshot to AppDbContext. The migrations tooling looks for the snapshot whose
    /// attribute names the context it is working on, so naming another type here would detach this
    /// model from that context's migrations.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    internal class AppDbModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this when it needs the last recorded model, and every statement adds to
        /// the builder it is given. Hand edits therefore change what the next scaffolded migration
        /// treats as already applied. For example, a property deleted here but still present on the
        /// entity class reappears as an added column in the next migration.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            // A model-wide annotation. Its name and its value both come from the string table,
            // like everything else in the model.
            modelBuilder
                .HasAnnotation(GetCachedString170(), GetCachedString171());
            // Entities are configured through the string overload of Entity, so the snapshot does
            // not depend on the current entity classes. This entity has a string key generated on
            // add and eight more properties, with one plain index and one unique index.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // Column types follow a fixed split throughout this snapshot. String, DateTime
                    // and DateTime? members use the type from GetCachedString197, int and bool
                    // members (nullable or not) use GetCachedString202, and double members use
                    // GetCachedString234. Changing one of those table entries therefore changes
                    // every matching column in the next comparison.
                    b.Property<string>(GetCachedString55()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    // Value types take their nullability from the CLR type. DateTime? allows a
                    // null column, while the plain DateTime members next to it are non-null
                    // without needing IsRequired.
                    b.Property<DateTime?>(GetCachedString876()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                    // String members state nullability explicitly. IsRequired makes this column
                    // non-null, and HasMaxLength(100) caps it at 100 characters. The next property
                    // has the same cap but no IsRequired, so it accepts null.
                    b.Property<string>(GetCachedString877())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString878())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString54()).HasColumnType(GetCachedString197());
                    // The primary key is the string property generated on add above. EF treats key
                    // properties as required even though none of them calls IsRequired.
                    b.HasKey(GetCachedString55());
                    // A non-unique index on the column that the relationship pass later uses as
                    // the foreign key to the entity named by GetCachedString179. Indexes on
                    // foreign-key columns let lookups from the principal side use the index
                    // instead of scanning the table.
                    b.HasIndex(GetCachedString99());
                    // Unique because this column is the foreign key of the one-to-one relationship
                    // declared in the second pass. At most one row here may point at a given row
                    // of the entity named by GetCachedString193, and the database rejects a second
                    // row with the same value.
                    b.HasIndex(GetCachedString54()).IsUnique();
                    // The table name is read from the same entry that later names the collection
                    // navigation on the entity named by GetCachedString179. Changing that entry
                    // would affect both.
                    b.ToTable(GetCachedString86());
                });
            // Holds foreign keys to three entities: the properties from GetCachedString55,
            // GetCachedString103 and GetCachedString99, each indexed below. Only the one from
            // GetCachedString103 is marked IsRequired, and that matches the required relationship
            // declared for it in the second pass.
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Property<string>(GetCachedString145()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                    // Required because it is the foreign key of a required relationship, so every
                    // row must point at an existing row of the entity named by GetCachedString174.
                    b.Property<string>(GetCachedString103())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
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
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    // A bool maps to the integer-family column type from GetCachedString202, not
                    // to the string type used by most members here.
                    b.Property<bool>(GetCachedString881()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString786())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    // The tightest cap in this entity: a required string of at most 20 characters.
                    b.Property<string>(GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(GetCachedString197());
                    // The key is the property generated on add at the top of this block. The three
                    // indexes that follow cover the three foreign-key columns.
                    b.HasKey(GetCachedString145());
                    b.HasIndex(GetCachedString55());
                    b.HasIndex(GetCachedString103());
                    b.HasIndex(GetCachedString99());
                    b.ToTable(GetCachedString87());
                });
            // Principal of the required relationship from the entity named by GetCachedString173.
            // Its key property is read from GetCachedString103, which is the same entry that
            // entity uses as the name of its foreign key.
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Property<string>(GetCachedString103()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                    // A required string capped at 50. Its name, from GetCachedString882, is reused
                    // with the same cap and requirement by the entity named by GetCachedString178.
                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString103());
                    b.ToTable(GetCachedString72());
                });
            // Depends on the entity named by GetCachedString191 through the required property from
            // GetCachedString116, which is indexed here. The two double properties use the column
            // type from GetCachedString234.
            modelBuilder.Entity(GetCachedString238(), b =>
                {
                    b.Property<string>(GetCachedString980()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString981()).HasColumnType(GetCachedString234());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString239()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString980());
                    b.HasIndex(GetCachedString116());
                    b.ToTable(GetCachedString236());
                });
            // Unlike most entities, this one does not mark its string key as generated on add, so
            // code that inserts rows must supply the key itself. The second property is required
            // and may hold up to 500 characters.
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
            // The key is an int generated on add instead of a string, so it uses the integer
            // column type from GetCachedString202.
            modelBuilder.Entity(GetCachedString175(), b =>
                {
                    b.Property<int>(GetCachedString883()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString884()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString885()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString886()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString887()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString888()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString889()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString890()).HasColumnType(GetCachedString202());
                    // Nullable DateTime, so this column can stay empty while the int and bool
                    // columns around it cannot.
                    b.Property<DateTime?>(GetCachedString891()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString892()).HasColumnType(GetCachedString202());
                    b.HasKey(GetCachedString883());
                    b.ToTable(GetCachedString73());
                });
            // Two optional foreign keys, from GetCachedString55 and GetCachedString99, point at
            // the entities named by GetCachedString172 and GetCachedString179. Both are indexed,
            // and three other strings are required.
            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    b.Property<string>(GetCachedString893()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString894())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString791())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString790())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString792()).HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString895()).HasColumnType(GetCachedString202());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString893());
                    b.HasIndex(GetCachedString55());
                    b.HasIndex(GetCachedString99());
                    b.ToTable(GetCachedString88());
                });
            // Follows the same two optional foreign keys and indexes as the entity above. Its
            // required string is capped at 100, and one optional string is capped at 15.
            modelBuilder.Entity(GetCachedString177(), b =>
                {
                    b.Property<string>(GetCachedString896()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString897())
                        .HasMaxLength(15)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString896());
                    b.HasIndex(GetCachedString55());
                    b.HasIndex(GetCachedString99());
                    b.ToTable(GetCachedString89());
                });
            // Declares no index of its own. Its key, from GetCachedString157, is the foreign-key
            // name that the entities named by GetCachedString180, GetCachedString185 and
            // GetCachedString191 use to point here.
            modelBuilder.Entity(GetCachedString178(), b =>
                {
                    b.Property<string>(GetCachedString157()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString246()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString247()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString235()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString898()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString899()).HasColumnType(GetCachedString202());
                    // int? gives a nullable integer column, unlike the non-null int members beside
                    // it.
                    b.Property<int?>(GetCachedString900()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString272()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString273()).HasColumnType(GetCachedString202());
                    b.Property<int>(GetCachedString901()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString205()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString157());
                    b.ToTable(GetCachedString74());
                });
            // Its key, from GetCachedString99, is the foreign-key name that many entities in the
            // second pass use to point at this entity.
            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    b.Property<string>(GetCachedString99()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString779()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString902())
                        .HasMaxLength(1000)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString903())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<int?>(GetCachedString782())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString202());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString99());
                    // Unique index on an optional string of at most 50 characters. Two rows may
                    // not share the same non-null value.
                    b.HasIndex(GetCachedString110()).IsUnique();
                    b.ToTable(GetCachedString75());
                });
            // Has a required foreign key, from GetCachedString255, to the entity named by
            // GetCachedString269, and an optional foreign key, from GetCachedString257, back to
            // this same entity. The string from GetCachedString253 is unique and capped at 20.
            modelBuilder.Entity(GetCachedString268(), b =>
                {
                    b.Property<string>(GetCachedString263()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString253())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString255())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString62()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString998()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString257()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString263());
                    b.HasIndex(GetCachedString253()).IsUnique();
                    b.HasIndex(GetCachedString255());
                    b.HasIndex(GetCachedString257());
                    b.ToTable(GetCachedString250());
                });
            // Principal of the required relationship above. Its key is read from
            // GetCachedString255, the same entry the dependent uses as its foreign-key name.
            modelBuilder.Entity(GetCachedString269(), b =>
                {
                    b.Property<string>(GetCachedString255()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString999()).HasColumnType(GetCachedString202());
                    b.HasKey(GetCachedString255());
                    b.ToTable(GetCachedString248());
                });
            // Two optional foreign keys, from GetCachedString259 and GetCachedString261, both
            // indexed, point at the entities named by GetCachedString181 and GetCachedString191.
            // The entity also owns the collection that the next entity fills.
            modelBuilder.Entity(GetCachedString270(), b =>
                {
                    b.Property<string>(GetCachedString265()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString1000()).HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString1001()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString259()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString261()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString265());
                    b.HasIndex(GetCachedString259());
                    b.HasIndex(GetCachedString261());
                    b.ToTable(GetCachedString249());
                });
            // Connects the entity named by GetCachedString268 with the one named by
            // GetCachedString270; both foreign keys are required. A third, optional foreign key
            // from GetCachedString267 points at the entity named by GetCachedString190. All three
            // are indexed.
            modelBuilder.Entity(GetCachedString271(), b =>
                {
                    b.Property<string>(GetCachedString1002()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString768()).HasColumnType(GetCachedString234());
                    b.Property<double>(GetCachedString767()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString263())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString265())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString1003()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString267()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString1002());
                    b.HasIndex(GetCachedString263());
                    b.HasIndex(GetCachedString265());
                    b.HasIndex(GetCachedString267());
                    b.ToTable(GetCachedString251());
                });
            // No HasKey appears in this block, and the entity is mapped to a view instead of a
            // table.
            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    b.Property<double>(GetCachedString768()).HasColumnType(GetCachedString234());
                    b.Property<DateTime>(GetCachedString709()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString767()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString766())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString883()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString160()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString1011()).HasColumnType(GetCachedString234());
                    b.Property<int>(GetCachedString243()).HasColumnType(GetCachedString202());
                    b.HasIndex(GetCachedString157());
                    // ToTable(null) removes any table mapping, and ToView maps the entity onto the
                    // view named by GetCachedString904 in the default schema. Migrations do not
                    // create or alter views, so this shape only takes part in the model
                    // comparison.
                    b.ToTable((string)null);
                    b.ToView(GetCachedString904(), (string)null);
                });
            // Depends on the entity named by GetCachedString191 through the required property from
            // GetCachedString116. It also has an optional foreign key, from GetCachedString114, to
            // the entity named by GetCachedString172. Both are indexed.
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    b.Property<string>(GetCachedString905()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    // A database default of 0.0, recorded as generated on add. If an insert leaves
                    // the property at its CLR default of 0.0, EF omits the column and the database
                    // fills in 0.0. If the value is set to 2.5, EF sends 2.5.
                    b.Property<double>(GetCachedString764())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString234())
                        .HasDefaultValue(0.0);
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    // Two optional strings in this block are capped at 255 characters.
                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(255)
                        .HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString906()).HasColumnType(GetCachedString202());
                    b.Property<DateTime>(GetCachedString907()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString908())
                        .HasMaxLength(255)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString905());
                    b.HasIndex(GetCachedString114());
                    b.HasIndex(GetCachedString116());
                    b.ToTable(GetCachedString95());
                });
            // The string from GetCachedString118 is required, capped at 100 and unique. The key
            // from GetCachedString168 is what the join entity named by GetCachedString195
            // references.
            modelBuilder.Entity(GetCachedString182(), b =>
                {
                    b.Property<string>(GetCachedString168()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString780())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString909())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString168());
                    b.HasIndex(GetCachedString118()).IsUnique();
                    b.ToTable(GetCachedString76());
                });
            // The key is a string of at most 10 characters and is not generated on add, so callers
            // must supply it. None of the other strings is required.
            modelBuilder.Entity(GetCachedString216(), b =>
                {
                    b.Property<string>(GetCachedString974())
                        .HasMaxLength(10)
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString975()).HasColumnType(GetCachedString197());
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
            // The entity with the most foreign keys here. One, from GetCachedString123, points at
            // the entity named by GetCachedString184. Two, from GetCachedString228 and
            // GetCachedString125, point back at this same entity. GetCachedString127 points at the
            // entity named by GetCachedString186, and GetCachedString129, the only required one,
            // points at the entity named by GetCachedString192. Each has its own index below.
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Property<string>(GetCachedString140()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString123()).HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString217()).HasColumnType(GetCachedString202());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    // A required description-length string capped at 200. The entry
                    // GetCachedString760 names optional properties in other entities, so the
                    // requirement belongs to this entity only.
                    b.Property<string>(GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString218()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString222()).HasColumnType(GetCachedString202());
                    b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString228()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString125()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString911()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString912()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString913()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString127()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString129())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString226()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString223()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString225()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString914()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString140());
                    b.HasIndex(GetCachedString123());
                    b.HasIndex(GetCachedString228());
                    b.HasIndex(GetCachedString125());
                    b.HasIndex(GetCachedString127());
                    b.HasIndex(GetCachedString129());
                    b.ToTable(GetCachedString83());
                });
            // Principal for the foreign key from GetCachedString123 on the entity named by
            // GetCachedString183. Its string from GetCachedString59 is required, capped at 100 and
            // unique.
            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    b.Property<string>(GetCachedString817()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString915()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                    // bool? is the one nullable boolean in this snapshot, stored in the same
                    // integer-family column type as the plain bools.
                    b.Property<bool?>(GetCachedString916()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString224()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString218()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString222()).HasColumnType(GetCachedString202());
                    b.Property<int>(GetCachedString917()).HasColumnType(GetCachedString202());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString226()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString223()).HasColumnType(GetCachedString202());
                    b.Property<bool>(GetCachedString225()).HasColumnType(GetCachedString202());
                    b.HasKey(GetCachedString817());
                    b.HasIndex(GetCachedString59()).IsUnique();
                    b.ToTable(GetCachedString77());
                });
            // A second view-mapped entity with no key declared. Besides the optional link to the
            // entity named by GetCachedString178, it has a required link, from GetCachedString140,
            // to the entity named by GetCachedString183. Both foreign-key columns are indexed.
            modelBuilder.Entity(GetCachedString185(), b =>
                {
                    b.Property<double>(GetCachedString768()).HasColumnType(GetCachedString234());
                    b.Property<DateTime>(GetCachedString709()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString767()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString1012()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString766())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString883()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString918())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString919())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString1013()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString920()).HasColumnType(GetCachedString234());
                    b.Property<double>(GetCachedString921()).HasColumnType(GetCachedString234());
                    b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString140())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString243()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString922())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.HasIndex(GetCachedString157());
                    b.HasIndex(GetCachedString140());
                    // As with the other view, there is no table mapping, and migrations do not
                    // create the view named by GetCachedString923.
                    b.ToTable((string)null);
                    b.ToView(GetCachedString923(), (string)null);
                });
            // Principal for optional foreign keys from the entity named by GetCachedString183 and
            // required ones from the entity named by GetCachedString242. The string from
            // GetCachedString133 is required, capped at 50 and unique.
            modelBuilder.Entity(GetCachedString186(), b =>
                {
                    b.Property<string>(GetCachedString127()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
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
                    b.Property<double>(GetCachedString239()).HasColumnType(GetCachedString234());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString127());
                    b.HasIndex(GetCachedString133()).IsUnique();
                    b.ToTable(GetCachedString78());
                });
            // Depends on the entity above through the required, indexed property from
            // GetCachedString127. It carries one non-null and one nullable DateTime.
            modelBuilder.Entity(GetCachedString242(), b =>
                {
                    b.Property<string>(GetCachedString984()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString985()).HasColumnType(GetCachedString197());
                    b.Property<DateTime?>(GetCachedString986()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString127())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString239()).HasColumnType(GetCachedString234());
                    b.HasKey(GetCachedString984());
                    b.HasIndex(GetCachedString127());
                    b.ToTable(GetCachedString240());
                });
            // The key, from GetCachedString926, is not generated on add, so inserts must supply
            // it. Two more strings are required.
            modelBuilder.Entity(GetCachedString187(), b =>
                {
                    b.Property<string>(GetCachedString926()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString927())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString928())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString926());
                    b.ToTable(GetCachedString79());
                });
            // Principal for the optional foreign key from GetCachedString148 on the entity named
            // by GetCachedString190. Its string from GetCachedString59 is required, capped at 50
            // and unique.
            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    b.Property<string>(GetCachedString148()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760())
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString901()).HasColumnType(GetCachedString202());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString148());
                    b.HasIndex(GetCachedString59()).IsUnique();
                    b.ToTable(GetCachedString80());
                });
            // Six foreign-key columns, each indexed below. Four point at the entity named by
            // GetCachedString183, and two point at the entity named by GetCachedString191. Only
            // the one from GetCachedString116 is required.
            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    b.Property<string>(GetCachedString929()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString930()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString219())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString762()).HasColumnType(GetCachedString234());
                    b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    // Same default mechanism as elsewhere: a 0.0 left at the CLR default is
                    // omitted on insert, and the database supplies 0.0.
                    b.Property<double>(GetCachedString239())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString234())
                        .HasDefaultValue(0.0);
                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString929());
                    b.HasIndex(GetCachedString219());
                    b.HasIndex(GetCachedString136());
                    b.HasIndex(GetCachedString138());
                    b.HasIndex(GetCachedString140());
                    b.HasIndex(GetCachedString116());
                    b.HasIndex(GetCachedString112());
                    b.ToTable(GetCachedString96());
                });
            // Has three optional foreign keys, from GetCachedString55, GetCachedString99 and
            // GetCachedString148, to three different principals. It is itself the principal for
            // several required and optional links from other entities.
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Property<string>(GetCachedString848()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                    b.Property<int>(GetCachedString931()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString932())
                        .HasMaxLength(1000)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString933())
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString148()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString848());
                    b.HasIndex(GetCachedString55());
                    b.HasIndex(GetCachedString99());
                    b.HasIndex(GetCachedString148());
                    b.ToTable(GetCachedString90());
                });
            // The entity with the most relationships in the second pass: six foreign keys, four of
            // them required. It adds two unique indexes on top of one index per foreign-key
            // column.
            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Property<string>(GetCachedString865()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString154()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString934()).HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString233()).HasColumnType(GetCachedString234());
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
                    b.Property<bool>(GetCachedString935()).HasColumnType(GetCachedString202());
                    b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
                    b.Property<double>(GetCachedString936()).HasColumnType(GetCachedString234());
                    b.Property<string>(GetCachedString160())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString114())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString163()).HasColumnType(GetCachedString197());
                    b.Property<bool>(GetCachedString274()).HasColumnType(GetCachedString202());
                    // An int whose database default is 0, recorded as generated on add. An insert
                    // with the value left at 0 omits the column and the database supplies 0.
                    b.Property<int>(GetCachedString243())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString202())
                        .HasDefaultValue(0);
                    b.Property<double>(GetCachedString937()).HasColumnType(GetCachedString234());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString865());
                    b.HasIndex(GetCachedString152());
                    b.HasIndex(GetCachedString154());
                    b.HasIndex(GetCachedString157());
                    b.HasIndex(GetCachedString160());
                    b.HasIndex(GetCachedString114());
                    b.HasIndex(GetCachedString163());
                    b.HasIndex(GetCachedString243()).IsUnique();
                    // A composite unique index. Two rows may share the value from
                    // GetCachedString156, or the value from GetCachedString157, but not both
                    // together. For example, ("a", "x") and ("a", "y") can coexist, but a second
                    // ("a", "x") is rejected.
                    b.HasIndex(GetCachedString156(), GetCachedString157()).IsUnique();
                    b.ToTable(GetCachedString94());
                });
            // The string from GetCachedString938 is required and capped at 10. The key is the one
            // that the entity named by GetCachedString183 must reference.
            modelBuilder.Entity(GetCachedString192(), b =>
                {
                    b.Property<string>(GetCachedString129()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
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
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString129());
                    b.ToTable(GetCachedString81());
                });
            // Its key, from GetCachedString54, is the target of the one-to-one foreign key on the
            // entity named by GetCachedString172. It also holds two required foreign keys, to the
            // entities named by GetCachedString179 and GetCachedString194, and a unique string
            // capped at 100.
            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Property<string>(GetCachedString54()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString99())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString939())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString58())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString940()).HasColumnType(GetCachedString197());
                    b.Property<DateTime?>(GetCachedString941()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString54());
                    b.HasIndex(GetCachedString99());
                    b.HasIndex(GetCachedString56()).IsUnique();
                    b.HasIndex(GetCachedString58());
                    b.ToTable(GetCachedString84());
                });
            // Principal for required foreign keys from the entity named by GetCachedString193 and
            // from the join entity named by GetCachedString195. The string from GetCachedString59
            // is required and unique.
            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Property<string>(GetCachedString58()).ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());
                    b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString58());
                    b.HasIndex(GetCachedString59()).IsUnique();
                    b.ToTable(GetCachedString82());
                });
            // A join entity whose entity name and table name come from the same entry. Its two
            // string columns are both the composite key and the foreign keys declared in the
            // second pass.
            modelBuilder.Entity(GetCachedString91(), b =>
                {
                    b.Property<string>(GetCachedString942()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString112()).HasColumnType(GetCachedString197());
                    // The composite key orders the pair with the column from GetCachedString942
                    // first, and that order fixes which column the key's own index can serve.
                    b.HasKey(GetCachedString942(), GetCachedString112());
                    // Only the second key column gets a separate index. The composite key already
                    // covers lookups by its first column, so searches by the column from
                    // GetCachedString112 alone need this extra index.
                    b.HasIndex(GetCachedString112());
                    b.ToTable(GetCachedString91());
                });
            // Same join pattern as above, keyed on the pair from GetCachedString138 and
            // GetCachedString120, with a separate index on the second column.
            modelBuilder.Entity(GetCachedString92(), b =>
                {
                    b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString120()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString138(), GetCachedString120());
                    b.HasIndex(GetCachedString120());
                    b.ToTable(GetCachedString92());
                });
            // Same join pattern, keyed on the pair from GetCachedString140 and GetCachedString131,
            // with the second column indexed separately.
            modelBuilder.Entity(GetCachedString93(), b =>
                {
                    b.Property<string>(GetCachedString140()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString131()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString140(), GetCachedString131());
                    b.HasIndex(GetCachedString131());
                    b.ToTable(GetCachedString93());
                });
            // Same join pattern, but the second pass points both columns at the entity named by
            // GetCachedString191.
            modelBuilder.Entity(GetCachedString97(), b =>
                {
                    b.Property<string>(GetCachedString943()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString150()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString943(), GetCachedString150());
                    b.HasIndex(GetCachedString150());
                    b.ToTable(GetCachedString97());
                });
            modelBuilder.Entity(GetCachedString195(), b =>
                {
                    b.Property<string>(GetCachedString58()).HasColumnType(GetCachedString197());
                    b.Property<string>(GetCachedString168()).HasColumnType(GetCachedString197());
                    b.HasKey(GetCachedString58(), GetCachedString168());
                    b.HasIndex(GetCachedString168());
                    // The second argument is the schema. Null keeps the table in the default
                    // schema.
                    b.ToTable(GetCachedString85(), (string)null);
                });
            // The second pass starts here. It reopens entities already declared above and adds
            // their relationships without redeclaring properties.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // Optional and without OnDelete, so the convention for optional relationships
                    // applies. When a principal is deleted, EF sets the foreign key of tracked
                    // dependents to null, and the database constraint takes no action of its own.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString86())
                        .HasForeignKey(GetCachedString99());
                    // A one-to-one relationship. The two-argument HasForeignKey places the foreign
                    // key on this entity, in the column from GetCachedString54, which the first
                    // pass made unique.
                    b.HasOne(GetCachedString193(), GetCachedString379())
                        .WithOne(GetCachedString380())
                        .HasForeignKey(GetCachedString172(), GetCachedString54());
                    // Navigation calls record the reference navigations configured above so that
                    // they are part of the snapshot model.
                    b.Navigation(GetCachedString378());
                    b.Navigation(GetCachedString379());
                });
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    // Cascade on an optional foreign key. Deleting a principal row deletes the
                    // dependents that point at it, while rows whose foreign key is null are
                    // unaffected.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);
                    // Required and cascading. Every row needs a principal, and deleting that
                    // principal deletes the row with it.
                    b.HasOne(GetCachedString174(), GetCachedString783())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    // A third cascade into this entity. Deleting a row of the entity named by
                    // GetCachedString179 also removes the rows here that reference it.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);
                    b.Navigation(GetCachedString380());
                    b.Navigation(GetCachedString783());
                    b.Navigation(GetCachedString378());
                });
            modelBuilder.Entity(GetCachedString238(), b =>
                {
                    // Required and cascading, so a row here lives only as long as the referenced
                    // row of the entity named by GetCachedString191.
                    b.HasOne(GetCachedString191(), GetCachedString946())
                        .WithMany(GetCachedString236())
                        .HasForeignKey(GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation(GetCachedString946());
                });
            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    // Two optional links with no OnDelete, so both use the null-setting convention
                    // described at the first relationship. Each one's inverse collection carries
                    // the name from GetCachedString88.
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
                    // The same optional pair as above, with the inverse collections named by
                    // GetCachedString89.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString89())
                        .HasForeignKey(GetCachedString55());
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString89())
                        .HasForeignKey(GetCachedString99());
                    b.Navigation(GetCachedString380());
                    b.Navigation(GetCachedString378());
                });
            modelBuilder.Entity(GetCachedString268(), b =>
                {
                    // Required but Restrict. A principal row cannot be deleted while any row here
                    // still references it, so the dependents must be removed or repointed first.
                    b.HasOne(GetCachedString269(), GetCachedString1004())
                        .WithMany(GetCachedString250())
                        .HasForeignKey(GetCachedString255())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                    // Self-reference with no inverse collection, as WithMany() takes no
                    // navigation. Restrict blocks deleting a row while another row here still
                    // points at it.
                    b.HasOne(GetCachedString268(), GetCachedString1005())
                        .WithMany()
                        .HasForeignKey(GetCachedString257())
                        .OnDelete(DeleteBehavior.Restrict);
                    b.Navigation(GetCachedString1004());
                    b.Navigation(GetCachedString1005());
                });
            modelBuilder.Entity(GetCachedString270(), b =>
                {
                    // Both links are optional and Restrict, and neither principal has a navigation
                    // back to this entity.
                    b.HasOne(GetCachedString181(), GetCachedString1006())
                        .WithMany()
                        .HasForeignKey(GetCachedString259())
                        .OnDelete(DeleteBehavior.Restrict);
                    b.HasOne(GetCachedString191(), GetCachedString1007())
                        .WithMany()
                        .HasForeignKey(GetCachedString261())
                        .OnDelete(DeleteBehavior.Restrict);
                    b.Navigation(GetCachedString1006());
                    b.Navigation(GetCachedString1007());
                });
            modelBuilder.Entity(GetCachedString271(), b =>
                {
                    // Restrict on the link to the entity named by GetCachedString268 but Cascade
                    // on the link to the entity named by GetCachedString270. Deleting a row of the
                    // latter removes its rows here, while deleting a row of the former is blocked
                    // while rows here reference it.
                    b.HasOne(GetCachedString268(), GetCachedString1008())
                        .WithMany(GetCachedString251())
                        .HasForeignKey(GetCachedString263())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                    b.HasOne(GetCachedString270(), GetCachedString1009())
                        .WithMany(GetCachedString1010())
                        .HasForeignKey(GetCachedString265())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    // Optional and Restrict, with no inverse navigation on the entity named by
                    // GetCachedString190.
                    b.HasOne(GetCachedString190(), GetCachedString377())
                        .WithMany()
                        .HasForeignKey(GetCachedString267())
                        .OnDelete(DeleteBehavior.Restrict);
                    b.Navigation(GetCachedString1008());
                    b.Navigation(GetCachedString1009());
                    b.Navigation(GetCachedString377());
                });
            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    // The view-mapped entity may still declare a reference navigation. No OnDelete
                    // is set, and views are not changed by migrations.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());
                    b.Navigation(GetCachedString944());
                });
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    // Restrict with no inverse navigation, next to a required cascading link to
                    // the entity named by GetCachedString191 whose inverse collection comes from
                    // GetCachedString947.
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
                    // Five links follow. Only the one to the entity named by GetCachedString192 is
                    // required, and the one to the entity named by GetCachedString186 has no
                    // OnDelete, so it takes the optional-relationship convention.
                    b.HasOne(GetCachedString184(), GetCachedString780())
                        .WithMany(GetCachedString83())
                        .HasForeignKey(GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);
                    // Two self-references, each with Restrict. The first has no inverse
                    // collection. The second fills the collection named by GetCachedString949,
                    // which the third pass declares on this same entity.
                    b.HasOne(GetCachedString183(), GetCachedString977())
                        .WithMany()
                        .HasForeignKey(GetCachedString228())
                        .OnDelete(DeleteBehavior.Restrict);
                    b.HasOne(GetCachedString183(), GetCachedString948())
                        .WithMany(GetCachedString949())
                        .HasForeignKey(GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);
                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127());
                    b.HasOne(GetCachedString192(), GetCachedString922())
                        .WithMany()
                        .HasForeignKey(GetCachedString129())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                    b.Navigation(GetCachedString780());
                    b.Navigation(GetCachedString977());
                    b.Navigation(GetCachedString948());
                    b.Navigation(GetCachedString950());
                    b.Navigation(GetCachedString922());
                });
            modelBuilder.Entity(GetCachedString185(), b =>
                {
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());
                    // Required and cascading from the view-mapped entity to the entity named by
                    // GetCachedString183. It is recorded in the model even though migrations leave
                    // the view alone.
                    b.HasOne(GetCachedString183(), GetCachedString951())
                        .WithMany()
                        .HasForeignKey(GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation(GetCachedString944());
                    b.Navigation(GetCachedString951());
                });
            modelBuilder.Entity(GetCachedString242(), b =>
                {
                    // Required and cascading, so a row here is removed together with the
                    // referenced row of the entity named by GetCachedString186.
                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation(GetCachedString950());
                });
            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    // Four links point at the entity named by GetCachedString183, through
                    // different foreign keys and navigations, and all four are Restrict. Deleting
                    // such a row is blocked while any of them references it.
                    b.HasOne(GetCachedString183(), GetCachedString976())
                        .WithMany()
                        .HasForeignKey(GetCachedString219())
                        .OnDelete(DeleteBehavior.Restrict);
                    // Optional with no OnDelete, so the optional-relationship convention applies
                    // and there is no inverse navigation.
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
                    // The only required and cascading link of this entity. Deleting the referenced
                    // row of the entity named by GetCachedString191 deletes the rows here, unless
                    // a Restrict link elsewhere still holds one of them.
                    b.HasOne(GetCachedString191(), GetCachedString946())
                        .WithMany(GetCachedString956())
                        .HasForeignKey(GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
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
                    // Three principals each get an inverse collection with the same navigation
                    // name, from GetCachedString960. This is allowed because each collection lives
                    // on a different entity type, as the third pass declares for each.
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
                    // A required cascade from the entity named by GetCachedString172. Deleting one
                    // of its rows deletes rows here, and the cascades recorded on this entity's
                    // own dependents can continue from them, unless a Restrict link blocks the
                    // chain.
                    b.HasOne(GetCachedString172(), GetCachedString964())
                        .WithMany()
                        .HasForeignKey(GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    // Two optional links to the entity named by GetCachedString173, through
                    // different foreign keys and navigations, with no inverse collections and no
                    // OnDelete.
                    b.HasOne(GetCachedString173(), GetCachedString965())
                        .WithMany()
                        .HasForeignKey(GetCachedString154());
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    // Two required Restrict links to the same entity named by GetCachedString190,
                    // kept apart by different foreign keys and different inverse collections, from
                    // GetCachedString967 and GetCachedString968.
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
                    // Both links are required and cascading, so a row here is deleted when either
                    // of its principals is deleted.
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
                    // Join relationships with null navigations: neither side exposes a navigation,
                    // and the link exists only through the key columns. Both are required and
                    // cascading, so deleting either end removes the join row.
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
                    // Same cascading join pattern, with the foreign keys in the opposite order of
                    // principals to the join above.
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
                    // Same cascading join pattern over the pair from GetCachedString140 and
                    // GetCachedString131.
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
                    // Both columns point at the entity named by GetCachedString191 with Restrict.
                    // A row of that entity cannot be deleted while any join row names it on either
                    // side.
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
                    // Cascading on both sides, so deleting a row of the entity named by
                    // GetCachedString182 or of the one named by GetCachedString194 removes its
                    // join rows.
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
            // The third pass starts here. It declares the collection navigations on principal
            // sides. Each name must match a WithMany argument from the second pass, such as
            // GetCachedString87 for the three cascading links into the entity named by
            // GetCachedString173.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.Navigation(GetCachedString87());
                    b.Navigation(GetCachedString88());
                    b.Navigation(GetCachedString89());
                    // This collection, with the one declared for the entity named by
                    // GetCachedString179 and the one for the entity named by GetCachedString188,
                    // is the inverse of the three relationships from the entity named by
                    // GetCachedString190.
                    b.Navigation(GetCachedString960());
                });
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    // The inverse of the required cascading link from the entity named by
                    // GetCachedString173.
                    b.Navigation(GetCachedString87());
                });
            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    // Five collections, matching the WithMany names used by the four entities that
                    // reference this one and by the link from the entity named by
                    // GetCachedString190.
                    b.Navigation(GetCachedString86());
                    b.Navigation(GetCachedString87());
                    b.Navigation(GetCachedString88());
                    b.Navigation(GetCachedString89());
                    b.Navigation(GetCachedString960());
                });
            modelBuilder.Entity(GetCachedString268(), b =>
                {
                    // The inverse of the required Restrict link from the entity named by
                    // GetCachedString271.
                    b.Navigation(GetCachedString251());
                });
            modelBuilder.Entity(GetCachedString269(), b =>
                {
                    // The inverse of the required Restrict link from the entity named by
                    // GetCachedString268.
                    b.Navigation(GetCachedString250());
                });
            modelBuilder.Entity(GetCachedString270(), b =>
                {
                    // The inverse of the cascading link from the entity named by
                    // GetCachedString271.
                    b.Navigation(GetCachedString1010());
                });
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    // Four collections. The first is filled by the self-reference on this entity,
                    // and the other three by links from the entity named by GetCachedString189.
                    b.Navigation(GetCachedString949());
                    b.Navigation(GetCachedString954());
                    b.Navigation(GetCachedString955());
                    b.Navigation(GetCachedString958());
                });
            modelBuilder.Entity(GetCachedString184(), b =>
                {
                    // The inverse of the optional Restrict link from the entity named by
                    // GetCachedString183.
                    b.Navigation(GetCachedString83());
                });
            modelBuilder.Entity(GetCachedString188(), b =>
                {
                    // The inverse of the optional link from the entity named by
                    // GetCachedString190.
                    b.Navigation(GetCachedString960());
                });
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    // The inverses of the two required Restrict links from the entity named by
                    // GetCachedString191, kept as separate collections because they use different
                    // foreign keys.
                    b.Navigation(GetCachedString967());
                    b.Navigation(GetCachedString968());
                });
            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    // Three collections, filled by the cascading links from the entities named by
                    // GetCachedString238, GetCachedString181 and GetCachedString189.
                    b.Navigation(GetCachedString236());
                    b.Navigation(GetCachedString947());
                    b.Navigation(GetCachedString956());
                });
            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    // The inverse side of the one-to-one relationship, so it is a single
                    // reference, not a collection.
                    b.Navigation(GetCachedString380());
                });
            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    // The inverse of the required cascading link from the entity named by
                    // GetCachedString193.
                    b.Navigation(GetCachedString84());
                });
        }
    }
}
