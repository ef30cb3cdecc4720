/*
 * Applies one schema change by running a raw SQL statement and reverts it with a second raw SQL
 * statement, both taken from the shared string table. EF Core calls Up when it migrates forward
 * past this migration's ID and Down when it rolls back below it. BuildTargetModel describes the
 * whole EF Core model as it stands after Up has run: columns with store types and length limits,
 * keys, indexes, view mappings, relationships with their delete behaviour, and navigations. It
 * only builds metadata and sends nothing to the database. It is laid out in three passes, in this
 * order: properties and keys, then relationships, then the collection navigations that need both
 * ends of a relationship to exist.
 */
using System;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using static Data.EncodedStringTable;

namespace AppDbMigrations;

/// <summary>
/// The DbContext attribute ties this migration to AppDbContext, so the tooling applies it only for
/// that context. EF Core sorts migrations by the ID string in the Migration attribute and records
/// that ID in its history table once the migration is applied. Changing the ID makes an applied
/// migration look new and unapplied.
/// </summary>
[DbContext(typeof(AppDbContext))]
[Migration("20260506180000_RenameJobWorkChallanToJobMaterial")]
public class RenameJobWorkChallanToJobMaterial : Migration
{
    /// <summary>
    /// Runs a single SQL operation. EF Core does not parse the SQL, so whatever it changes in the
    /// schema has to agree with the model that BuildTargetModel describes. If the two differ, EF
    /// Core's idea of the schema and the real database drift apart with no error.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The statement text comes from a method call rather than a literal. Any edit belongs in
        // the string table, and the matching Down text has to change with it.
        migrationBuilder.Sql(GetCachedString211());
    }

    /// <summary>
    /// Runs when the database is rolled back to a migration before this one. It has to undo exactly
    /// what Up did, so that running Up again afterwards gives the same schema.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.Sql(GetCachedString212());
    }

    /// <summary>
    /// EF Core reads this as the model left behind once Up has run. Unlike Up and Down it does
    /// nothing to the database, but a mismatch with the real schema will mislead tooling that
    /// compares against it.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Records one model-wide annotation as a name/value pair. Both strings come from the
        // string table.
        modelBuilder.HasAnnotation(GetCachedString170(), GetCachedString171());

        // Defines the first entity. Its string key is marked as generated on add, so EF Core
        // treats an unset key as one that must be filled in when the row is inserted. It has a
        // 100-character required string, an optional DateTime, one plain index and one unique
        // index.
        modelBuilder.Entity(GetCachedString172(), b =>
        {
            // Throughout the model, one store type string is given to both string and DateTime
            // properties, a second to int and bool, and a third to double. Changing one of these
            // accessors changes column types across every entity at once.
            b.Property<string>(GetCachedString55()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<DateTime?>(GetCachedString876()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
            // IsRequired makes the column non-nullable. HasMaxLength(100) sets a length facet on
            // the column. EF Core does not check the length before saving, so whether a
            // 101-character value is rejected depends on the database.
            b.Property<string>(GetCachedString877()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString878()).HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString54()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString55());
            // Indexes the column that the relationship pass later uses as a foreign key to the
            // entity named by GetCachedString179, which speeds joins and deletes on that key.
            b.HasIndex(GetCachedString99());
            // The unique index allows at most one row per value of this column. It backs the
            // one-to-one relationship to the entity named by GetCachedString193 declared in the
            // relationship pass, where this column is the foreign key.
            b.HasIndex(GetCachedString54()).IsUnique();
            b.ToTable(GetCachedString86());
        });

        // Defines an entity keyed by a generated string. It has four required limited strings
        // (three of 100 characters, one of 20), an optional 500-character text and a bool. It
        // indexes its three foreign-key columns, which point to the entities named by
        // GetCachedString172, GetCachedString174 and GetCachedString179.
        modelBuilder.Entity(GetCachedString173(), b =>
        {
            b.Property<string>(GetCachedString145()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString103()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString199()).HasMaxLength(500).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString785()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString198()).HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<bool>(GetCachedString881()).HasColumnType(GetCachedString202());
            b.Property<string>(GetCachedString786()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString196()).HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString787()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            // Caps the column at 20 characters, so a value such as a 21-character code exceeds the
            // column facet. This is the tightest required limit in this entity.
            b.Property<string>(GetCachedString788()).IsRequired().HasMaxLength(20).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString145());
            b.HasIndex(GetCachedString55());
            b.HasIndex(GetCachedString103());
            b.HasIndex(GetCachedString99());
            b.ToTable(GetCachedString87());
        });

        // A small entity whose generated string key is the target of a required, cascading foreign
        // key from the entity named by GetCachedString173. Deleting one of its rows removes the
        // dependent rows there.
        modelBuilder.Entity(GetCachedString174(), b =>
        {
            b.Property<string>(GetCachedString103()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString103());
            b.ToTable(GetCachedString72());
        });

        // The key here is not marked as generated on add, so the caller must supply it, up to 100
        // characters. Each row pairs that key with a required value of up to 500 characters. No
        // relationship in this model refers to this entity.
        modelBuilder.Entity(GetCachedString204(), b =>
        {
            b.Property<string>(GetCachedString971()).HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString972()).IsRequired().HasMaxLength(500).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString971());
            b.ToTable(GetCachedString203());
        });

        // Defines an entity with an integer key and no indexes or relationships in this model. Its
        // other columns are free strings, two ints, a bool and an optional DateTime.
        modelBuilder.Entity(GetCachedString175(), b =>
        {
            // An int key marked generated on add is left for the database to assign at insert. EF
            // Core then reads the assigned value back into the entity.
            b.Property<int>(GetCachedString883()).ValueGeneratedOnAdd().HasColumnType(GetCachedString202());
            b.Property<string>(GetCachedString884()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString885()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString886()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString887()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString888()).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString889()).HasColumnType(GetCachedString202());
            b.Property<bool>(GetCachedString890()).HasColumnType(GetCachedString202());
            b.Property<DateTime?>(GetCachedString891()).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString892()).HasColumnType(GetCachedString202());
            b.HasKey(GetCachedString883());
            b.ToTable(GetCachedString73());
        });

        // Defines an entity keyed by a generated string, with three required strings of unlimited
        // length and a bool. Its two indexed foreign keys point to the entities named by
        // GetCachedString172 and GetCachedString179.
        modelBuilder.Entity(GetCachedString176(), b =>
        {
            b.Property<string>(GetCachedString893()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString894()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString791()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString790()).IsRequired().HasColumnType(GetCachedString197());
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

        // Same pattern as the entity above, with a required 100-character string and a short
        // optional column. Its two foreign-key indexes serve the relationships to the entities
        // named by GetCachedString172 and GetCachedString179.
        modelBuilder.Entity(GetCachedString177(), b =>
        {
            b.Property<string>(GetCachedString896()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString789()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString61()).HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
            // Limits the column to 15 characters, the smallest limit in this entity.
            b.Property<string>(GetCachedString897()).HasMaxLength(15).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString896());
            b.HasIndex(GetCachedString55());
            b.HasIndex(GetCachedString99());
            b.ToTable(GetCachedString89());
        });

        // Defines an entity that two view-mapped entities and the entity named by
        // GetCachedString191 refer to through GetCachedString157. It holds two ints, a nullable
        // int, two bools and a required 50-character string.
        modelBuilder.Entity(GetCachedString178(), b =>
        {
            b.Property<string>(GetCachedString157()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString898()).HasColumnType(GetCachedString202());
            b.Property<bool>(GetCachedString899()).HasColumnType(GetCachedString202());
            b.Property<int?>(GetCachedString900()).HasColumnType(GetCachedString202());
            b.Property<int>(GetCachedString901()).HasColumnType(GetCachedString202());
            b.Property<bool>(GetCachedString205()).HasColumnType(GetCachedString202());
            b.Property<string>(GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString157());
            b.ToTable(GetCachedString74());
        });

        // Defines the entity keyed by GetCachedString99. Most other entities point to it through a
        // column of that same name, and the relationship pass shows those links.
        modelBuilder.Entity(GetCachedString179(), b =>
        {
            b.Property<string>(GetCachedString99()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString779()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString902()).HasMaxLength(1000).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString903()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
            // This 50-character column gets the unique index below, so two rows cannot share a
            // value.
            b.Property<string>(GetCachedString110()).HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<int?>(GetCachedString782()).HasMaxLength(50).HasColumnType(GetCachedString202());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString99());
            b.HasIndex(GetCachedString110()).IsUnique();
            b.ToTable(GetCachedString75());
        });

        // Maps this entity to a database view instead of a table. Migrations built from this model
        // will not create, alter or drop it, and EF Core only reads from the view name. No key is
        // configured for it in this model.
        modelBuilder.Entity(GetCachedString180(), b =>
        {
            b.Property<double>(GetCachedString768()).HasColumnType(GetCachedString234());
            b.Property<DateTime>(GetCachedString709()).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString767()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString766()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString883()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString765()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString160()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
            // An index declared on a view-mapped entity is model metadata only. No database index
            // is created for it, because the entity has no table.
            b.HasIndex(GetCachedString157());
            b.ToTable((string?)null);
            // The second argument gives no schema, so the view name is used as it stands.
            b.ToView(GetCachedString904(), (string?)null);
        });

        // Defines an entity that depends on the entity named by GetCachedString191 through a
        // required cascading key. It also has a restricted optional link to the entity named by
        // GetCachedString172.
        modelBuilder.Entity(GetCachedString181(), b =>
        {
            b.Property<string>(GetCachedString905()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            // With a database default of 0, an inserted row that carries no value for this column
            // gets 0 from the database rather than from the application.
            b.Property<double>(GetCachedString764()).ValueGeneratedOnAdd().HasColumnType(GetCachedString234()).HasDefaultValue(0d);
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasMaxLength(255).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString906()).HasColumnType(GetCachedString202());
            b.Property<DateTime>(GetCachedString907()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString908()).HasMaxLength(255).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString116()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString905());
            b.HasIndex(GetCachedString114());
            b.HasIndex(GetCachedString116());
            b.ToTable(GetCachedString95());
        });

        // Defines an entity whose 100-character required column is unique. A second row with the
        // same value is refused by the index.
        modelBuilder.Entity(GetCachedString182(), b =>
        {
            b.Property<string>(GetCachedString168()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString780()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString118()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString909()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString168());
            b.HasIndex(GetCachedString118()).IsUnique();
            b.ToTable(GetCachedString76());
        });

        // Defines the entity with the most relationships in the model. It points to itself through
        // GetCachedString125 and has foreign keys to three other entities. Four separate indexes
        // cover those keys.
        modelBuilder.Entity(GetCachedString183(), b =>
        {
            b.Property<string>(GetCachedString140()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString123()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
            // A double column using the third store type. The same column name appears on the view
            // entity and on the entity named by GetCachedString189.
            b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString125()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString911()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString912()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString913()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString127()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString129()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString914()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString140());
            b.HasIndex(GetCachedString123());
            b.HasIndex(GetCachedString125());
            b.HasIndex(GetCachedString127());
            b.HasIndex(GetCachedString129());
            b.ToTable(GetCachedString83());
        });

        // Defines an entity with a nullable bool, an int and a unique required 100-character
        // column. Its collection navigation is filled by the entity named by GetCachedString183.
        modelBuilder.Entity(GetCachedString184(), b =>
        {
            b.Property<string>(GetCachedString817()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString915()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
            b.Property<bool?>(GetCachedString916()).HasColumnType(GetCachedString202());
            b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString917()).HasColumnType(GetCachedString202());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString817());
            b.HasIndex(GetCachedString59()).IsUnique();
            b.ToTable(GetCachedString77());
        });

        // Maps a second read-only view, with no table and no key. It has two required
        // relationships, so its rows are expected to refer to existing rows of the entities named
        // by GetCachedString178 and GetCachedString183.
        modelBuilder.Entity(GetCachedString185(), b =>
        {
            b.Property<double>(GetCachedString768()).HasColumnType(GetCachedString234());
            b.Property<DateTime>(GetCachedString709()).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString767()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString766()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString883()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString918()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString919()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString765()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString920()).HasColumnType(GetCachedString234());
            b.Property<double>(GetCachedString921()).HasColumnType(GetCachedString234());
            b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString140()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString922()).IsRequired().HasColumnType(GetCachedString197());
            b.HasIndex(GetCachedString157());
            b.HasIndex(GetCachedString140());
            b.ToTable((string?)null);
            b.ToView(GetCachedString923(), (string?)null);
        });

        // Defines an entity with a unique required 50-character code column and a double. The
        // entity named by GetCachedString183 points to it optionally through GetCachedString127.
        modelBuilder.Entity(GetCachedString186(), b =>
        {
            b.Property<string>(GetCachedString127()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString924()).HasMaxLength(1000).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString925()).HasMaxLength(200).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString133()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString239()).HasColumnType(GetCachedString234());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString127());
            b.HasIndex(GetCachedString133()).IsUnique();
            b.ToTable(GetCachedString78());
        });

        // The key here is not generated, so callers supply it, and no index or relationship in
        // this model refers to this entity. Its two other strings are required.
        modelBuilder.Entity(GetCachedString187(), b =>
        {
            b.Property<string>(GetCachedString926()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString927()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString928()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString926());
            b.ToTable(GetCachedString79());
        });

        // Defines an entity with a unique required 50-character column. The entity named by
        // GetCachedString190 refers to it through GetCachedString148 with delete restricted.
        modelBuilder.Entity(GetCachedString188(), b =>
        {
            b.Property<string>(GetCachedString148()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasMaxLength(200).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString901()).HasColumnType(GetCachedString202());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString148());
            b.HasIndex(GetCachedString59()).IsUnique();
            b.ToTable(GetCachedString80());
        });

        // Defines an entity with five indexed foreign keys: one to the entity named by
        // GetCachedString191 as its required owner, one optional link to that same entity, and
        // three optional links to the entity named by GetCachedString183.
        modelBuilder.Entity(GetCachedString189(), b =>
        {
            b.Property<string>(GetCachedString929()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString930()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString762()).HasColumnType(GetCachedString234());
            b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString140()).HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString116()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString112()).HasMaxLength(50).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString929());
            b.HasIndex(GetCachedString136());
            b.HasIndex(GetCachedString138());
            b.HasIndex(GetCachedString140());
            b.HasIndex(GetCachedString116());
            b.HasIndex(GetCachedString112());
            b.ToTable(GetCachedString96());
        });

        // Defines the entity that holds a one-to-one link to the entity named by
        // GetCachedString173. The unique index on GetCachedString145 below is what limits that
        // link to one row on each side.
        modelBuilder.Entity(GetCachedString190(), b =>
        {
            b.Property<string>(GetCachedString848()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString145()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
            b.Property<int>(GetCachedString931()).HasColumnType(GetCachedString202());
            b.Property<string>(GetCachedString932()).HasMaxLength(1000).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString933()).HasMaxLength(200).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString148()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString848());
            b.HasIndex(GetCachedString55());
            // Unique on the one-to-one foreign key. Without it, several rows could point at the
            // same row of the entity named by GetCachedString173 and the relationship would no
            // longer be one-to-one.
            b.HasIndex(GetCachedString145()).IsUnique();
            b.HasIndex(GetCachedString99());
            b.HasIndex(GetCachedString148());
            b.ToTable(GetCachedString90());
        });

        // Defines the entity that depends on the most parents. It has two required 50-character
        // foreign keys to the entity named by GetCachedString190, required keys to the entities
        // named by GetCachedString172 and GetCachedString178, and two optional keys to the entity
        // named by GetCachedString173.
        modelBuilder.Entity(GetCachedString191(), b =>
        {
            b.Property<string>(GetCachedString865()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString152()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString154()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString934()).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasMaxLength(1000).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString156()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString157()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<bool>(GetCachedString935()).HasColumnType(GetCachedString202());
            b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString936()).HasColumnType(GetCachedString234());
            b.Property<string>(GetCachedString160()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString114()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString163()).HasColumnType(GetCachedString197());
            b.Property<double>(GetCachedString937()).HasColumnType(GetCachedString234());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString865());
            b.HasIndex(GetCachedString152());
            b.HasIndex(GetCachedString154());
            b.HasIndex(GetCachedString157());
            b.HasIndex(GetCachedString160());
            b.HasIndex(GetCachedString114());
            b.HasIndex(GetCachedString163());
            // The composite unique index allows a value of GetCachedString156 to repeat only with
            // a different GetCachedString157. For example, rows (A, X) and (A, Y) can coexist, but
            // a second (A, X) is refused.
            b.HasIndex(GetCachedString156(), GetCachedString157()).IsUnique();
            b.ToTable(GetCachedString94());
        });

        // Defines an entity with a required 255-character text, a 100-character text and a
        // 10-character code. The entity named by GetCachedString183 must refer to it, and deletes
        // of its rows are restricted.
        modelBuilder.Entity(GetCachedString192(), b =>
        {
            b.Property<string>(GetCachedString129()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).IsRequired().HasMaxLength(255).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString938()).IsRequired().HasMaxLength(10).HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString129());
            b.ToTable(GetCachedString81());
        });

        // Defines an entity with two required foreign keys that cascade, a unique 100-character
        // column, a required DateTime and an optional one. It is also the principal in the
        // one-to-one with the entity named by GetCachedString172.
        modelBuilder.Entity(GetCachedString193(), b =>
        {
            b.Property<string>(GetCachedString54()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString99()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString939()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString56()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString58()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString940()).HasColumnType(GetCachedString197());
            b.Property<DateTime?>(GetCachedString941()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString54());
            b.HasIndex(GetCachedString99());
            b.HasIndex(GetCachedString56()).IsUnique();
            b.HasIndex(GetCachedString58());
            b.ToTable(GetCachedString84());
        });

        // Defines an entity with a unique required column. It is the parent for the entity named
        // by GetCachedString193 and is one side of the join entity named by GetCachedString195.
        modelBuilder.Entity(GetCachedString194(), b =>
        {
            b.Property<string>(GetCachedString58()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString59()).IsRequired().HasColumnType(GetCachedString197());
            b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString58());
            b.HasIndex(GetCachedString59()).IsUnique();
            b.ToTable(GetCachedString82());
        });

        // A join entity whose composite key is the pair of foreign keys, so each pair can appear
        // once. The key index leads with GetCachedString942, so the extra index on the second
        // column serves lookups from the other side.
        modelBuilder.Entity(GetCachedString91(), b =>
        {
            b.Property<string>(GetCachedString942()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString112()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString942(), GetCachedString112());
            b.HasIndex(GetCachedString112());
            b.ToTable(GetCachedString91());
        });

        // A join entity of the same shape, linking the entities named by GetCachedString190 and
        // GetCachedString183. The extra index on its second key column covers lookups from that
        // side.
        modelBuilder.Entity(GetCachedString92(), b =>
        {
            b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString120()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString138(), GetCachedString120());
            b.HasIndex(GetCachedString120());
            b.ToTable(GetCachedString92());
        });

        // A third join entity between the same two entities, with the roles of its columns
        // reversed relative to the one above. It also indexes its second key column.
        modelBuilder.Entity(GetCachedString93(), b =>
        {
            b.Property<string>(GetCachedString140()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString131()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString140(), GetCachedString131());
            b.HasIndex(GetCachedString131());
            b.ToTable(GetCachedString93());
        });

        // A join entity whose two columns both point to the entity named by GetCachedString191,
        // which links rows of that entity to each other.
        modelBuilder.Entity(GetCachedString97(), b =>
        {
            b.Property<string>(GetCachedString943()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString150()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString943(), GetCachedString150());
            b.HasIndex(GetCachedString150());
            b.ToTable(GetCachedString97());
        });

        // A join entity between the entities named by GetCachedString182 and GetCachedString194.
        // The null second argument to ToTable leaves the schema unset.
        modelBuilder.Entity(GetCachedString195(), b =>
        {
            b.Property<string>(GetCachedString58()).HasColumnType(GetCachedString197());
            b.Property<string>(GetCachedString168()).HasColumnType(GetCachedString197());
            b.HasKey(GetCachedString58(), GetCachedString168());
            b.HasIndex(GetCachedString168());
            b.ToTable(GetCachedString85(), (string?)null);
        });

        // Relationship pass. HasOne names the principal entity and the navigation on this side,
        // WithMany names the inverse collection, and HasForeignKey names the column declared in
        // the first pass.
        modelBuilder.Entity(GetCachedString172(), b =>
        {
            b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString86()).HasForeignKey(GetCachedString99());
            // One-to-one where this entity holds the key. HasForeignKey has to name the dependent
            // entity explicitly, because WithOne alone does not say which side carries the foreign
            // key.
            b.HasOne(GetCachedString193(), GetCachedString379()).WithOne(GetCachedString380()).HasForeignKey(GetCachedString172(), GetCachedString54());
            b.Navigation(GetCachedString378());
            b.Navigation(GetCachedString379());
        });

        modelBuilder.Entity(GetCachedString173(), b =>
        {
            // Cascade with no IsRequired makes an optional relationship whose dependents are still
            // removed. Deleting a parent row deletes its rows here, while a row with a null key
            // has no parent.
            b.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString55()).OnDelete(DeleteBehavior.Cascade);
            // Required and cascading: the foreign key cannot be null, and deleting the parent
            // deletes these rows with it.
            b.HasOne(GetCachedString174(), GetCachedString783()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString103()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Cascade);
            b.Navigation(GetCachedString380());
            b.Navigation(GetCachedString783());
            b.Navigation(GetCachedString378());
        });

        modelBuilder.Entity(GetCachedString176(), b =>
        {
            // No delete behaviour is given, so EF Core's default for an optional relationship
            // applies. Tracked dependents have their key set to null when the parent is deleted,
            // and the database takes no action of its own.
            b.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString88()).HasForeignKey(GetCachedString55());
            b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString88()).HasForeignKey(GetCachedString99());
            b.Navigation(GetCachedString380());
            b.Navigation(GetCachedString378());
        });

        modelBuilder.Entity(GetCachedString177(), b =>
        {
            b.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString89()).HasForeignKey(GetCachedString55());
            b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString89()).HasForeignKey(GetCachedString99());
            b.Navigation(GetCachedString380());
            b.Navigation(GetCachedString378());
        });

        modelBuilder.Entity(GetCachedString180(), b =>
        {
            // WithMany() with no argument leaves the principal without an inverse collection, so
            // the link can only be followed from the view entity.
            b.HasOne(GetCachedString178(), GetCachedString944()).WithMany().HasForeignKey(GetCachedString157());
            b.Navigation(GetCachedString944());
        });

        modelBuilder.Entity(GetCachedString181(), b =>
        {
            // Restrict blocks deleting a row of the entity named by GetCachedString172 while any
            // row here still points to it. Those rows have to be removed or repointed first.
            b.HasOne(GetCachedString172(), GetCachedString945()).WithMany().HasForeignKey(GetCachedString114()).OnDelete(DeleteBehavior.Restrict);
            b.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString947()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.Navigation(GetCachedString945());
            b.Navigation(GetCachedString946());
        });

        modelBuilder.Entity(GetCachedString183(), b =>
        {
            b.HasOne(GetCachedString184(), GetCachedString780()).WithMany(GetCachedString83()).HasForeignKey(GetCachedString123()).OnDelete(DeleteBehavior.Restrict);
            // A self-reference with delete restricted: a row cannot be deleted while other rows
            // name it through GetCachedString125. Its children have to be cleared first.
            b.HasOne(GetCachedString183(), GetCachedString948()).WithMany(GetCachedString949()).HasForeignKey(GetCachedString125()).OnDelete(DeleteBehavior.Restrict);
            b.HasOne(GetCachedString186(), GetCachedString950()).WithMany().HasForeignKey(GetCachedString127());
            // Required and restricted: every row must refer to an existing row of the entity named
            // by GetCachedString192, and that row cannot be deleted while referenced.
            b.HasOne(GetCachedString192(), GetCachedString922()).WithMany().HasForeignKey(GetCachedString129()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.Navigation(GetCachedString780());
            b.Navigation(GetCachedString948());
            b.Navigation(GetCachedString950());
            b.Navigation(GetCachedString922());
        });

        modelBuilder.Entity(GetCachedString185(), b =>
        {
            b.HasOne(GetCachedString178(), GetCachedString944()).WithMany().HasForeignKey(GetCachedString157());
            // Cascade on a view-mapped dependent is model metadata. Because no table backs the
            // view, no database constraint is created for it.
            b.HasOne(GetCachedString183(), GetCachedString951()).WithMany().HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.Navigation(GetCachedString944());
            b.Navigation(GetCachedString951());
        });

        modelBuilder.Entity(GetCachedString189(), b =>
        {
            b.HasOne(GetCachedString191(), GetCachedString952()).WithMany().HasForeignKey(GetCachedString136());
            // Three separate optional keys point to the entity named by GetCachedString183, each
            // with its own navigation pair, and all three restrict deletes. A row referenced
            // through any one of them cannot be deleted.
            b.HasOne(GetCachedString183(), GetCachedString953()).WithMany(GetCachedString954()).HasForeignKey(GetCachedString138()).OnDelete(DeleteBehavior.Restrict);
            b.HasOne(GetCachedString183(), GetCachedString951()).WithMany(GetCachedString955()).HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Restrict);
            // The owning link, required and cascading: deleting a row of the entity named by
            // GetCachedString191 removes its rows here.
            b.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString956()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString183(), GetCachedString957()).WithMany(GetCachedString958()).HasForeignKey(GetCachedString112()).OnDelete(DeleteBehavior.Restrict);
            b.Navigation(GetCachedString952());
            b.Navigation(GetCachedString953());
            b.Navigation(GetCachedString951());
            b.Navigation(GetCachedString946());
            b.Navigation(GetCachedString957());
        });

        modelBuilder.Entity(GetCachedString190(), b =>
        {
            b.HasOne(GetCachedString172(), GetCachedString959()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString55()).OnDelete(DeleteBehavior.Restrict);
            // The one-to-one backed by the unique index on GetCachedString145. Restrict stops a
            // row of the entity named by GetCachedString173 from being deleted while a row here
            // refers to it.
            b.HasOne(GetCachedString173(), GetCachedString961()).WithOne(GetCachedString90()).HasForeignKey(GetCachedString190(), GetCachedString145()).OnDelete(DeleteBehavior.Restrict);
            b.HasOne(GetCachedString179(), GetCachedString962()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Restrict);
            b.HasOne(GetCachedString188(), GetCachedString963()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString148()).OnDelete(DeleteBehavior.Restrict);
            b.Navigation(GetCachedString961());
            b.Navigation(GetCachedString962());
            b.Navigation(GetCachedString959());
            b.Navigation(GetCachedString963());
        });

        modelBuilder.Entity(GetCachedString191(), b =>
        {
            // Cascades chain here. Deleting a row of the entity named by GetCachedString172
            // deletes its rows in this entity, and those deletions in turn cascade to the
            // dependent rows of the entities named by GetCachedString181 and GetCachedString189.
            // Restricted links elsewhere, such as the join entity named by GetCachedString97, can
            // block that chain.
            b.HasOne(GetCachedString172(), GetCachedString964()).WithMany().HasForeignKey(GetCachedString152()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString173(), GetCachedString965()).WithMany().HasForeignKey(GetCachedString154());
            b.HasOne(GetCachedString178(), GetCachedString944()).WithMany().HasForeignKey(GetCachedString157()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            // Two required links to the same principal, each with its own foreign key and
            // collection. Both restrict deletes, so a referenced row of the entity named by
            // GetCachedString190 cannot be deleted through either.
            b.HasOne(GetCachedString190(), GetCachedString966()).WithMany(GetCachedString967()).HasForeignKey(GetCachedString160()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.HasOne(GetCachedString190(), GetCachedString945()).WithMany(GetCachedString968()).HasForeignKey(GetCachedString114()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.HasOne(GetCachedString173(), GetCachedString969()).WithMany().HasForeignKey(GetCachedString163());
            b.Navigation(GetCachedString964());
            b.Navigation(GetCachedString965());
            b.Navigation(GetCachedString944());
            b.Navigation(GetCachedString966());
            b.Navigation(GetCachedString945());
            b.Navigation(GetCachedString969());
        });

        modelBuilder.Entity(GetCachedString193(), b =>
        {
            // Both parents cascade. Removing a row of either the entity named by
            // GetCachedString179 or the one named by GetCachedString194 deletes the matching rows
            // here.
            b.HasOne(GetCachedString179(), GetCachedString378()).WithMany().HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString194(), GetCachedString57()).WithMany(GetCachedString84()).HasForeignKey(GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.Navigation(GetCachedString378());
            b.Navigation(GetCachedString57());
        });

        modelBuilder.Entity(GetCachedString91(), b =>
        {
            // A null navigation name means the join entity has no navigation property for this
            // link. Cascade removes join rows when either side is deleted.
            b.HasOne(GetCachedString183(), null).WithMany().HasForeignKey(GetCachedString942()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString190(), null).WithMany().HasForeignKey(GetCachedString112()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        });

        modelBuilder.Entity(GetCachedString92(), b =>
        {
            b.HasOne(GetCachedString190(), null).WithMany().HasForeignKey(GetCachedString138()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString183(), null).WithMany().HasForeignKey(GetCachedString120()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        });

        modelBuilder.Entity(GetCachedString93(), b =>
        {
            b.HasOne(GetCachedString190(), null).WithMany().HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString183(), null).WithMany().HasForeignKey(GetCachedString131()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        });

        modelBuilder.Entity(GetCachedString97(), b =>
        {
            // Both keys point to the same entity, and both restrict deletes. A row there cannot be
            // deleted while any join row names it on either side.
            b.HasOne(GetCachedString191(), null).WithMany().HasForeignKey(GetCachedString150()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            b.HasOne(GetCachedString191(), null).WithMany().HasForeignKey(GetCachedString943()).OnDelete(DeleteBehavior.Restrict).IsRequired();
        });

        modelBuilder.Entity(GetCachedString195(), b =>
        {
            // Join rows are removed by cascade when either linked row is deleted.
            b.HasOne(GetCachedString182(), null).WithMany().HasForeignKey(GetCachedString168()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            b.HasOne(GetCachedString194(), null).WithMany().HasForeignKey(GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        });

        // Collection navigation pass. Navigation() can only configure a navigation whose
        // relationship already exists, so these blocks have to stay after the relationship pass.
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

        // The entity named by GetCachedString179 exposes five collections, matching the WithMany
        // names used by the entities that point to it through GetCachedString99.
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

        // The principal end of the one-to-one declared for the entity named by GetCachedString172,
        // reached through the unique foreign key there.
        modelBuilder.Entity(GetCachedString193(), b =>
        {
            b.Navigation(GetCachedString380());
        });

        modelBuilder.Entity(GetCachedString194(), b =>
        {
            b.Navigation(GetCachedString84());
        });
    }
}
