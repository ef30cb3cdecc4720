/*
 * Adds a non-nullable boolean column to the table named by GetCachedString74() and gives rows
 * already there the value true, then runs one raw SQL statement from the string table; Down drops
 * that column again. BuildTargetModel describes the whole EF Core model as it stands once this
 * migration is applied. It works in three passes: first each entity's columns, keys, indexes and
 * table or view mapping, then the relationships between entities, then the inverse navigations
 * those relationships name. Table, column, type and navigation names come from GetCachedString
 * calls on the statically imported Data.EncodedStringTable, and the same call recurs wherever the
 * same name is meant. That is how the column added in Up lines up with the property
 * GetCachedString205() on the entity GetCachedString178(), which maps to that same table.
 */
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
    /// <summary>
    /// Binds the migration to AppDbContext. EF Core orders migrations by the ID in the Migration
    /// attribute and records applied IDs in its history table, so this ID must stay unique and must
    /// not change once any database has applied it.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20260426173656_AddTransfersOwnership")]
    public class AddTransfersOwnership : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL and has a default of true, so the database fills every
            // existing row with true as the column is created. The default is what lets a
            // non-nullable column be added to a table that already holds rows.
            migrationBuilder.AddColumn<bool>(
                name: GetCachedString205(),
                table: GetCachedString74(),
                type: GetCachedString202(),
                nullable: false,
                defaultValue: true);

            // The migration builder runs operations in the order they are added. This statement
            // therefore executes after the new column exists and after older rows already hold
            // true in it.
            migrationBuilder.Sql(GetCachedString206());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses the AddColumn from Up: the column and every value stored in it are removed.
            // Down issues no raw SQL of its own.
            migrationBuilder.DropColumn(
                name: GetCachedString205(),
                table: GetCachedString74());
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records one model-level annotation as a name/value pair taken from the string table;
            // it carries no schema change by itself.
            modelBuilder.HasAnnotation(GetCachedString170(), GetCachedString171());

            // First pass for entity GetCachedString172(). Its index on GetCachedString99() backs
            // an optional foreign key to GetCachedString179(), and its unique index on
            // GetCachedString54() backs a one-to-one link to GetCachedString193(); both links are
            // declared in the relationship pass below.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // The key is marked as generated on add, so an insert may leave it unset and a
                    // value is supplied when the row is saved.
                    b.Property<string>(GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    // DateTime properties use the same column type call, GetCachedString197(), as
                    // the string properties, so dates are stored in that type.
                    // GetCachedString202() is used for bool and int properties and
                    // GetCachedString234() for double properties throughout the model.
                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    // DateTime? makes this column nullable, unlike the DateTime column above,
                    // which must always hold a value.
                    b.Property<DateTime?>(GetCachedString876())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    // IsRequired makes the column reject null, and HasMaxLength(100) sets its
                    // declared limit. Under #nullable disable, string properties without
                    // IsRequired, such as the one above, are optional and may be null.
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

                    // Indexes the foreign-key column used for the optional link to
                    // GetCachedString179(), so lookups and deletes on that relationship do not
                    // scan the whole table.
                    b.HasIndex(GetCachedString99());

                    // The index is unique because GetCachedString54() is the foreign key of a
                    // one-to-one relationship. For example, a second row of this entity carrying
                    // the same GetCachedString54() value as an existing row is rejected.
                    b.HasIndex(GetCachedString54())
                        .IsUnique();

                    b.ToTable(GetCachedString86());
                });

            // Entity GetCachedString173() holds three foreign keys: GetCachedString55() to
            // GetCachedString172(), GetCachedString103() to GetCachedString174() and
            // GetCachedString99() to GetCachedString179(). Each has its own index below, and all
            // three relationships cascade on delete.
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Property<string>(GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    // Required because the relationship to GetCachedString174() is declared with
                    // IsRequired in the relationship pass; a row of this entity cannot exist
                    // without that parent.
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

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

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

                    // The shortest declared limit in this entity: values longer than 20 characters
                    // exceed the column definition.
                    b.Property<string>(GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(GetCachedString197());

                    // GetCachedString145() is this entity's key and is also the foreign key that
                    // GetCachedString190() uses for its one-to-one link back to this entity.
                    b.HasKey(GetCachedString145());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString103());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString87());
                });

            // Entity GetCachedString174() has a key named by the same call that names the foreign
            // key in GetCachedString173(). It is the principal of that cascading, required
            // relationship and has no indexes of its own beyond the key.
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Property<string>(GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    // The same call with the same limit of 50 and IsRequired appears on entity
                    // GetCachedString178(); each entity keeps its own column.
                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString103());

                    b.ToTable(GetCachedString72());
                });

            // Entity GetCachedString204() keys on GetCachedString971() without
            // ValueGeneratedOnAdd, so every insert must supply the key value itself. It has no
            // relationships in this model.
            modelBuilder.Entity(GetCachedString204(), b =>
                {
                    b.Property<string>(GetCachedString971())
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    // Required with a 500-character limit, while the key above is capped at 100.
                    b.Property<string>(GetCachedString972())
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString971());

                    b.ToTable(GetCachedString203());
                });

            // Entity GetCachedString175() uses an int key generated on add, stored in the
            // GetCachedString202() column type. It declares no indexes and takes part in no
            // relationship.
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

                    // Nullable DateTime: a row may leave this value empty, unlike the int and bool
                    // columns around it, which always hold a value.
                    b.Property<DateTime?>(GetCachedString891())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString892())
                        .HasColumnType(GetCachedString202());

                    b.HasKey(GetCachedString883());

                    b.ToTable(GetCachedString73());
                });

            // Entity GetCachedString176() carries two optional foreign keys, GetCachedString55()
            // to GetCachedString172() and GetCachedString99() to GetCachedString179(). Both are
            // indexed, and neither sets a delete behavior in the relationship pass.
            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    b.Property<string>(GetCachedString893())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    // The three IsRequired strings have no length limit, so only null is ruled
                    // out, not long values.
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

            // Entity GetCachedString177() has the same two optional, indexed foreign keys as
            // GetCachedString176(), plus its own length-limited columns.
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

                    // Limited to 15 characters, the tightest string limit in this entity.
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

            // Entity GetCachedString178() maps to table GetCachedString74(), the table Up alters.
            // Two view entities and the required, cascading foreign key on GetCachedString191()
            // point at its key GetCachedString157().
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

                    // Nullable int: unlike the int columns on either side, this one may be empty.
                    b.Property<int?>(GetCachedString900())
                        .HasColumnType(GetCachedString202());

                    b.Property<int>(GetCachedString901())
                        .HasColumnType(GetCachedString202());

                    // This property is the column added in Up: it has the same name call, the same
                    // table through ToTable below, and the same GetCachedString202() column type.
                    // The model records no default value for it, so the default of true exists
                    // only in the column definition that Up writes.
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

            // Entity GetCachedString179() keys on GetCachedString99(), the column that
            // GetCachedString172(), GetCachedString173(), GetCachedString176(),
            // GetCachedString177(), GetCachedString190() and GetCachedString193() each use as a
            // foreign key to it.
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

                    // Unique index: two rows with the same GetCachedString110() value are
                    // rejected.
                    b.HasIndex(GetCachedString110())
                        .IsUnique();

                    b.ToTable(GetCachedString75());
                });

            // Entity GetCachedString180() declares no key here and is mapped to a view rather than
            // a table. Its GetCachedString157() column is an optional foreign key to
            // GetCachedString178().
            modelBuilder.Entity(GetCachedString180(), b =>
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

                    b.Property<string>(GetCachedString765())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString160())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString114())
                        .HasColumnType(GetCachedString197());

                    b.HasIndex(GetCachedString157());

                    // ToTable(null) together with ToView maps the entity to the view named by
                    // GetCachedString904(). EF Core migrations generate no table for a view-mapped
                    // entity, so the view has to exist in the database by other means.
                    b.ToTable((string)null);

                    b.ToView(GetCachedString904(), (string)null);
                });

            // Entity GetCachedString181() depends on GetCachedString191() through the required
            // foreign key GetCachedString116(), with cascade delete, and points at
            // GetCachedString172() through GetCachedString114(), with restrict.
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    b.Property<string>(GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    // HasDefaultValue(0.0) makes the database supply 0.0, which is why the
                    // property is also marked ValueGeneratedOnAdd. An entity saved with the CLR
                    // default of 0.0 leaves the column out of the insert and still stores 0.0.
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

                    // Required because the cascade relationship to GetCachedString191() in the
                    // relationship pass is declared with IsRequired.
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

            // Entity GetCachedString182() has a unique GetCachedString118() and is reached from
            // join entity GetCachedString195() through GetCachedString168().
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

            // Entity GetCachedString183() has four indexed foreign keys: GetCachedString123() to
            // GetCachedString184(), GetCachedString125() back to GetCachedString183() itself,
            // GetCachedString127() to GetCachedString186(), and GetCachedString129() to
            // GetCachedString192(), the last one required.
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString123())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    // In this entity GetCachedString760() is required with a 200-character limit.
                    // Other entities give the same-named column different rules, because each
                    // entity declares its own.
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

                    // Required to match the IsRequired relationship to GetCachedString192(); every
                    // row must name an existing GetCachedString192() row.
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

            // Entity GetCachedString184() is the principal of GetCachedString183()'s
            // GetCachedString123() foreign key and keeps a unique GetCachedString59().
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

                    // Nullable bool: the column can hold true, false or no value.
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

                    // Unique index on GetCachedString59(). The same property name is made unique
                    // again in GetCachedString188() and GetCachedString194(), each index covering
                    // only its own table.
                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString77());
                });

            // Entity GetCachedString185() is another view-mapped entity with no key declared here.
            // Its required foreign key GetCachedString140() refers to GetCachedString183(), and
            // GetCachedString157() optionally refers to GetCachedString178().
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

                    // Maps to the view named by GetCachedString923(); as with the earlier view
                    // entity, no table is generated for it.
                    b.ToView(GetCachedString923(), (string)null);
                });

            // Entity GetCachedString186() keys on GetCachedString127(), the column
            // GetCachedString183() uses as an optional foreign key to it, and keeps a unique
            // GetCachedString133().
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

            // Entity GetCachedString187() keys on GetCachedString926() without
            // ValueGeneratedOnAdd, so callers supply the key. It takes part in no relationship.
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

            // Entity GetCachedString188() keys on GetCachedString148(), which GetCachedString190()
            // uses as a restrict foreign key. Its GetCachedString59() is unique.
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

            // Entity GetCachedString189() has five foreign keys, each indexed below.
            // GetCachedString136() and GetCachedString116() refer to GetCachedString191();
            // GetCachedString138(), GetCachedString140() and GetCachedString112() each refer to
            // GetCachedString183().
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

                    // Required because the cascade relationship to GetCachedString191() through
                    // GetCachedString116() is IsRequired. The other four foreign keys are
                    // optional.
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

            // Entity GetCachedString190() points at GetCachedString172(), GetCachedString179() and
            // GetCachedString188(), and holds the foreign key GetCachedString145() of a one-to-one
            // link to GetCachedString173(). Every one of those relationships is restrict.
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.Property<string>(GetCachedString848())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString55())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString145())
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

                    // Unique because GetCachedString145() carries a one-to-one relationship: at
                    // most one GetCachedString190() row may refer to a given GetCachedString173()
                    // row.
                    b.HasIndex(GetCachedString145())
                        .IsUnique();

                    b.HasIndex(GetCachedString99());

                    b.HasIndex(GetCachedString148());

                    b.ToTable(GetCachedString90());
                });

            // Entity GetCachedString191() has six foreign keys. Two of them, GetCachedString160()
            // and GetCachedString114(), refer to GetCachedString190(), and two others,
            // GetCachedString154() and GetCachedString163(), refer to GetCachedString173(). Each
            // pair is told apart by its own navigation in the relationship pass.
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

                    // Required without a length limit; it is also part of the composite unique
                    // index below and the required cascade link to GetCachedString178().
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

                    // The uniqueness covers the pair, not each column alone. For example, rows (a,
                    // x) and (b, x) may coexist, but a second (a, x) is rejected.
                    b.HasIndex(GetCachedString156(), GetCachedString157())
                        .IsUnique();

                    b.ToTable(GetCachedString94());
                });

            // Entity GetCachedString192() is the required principal of GetCachedString183()'s
            // GetCachedString129() foreign key.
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

                    // Required and limited to 10 characters.
                    b.Property<string>(GetCachedString938())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString129());

                    b.ToTable(GetCachedString81());
                });

            // Entity GetCachedString193() depends, through required cascading foreign keys, on
            // GetCachedString179() via GetCachedString99() and on GetCachedString194() via
            // GetCachedString58(). It is also the target of GetCachedString172()'s one-to-one
            // link.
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

                    // Unique index: no two rows may share a GetCachedString56() value.
                    b.HasIndex(GetCachedString56())
                        .IsUnique();

                    b.HasIndex(GetCachedString58());

                    b.ToTable(GetCachedString84());
                });

            // Entity GetCachedString194() keys on GetCachedString58(). Both GetCachedString193()
            // and join entity GetCachedString195() reference that key with cascade delete.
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

            // Join entity whose entity name and table name come from the same call. It holds one
            // row per pair of GetCachedString183() and GetCachedString190() rows.
            modelBuilder.Entity(GetCachedString91(), b =>
                {
                    b.Property<string>(GetCachedString942())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString112())
                        .HasColumnType(GetCachedString197());

                    // A two-column key. It allows many rows per GetCachedString942() value but
                    // only one row per exact pair; inserting the same pair twice fails.
                    b.HasKey(GetCachedString942(), GetCachedString112());

                    // The key's own index leads with GetCachedString942(), so lookups by the
                    // second column alone need this separate index.
                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString91());
                });

            // Join entity pairing GetCachedString190() through GetCachedString138() with
            // GetCachedString183() through GetCachedString120(). The second key column is indexed
            // separately for the same reason as above.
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

            // Join entity pairing GetCachedString190() through GetCachedString140() with
            // GetCachedString183() through GetCachedString131().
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

            // Join entity whose two key columns both refer to GetCachedString191(), pairing that
            // entity with itself.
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

                    // Maps to the table GetCachedString85() with a null schema, so the default
                    // schema is used. The entity's own name differs from its table name here,
                    // unlike the other join entities.
                    b.ToTable(GetCachedString85(), (string)null);
                });

            // Second pass: relationships. Each HasOne names the principal entity and the
            // navigation on this side, WithMany or WithOne names the inverse navigation, if any,
            // and HasForeignKey names the dependent's column.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // No IsRequired, and the GetCachedString99() column is optional, so a
                    // GetCachedString172() row may exist without any GetCachedString179() row.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString86())
                        .HasForeignKey(GetCachedString99());

                    // In a one-to-one link either side could hold the key, so HasForeignKey names
                    // the dependent entity first. Here GetCachedString172() holds
                    // GetCachedString54(), and the unique index declared earlier keeps the link
                    // one-to-one.
                    b.HasOne(GetCachedString193(), GetCachedString379())
                        .WithOne(GetCachedString380())
                        .HasForeignKey(GetCachedString172(), GetCachedString54());

                    b.Navigation(GetCachedString378());

                    b.Navigation(GetCachedString379());
                });

            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    // Cascade: deleting a GetCachedString172() row also deletes every
                    // GetCachedString173() row whose GetCachedString55() matches it.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    // Required and cascading. Every GetCachedString173() row needs its
                    // GetCachedString174() parent, and removing that parent removes the row.
                    b.HasOne(GetCachedString174(), GetCachedString783())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A third cascade path into the same entity. A GetCachedString173() row is
                    // deleted when any of its three parents is deleted.
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(GetCachedString380());

                    b.Navigation(GetCachedString783());

                    b.Navigation(GetCachedString378());
                });

            // Both links are optional and set no OnDelete, so the delete behavior comes from EF
            // Core's defaults rather than from this model.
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

            // WithMany() without a name gives GetCachedString178() no collection back to the view
            // rows; the link can be navigated only from the view entity.
            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    b.Navigation(GetCachedString944());
                });

            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    // Restrict: a GetCachedString172() row that any GetCachedString181() row
                    // points to through GetCachedString114() cannot be deleted until those rows
                    // are removed or repointed.
                    b.HasOne(GetCachedString172(), GetCachedString945())
                        .WithMany()
                        .HasForeignKey(GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    // Cascade from GetCachedString191(). Deleting a GetCachedString191() row
                    // removes every GetCachedString181() row in its GetCachedString947()
                    // collection.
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

                    // Self-reference: a GetCachedString183() row may point to another row of the
                    // same entity through GetCachedString125(). With Restrict, a row that others
                    // point to cannot be deleted until they are detached.
                    b.HasOne(GetCachedString183(), GetCachedString948())
                        .WithMany(GetCachedString949())
                        .HasForeignKey(GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127());

                    // Required and restricted. Each GetCachedString183() row must name a
                    // GetCachedString192() row, and that row cannot be deleted while it is
                    // referenced.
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

                    // Required cascading link from the view entity to GetCachedString183(). It
                    // shapes the model and queries, since the view itself is not created by
                    // migrations.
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
                    // An optional second link to GetCachedString191() without an inverse
                    // collection, separate from the required GetCachedString116() link below.
                    b.HasOne(GetCachedString191(), GetCachedString952())
                        .WithMany()
                        .HasForeignKey(GetCachedString136());

                    // Three distinct relationships to GetCachedString183() follow, through
                    // GetCachedString138(), GetCachedString140() and GetCachedString112(). Each
                    // has its own inverse collection, GetCachedString954(), GetCachedString955()
                    // and GetCachedString958(), and all three restrict deletes.
                    b.HasOne(GetCachedString183(), GetCachedString953())
                        .WithMany(GetCachedString954())
                        .HasForeignKey(GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(GetCachedString183(), GetCachedString951())
                        .WithMany(GetCachedString955())
                        .HasForeignKey(GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    // A trace of the cascade: deleting a GetCachedString178() row deletes the
                    // GetCachedString191() rows whose GetCachedString157() matches, and that in
                    // turn deletes their GetCachedString181() and GetCachedString189() rows
                    // through GetCachedString116().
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

            // Every relationship of GetCachedString190() restricts deletes. For example, a
            // GetCachedString179() row still referenced by a GetCachedString190() row cannot be
            // deleted, even though its GetCachedString173() and GetCachedString193() rows would
            // otherwise cascade.
            modelBuilder.Entity(GetCachedString190(), b =>
                {
                    b.HasOne(GetCachedString172(), GetCachedString959())
                        .WithMany(GetCachedString960())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    // The second one-to-one link in the model. GetCachedString190() holds the key
                    // GetCachedString145(), and GetCachedString173() sees the row through the
                    // reference navigation GetCachedString90().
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

                    // Two required links to the same principal, GetCachedString190():
                    // GetCachedString160() with navigation GetCachedString966() and
                    // GetCachedString114() with navigation GetCachedString945(). They feed the
                    // separate collections GetCachedString967() and GetCachedString968().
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

                    // A second optional link to GetCachedString173(), through
                    // GetCachedString163(), distinct from the GetCachedString154() link above;
                    // neither has an inverse collection.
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

            // Both parents are required and cascade, so deleting either the GetCachedString179()
            // row or the GetCachedString194() row removes the GetCachedString193() row.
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

            // Join-entity relationships use null navigations, so the join rows are reached only
            // through their two key columns. Deleting either parent removes the matching join
            // rows.
            modelBuilder.Entity(GetCachedString91(), b =>
                {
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

            // Both columns refer to GetCachedString191() with Restrict, so a GetCachedString191()
            // row named in either column of any join row cannot be deleted until that join row is
            // removed.
            modelBuilder.Entity(GetCachedString97(), b =>
                {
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

            // Cascades from both GetCachedString182() and GetCachedString194(): deleting either
            // parent removes its join rows.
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

            // Third pass: the collection and reference navigations on the principal side. Each
            // name matches a WithMany or WithOne argument above; for example GetCachedString87()
            // is the collection of GetCachedString173() rows.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            // GetCachedString90() is the reference side of the one-to-one link from
            // GetCachedString190().
            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    b.Navigation(GetCachedString90());
                });

            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Navigation(GetCachedString87());
                });

            // GetCachedString179() gets the inverse collections of the links from
            // GetCachedString172(), GetCachedString173(), GetCachedString176(),
            // GetCachedString177() and GetCachedString190(). These reuse the names that
            // GetCachedString172() uses for its own collections.
            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    b.Navigation(GetCachedString86());

                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            // Four collections on GetCachedString183(): the self-referencing children in
            // GetCachedString949() and the three separate inverse sides of the links from
            // GetCachedString189().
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

            // The two collections that split GetCachedString191() rows by which of their two
            // foreign keys points at this row.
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

            // GetCachedString380() here is the reference back to GetCachedString172() in the
            // one-to-one link; elsewhere the same name is a dependent's navigation to
            // GetCachedString172().
            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Navigation(GetCachedString380());
                });

            // GetCachedString84() is the collection of GetCachedString193() rows that cascade when
            // their GetCachedString194() parent is deleted.
            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Navigation(GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
