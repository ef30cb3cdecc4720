/*
 * Defines one EF Core migration for AppDbContext: Up and Down each pass a single raw SQL text from
 * EncodedStringTable to the migration builder, and BuildTargetModel rebuilds the entity model the
 * database is expected to match once Up has run. Every name comes from an EncodedStringTable
 * getter, including those of entities, columns, tables, views, indexes, navigations and store
 * types, and below each is referred to by its getter number. BuildTargetModel works in three
 * passes. First come each entity's columns, keys, indexes and table or view mapping, then the
 * relationships declared from each dependent side, then the collection navigations on principal
 * types. Only the two SQL texts act on the schema.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using BelbeRex._0.DB.DbModel;
using Data;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260427184018_RenameReturnsToCreditDebitNote")]
    public class RenameReturnsToCreditDebitNote : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs the whole forward step as one raw SQL operation. EF compares no models here, so
            // every schema change this migration makes lives in the text returned by
            // GetCachedString207. Because suppressTransaction is left at its default, the
            // statement runs inside the migration's transaction on providers that support one, and
            // an exception from it stops the migration before EF records it as applied.
            migrationBuilder.Sql(EncodedStringTable.GetCachedString207());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // EF runs this when the database is rolled back past this migration, and it issues the
            // single SQL text from GetCachedString208. After rollback EF assumes the schema
            // matches the previous migration's target model, and only this text acts on the schema
            // during that step; BuildTargetModel below plays no part in Down.
            migrationBuilder.Sql(EncodedStringTable.GetCachedString208());
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Adds one model-wide annotation whose name and value are both strings from the table;
            // it is stored with the model and produces no column or table.
            modelBuilder.HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            // First configuration of entity 172: its columns, key, indexes and table. The same
            // name is passed to Entity again in the relationship and navigation passes further
            // down. Each later call adds to this same entity type rather than creating a second
            // one, so the columns declared here must include the foreign-key columns those later
            // blocks name (99 and 54).
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
            {
                // Store types follow one pattern across the model. String and DateTime properties
                // use the type from GetCachedString197, int and bool properties use
                // GetCachedString202, and double properties use GetCachedString234.
                // ValueGeneratedOnAdd on the key makes EF treat an unset key as one to be produced
                // when the row is added, rather than as a value the caller supplied.
                b.Property<string>(EncodedStringTable.GetCachedString55()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                // DateTime? maps to a nullable column, while the plain DateTime properties around
                // it are non-nullable because the CLR type cannot hold null, so they need no
                // IsRequired call.
                b.Property<DateTime?>(EncodedStringTable.GetCachedString876()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                // IsRequired makes this string column non-nullable. HasMaxLength(100) records a
                // 100-character limit in the model, and how the store type enforces that limit is
                // up to the database provider.
                b.Property<string>(EncodedStringTable.GetCachedString877()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString878()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                // Optional string column that carries both a unique index and the foreign key of
                // the one-to-one link to entity 193 set up in the relationship pass.
                b.Property<string>(EncodedStringTable.GetCachedString54()).HasColumnType(EncodedStringTable.GetCachedString197());
                // The primary key is the single column 55. Entities 173, 176, 177 and 190 use a
                // column with the same name 55 to point at this entity, while 181 and 191
                // reference it through 114 and 152.
                b.HasKey(EncodedStringTable.GetCachedString55());
                // Index on 99, the foreign key to 179. Every foreign-key column in this model is
                // covered by an index, either its own or as the leading column of a composite key,
                // so lookups of dependents from a principal do not scan the table.
                b.HasIndex(EncodedStringTable.GetCachedString99());
                // Because 54 is the dependent side of the one-to-one with 193, this uniqueness is
                // what stops two 172 rows from pointing at the same 193 row. A second row with 54
                // = X is refused, while several null values are left to the database's own rule
                // for nulls in unique indexes.
                b.HasIndex(EncodedStringTable.GetCachedString54()).IsUnique();
                // Table name 86. The same string names the collection navigation on 179 that lists
                // these rows, as the relationship pass shows.
                b.ToTable(EncodedStringTable.GetCachedString86());
            });

            // Entity 173 has a generated string key 145 and three foreign-key columns: 55 to 172,
            // 103 to 174 and 99 to 179, all with cascade delete in the relationship pass. Only 103
            // is required, so a row must always belong to a 174 row but may exist without a 172 or
            // 179 row.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString145()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString103()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                // HasMaxLength(500) on an optional text column; null is still allowed because
                // there is no IsRequired.
                b.Property<string>(EncodedStringTable.GetCachedString199()).HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
                // Required columns 785, 786 and 787 share the 100-character limit; 198 and 196
                // carry the same limit but accept null.
                b.Property<string>(EncodedStringTable.GetCachedString785()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString198()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                // The bool is stored with the same store type as int columns (202). As a
                // non-nullable value type it needs no IsRequired.
                b.Property<bool>(EncodedStringTable.GetCachedString881()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString786()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString196()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString787()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 788 is required and capped at 20 characters, the tightest limit on this entity.
                b.Property<string>(EncodedStringTable.GetCachedString788()).IsRequired().HasMaxLength(20).HasColumnType(EncodedStringTable.GetCachedString197());
                // Key 145 is also the column entity 190 uses for its one-to-one reference to 173,
                // where a unique index on 190's side keeps the pairing one-to-one.
                b.HasKey(EncodedStringTable.GetCachedString145());
                // There is one index per foreign-key column (55, 103, 99), matching the three
                // relationships configured for 173 further down.
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString103());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                // Table 87. The string is reused as the collection-navigation name on 172, 174 and
                // 179, each listing the 173 rows that point at it.
                b.ToTable(EncodedStringTable.GetCachedString87());
            });

            // Entity 174 is a small principal with key 103, two DateTime columns, an optional 760
            // and a required 882 limited to 50 characters. Rows of 173 reference it through their
            // own column 103, and deleting a 174 row cascades to those rows.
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

            // Entity 204 has just two columns, and its key 971 is not ValueGeneratedOnAdd, so the
            // caller must set the key before insert. Two rows with the same 971 collide on the
            // primary key. 972 is required up to 500 characters. No relationship in this model
            // involves the type.
            modelBuilder.Entity(EncodedStringTable.GetCachedString204(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString971()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString972()).IsRequired().HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString971());
                b.ToTable(EncodedStringTable.GetCachedString203());
            });

            // Entity 175 stands alone in this model, since no relationship block touches it. Its
            // key 883 is an int generated on add, so the database assigns it and EF reads the
            // value back after insert.
            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
            {
                b.Property<int>(EncodedStringTable.GetCachedString883()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString884()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString885()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString886()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString887()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString888()).HasColumnType(EncodedStringTable.GetCachedString197());
                // The int columns 889 and 892 and the bool 890 are non-nullable value types. 891
                // is the only nullable DateTime, and the string columns 884 to 888 are all
                // optional.
                b.Property<int>(EncodedStringTable.GetCachedString889()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString890()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime?>(EncodedStringTable.GetCachedString891()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString892()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.HasKey(EncodedStringTable.GetCachedString883());
                b.ToTable(EncodedStringTable.GetCachedString73());
            });

            // Entity 176 has generated key 893 and optional foreign keys 55 to 172 and 99 to 179.
            // Those relationships set no delete behaviour, so EF's default for an optional
            // relationship applies. Its required strings 894, 791 and 790 have no length limit.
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
                // 895 is a non-nullable bool stored with store type 202.
                b.Property<bool>(EncodedStringTable.GetCachedString895()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                // The indexes back the two foreign keys 55 and 99; the key 893 needs no separate
                // one.
                b.HasKey(EncodedStringTable.GetCachedString893());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.ToTable(EncodedStringTable.GetCachedString88());
            });

            // Entity 177 has the same shape as 176: generated key 896, optional foreign keys 55
            // and 99 with default delete behaviour, and one required column, 789, capped at 100
            // characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString896()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString789()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString61()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 897 is optional and limited to 15 characters, the shortest limit on this entity.
                b.Property<string>(EncodedStringTable.GetCachedString897()).HasMaxLength(15).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString896());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.ToTable(EncodedStringTable.GetCachedString89());
            });

            // Entity 178, keyed on 157, is a principal for 180, 185 and 191, each of which
            // references it through a column also named 157. Deleting a 178 row cascades to the
            // 191 rows that reference it, while the relationships from 180 and 185 have no
            // explicit delete behaviour.
            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString157()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString898()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<bool>(EncodedStringTable.GetCachedString899()).HasColumnType(EncodedStringTable.GetCachedString202());
                // 900 is the only nullable int here; 898 and 901 are required by their value type.
                b.Property<int?>(EncodedStringTable.GetCachedString900()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<int>(EncodedStringTable.GetCachedString901()).HasColumnType(EncodedStringTable.GetCachedString202());
                // 205 has no default value in the model, so EF sends the CLR value on every
                // insert.
                b.Property<bool>(EncodedStringTable.GetCachedString205()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString157());
                b.ToTable(EncodedStringTable.GetCachedString74());
            });

            // Entity 179, keyed on 99, is the most referenced principal: 172, 173, 176, 177, 190
            // and 193 each point to it through their column 99.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString99()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString779()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 902 allows up to 1000 characters and null, while 903 is required with a
                // 200-character limit.
                b.Property<string>(EncodedStringTable.GetCachedString902()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString903()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString110()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                // Nullable int column using store type 202, like the other integer columns.
                b.Property<int?>(EncodedStringTable.GetCachedString782()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString99());
                // Unique index on the optional 110, so no two 179 rows may share a non-null 110
                // value. Several nulls are left to the database's rule.
                b.HasIndex(EncodedStringTable.GetCachedString110()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString75());
            });

            // Entity 180 is mapped to a view rather than a table and declares no key in this
            // block. Its columns include the required strings 766 and 765, the doubles 768 and
            // 767, and 157, which links it to 178 in the relationship pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
            {
                // Double columns use store type 234 and, as value types, are non-nullable.
                b.Property<double>(EncodedStringTable.GetCachedString768()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString709()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString767()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString157()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString766()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString883()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString765()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString160()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString114()).HasColumnType(EncodedStringTable.GetCachedString197());
                // The index on 157 matches the view's relationship to 178. Because the type is
                // view-mapped, migrations create no table for it.
                b.HasIndex(EncodedStringTable.GetCachedString157());
                // ToTable(null) removes any table mapping, so the type lives only in the view
                // named by 904. The null second argument gives the view no schema, which leaves it
                // in the default one.
                b.ToTable((string)null);
                b.ToView(EncodedStringTable.GetCachedString904(), (string)null);
            });

            // Entity 181 has generated key 905 and two foreign keys. 114 points to 172 with delete
            // restricted, and the required 116 points to 191 with cascade delete. Deleting a 191
            // row therefore removes its 181 rows, while a 172 row that 181 rows reference cannot
            // be deleted until they are gone.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString905()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                // EF treats 764 as generated on add with a database default of 0.0. Because EF
                // omits a store-defaulted property whose value equals the CLR default, setting 764
                // to 0.0 and leaving it unset both store 0.0. Any other value, say 12.5, is
                // written as given.
                b.Property<double>(EncodedStringTable.GetCachedString764()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString234()).HasDefaultValue(0.0);
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString906()).HasColumnType(EncodedStringTable.GetCachedString202());
                // 907 is a third non-nullable DateTime besides 875 and 880.
                b.Property<DateTime>(EncodedStringTable.GetCachedString907()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString136()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString114()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 908 and 760 share the 255-character limit and may be null; 116 is the only
                // required string on this entity.
                b.Property<string>(EncodedStringTable.GetCachedString908()).HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString905());
                b.HasIndex(EncodedStringTable.GetCachedString114());
                b.HasIndex(EncodedStringTable.GetCachedString116());
                b.ToTable(EncodedStringTable.GetCachedString95());
            });

            // Entity 182 has generated key 168, plus the required columns 780, 909 and 118, where
            // 118 is unique and capped at 100 characters. It has no foreign keys of its own and is
            // referenced only by the join entity 195.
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
                // The unique index makes 118 an alternate lookup value, so a second 182 row with
                // the same 118 is refused.
                b.HasIndex(EncodedStringTable.GetCachedString118()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString76());
            });

            // Entity 183, keyed on 140, is the most connected type. It references 184, 186, 192
            // and itself, and is referenced by 185, 189 and the join entities 91, 92 and 93. Only
            // 129, the foreign key to 192, is required; 123, 125 and 127 are optional.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString140()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString123()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                // Here 760 is required with a 200-character limit, unlike most entities where 760
                // is optional.
                b.Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 910 is a non-nullable double; the same name is used for double columns on 185
                // and 189.
                b.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString125()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString911()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString912()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString913()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString127()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString129()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString914()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString140());
                // There is one index for each of the four foreign-key columns 123, 125, 127 and
                // 129.
                b.HasIndex(EncodedStringTable.GetCachedString123());
                b.HasIndex(EncodedStringTable.GetCachedString125());
                b.HasIndex(EncodedStringTable.GetCachedString127());
                b.HasIndex(EncodedStringTable.GetCachedString129());
                b.ToTable(EncodedStringTable.GetCachedString83());
            });

            // Entity 184 has generated key 817, a unique required 59 limited to 100 characters, an
            // optional bool 916 and an int 917. 183 rows reference it through 123 with delete
            // restricted.
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString817()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString915()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
                // bool? maps to a nullable column, so 916 can be true, false or null.
                b.Property<bool?>(EncodedStringTable.GetCachedString916()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString917()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString817());
                b.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString77());
            });

            // Entity 185 is a second view-mapped type with no key declared here. It carries the
            // required strings 766, 765, 918, 919, 140 and 922 and five doubles, and relates to
            // 178 through 157 and to 183 through 140.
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
                // The indexes on 157 and 140 mirror the two relationships. As with 180, the view
                // mapping means migrations create no table for this type.
                b.HasIndex(EncodedStringTable.GetCachedString140());
                // ToTable(null) plus ToView maps the type only to view 923, with no schema given.
                b.ToTable((string)null);
                b.ToView(EncodedStringTable.GetCachedString923(), (string)null);
            });

            // Entity 186 has generated key 127, a unique required 133 of up to 50 characters,
            // optional 924 (1000) and 925 (200), and a double 239. 183 rows reference it through
            // the optional 127, and 186 keeps no collection of them.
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

            // Entity 187's key 926 has no ValueGeneratedOnAdd, so each row's key must be supplied
            // by the caller. Its two required strings 927 and 928 have no length limit, and no
            // relationship in this model involves the type.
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

            // Entity 188 has generated key 148, a unique required 59 of up to 50 characters and an
            // int 901. It is the principal for 190 through 148, with delete restricted, and lists
            // those rows through the collection 960.
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString148()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                // The column named 59 allows 100 characters on 184 and 192 but only 50 here.
                b.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<int>(EncodedStringTable.GetCachedString901()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString148());
                b.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString80());
            });

            // Entity 189, keyed on 929, depends on 183 three times (138, 140 and 112) and on 191
            // twice (136 and 116). Only 116 is required and cascades. Every link to 183 is
            // restricted, so a 183 row cannot be deleted while any 189 row names it in any of the
            // three columns.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString929()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 930 and 762 are non-nullable doubles; 910 repeats the double column found on 183
                // and 185.
                b.Property<double>(EncodedStringTable.GetCachedString930()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString136()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString762()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString140()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString112()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                // There are five single-column indexes, one per foreign key. None is unique, so
                // many 189 rows may share any of these references.
                b.HasKey(EncodedStringTable.GetCachedString929());
                b.HasIndex(EncodedStringTable.GetCachedString136());
                b.HasIndex(EncodedStringTable.GetCachedString138());
                b.HasIndex(EncodedStringTable.GetCachedString140());
                b.HasIndex(EncodedStringTable.GetCachedString116());
                b.HasIndex(EncodedStringTable.GetCachedString112());
                b.ToTable(EncodedStringTable.GetCachedString96());
            });

            // Entity 190, keyed on 848, has four foreign keys, all with delete restricted: 55 to
            // 172, 99 to 179, 148 to 188, and 145 to 173 as a one-to-one. It is in turn the
            // principal for 191 (twice) and for the join entities 91, 92 and 93.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString848()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString145()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 931 is a non-nullable int, and 932 (1000) and 933 (200) are optional text with
                // length limits.
                b.Property<int>(EncodedStringTable.GetCachedString931()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString932()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString933()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString148()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString848());
                b.HasIndex(EncodedStringTable.GetCachedString55());
                // The unique index on 145 enforces the one-to-one with 173, so a second 190 row
                // pointing at the same 173 row is refused. The other indexed foreign keys here
                // stay non-unique.
                b.HasIndex(EncodedStringTable.GetCachedString145()).IsUnique();
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.HasIndex(EncodedStringTable.GetCachedString148());
                b.ToTable(EncodedStringTable.GetCachedString90());
            });

            // Entity 191, keyed on 865, has six foreign keys. 152 to 172 and 157 to 178 are
            // required with cascade delete. 160 and 114 are both required links to 190 with delete
            // restricted, and 154 and 163 are optional links to 173. Its doubles 936 and 937 and
            // its bool 935 are non-nullable.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString865()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString152()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString154()).HasColumnType(EncodedStringTable.GetCachedString197());
                // 934 is a third non-nullable DateTime alongside 875 and 880.
                b.Property<DateTime>(EncodedStringTable.GetCachedString934()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString156()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString157()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<bool>(EncodedStringTable.GetCachedString935()).HasColumnType(EncodedStringTable.GetCachedString202());
                b.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString936()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<string>(EncodedStringTable.GetCachedString160()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString114()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString163()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<double>(EncodedStringTable.GetCachedString937()).HasColumnType(EncodedStringTable.GetCachedString234());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString865());
                b.HasIndex(EncodedStringTable.GetCachedString152());
                b.HasIndex(EncodedStringTable.GetCachedString154());
                b.HasIndex(EncodedStringTable.GetCachedString157());
                b.HasIndex(EncodedStringTable.GetCachedString160());
                b.HasIndex(EncodedStringTable.GetCachedString114());
                b.HasIndex(EncodedStringTable.GetCachedString163());
                // In this composite unique index a 156 value may repeat across different 157
                // values but not within one. Rows (A, X) and (A, Y) both fit, while another (A, X)
                // is refused. 156 is the leading column here, so 157 keeps its own separate index
                // for lookups by 157 alone.
                b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157()).IsUnique();
                b.ToTable(EncodedStringTable.GetCachedString94());
            });

            // Entity 192 has generated key 129, a required 760 (255), a required 59 (100) and a
            // required 938 capped at 10 characters. Every 183 row must reference it through 129,
            // and delete is restricted.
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

            // Entity 193, keyed on 54, requires 99 (to 179) and 58 (to 194), both with cascade
            // delete, and keeps a unique required 56 of up to 100 characters. Its key value is
            // what 172 stores in its own 54 column for the one-to-one link.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString54()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString99()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString939()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString56()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString58()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
                // 940 is a non-nullable DateTime and 941 is the nullable one.
                b.Property<DateTime>(EncodedStringTable.GetCachedString940()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<DateTime?>(EncodedStringTable.GetCachedString941()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString54());
                b.HasIndex(EncodedStringTable.GetCachedString99());
                b.HasIndex(EncodedStringTable.GetCachedString56()).IsUnique();
                b.HasIndex(EncodedStringTable.GetCachedString58());
                b.ToTable(EncodedStringTable.GetCachedString84());
            });

            // Entity 194 has generated key 58 and a required, unique 59 with no length limit. It
            // is the principal for 193 (collection 84) and for the join entity 195, and both of
            // those relationships cascade.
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

            // Entity 91 uses the same string for its entity and table names. It holds only a
            // two-part key of foreign-key columns: 942 to 183 and 112 to 190. The key already
            // serves lookups by its leading column 942, so only 112 gets a separate index.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString942()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString112()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString942(), EncodedStringTable.GetCachedString112());
                b.HasIndex(EncodedStringTable.GetCachedString112());
                b.ToTable(EncodedStringTable.GetCachedString91());
            });

            // Entity 92 links 190 (through 138) and 183 (through 120) with the same two-column
            // layout. Here the leading key column refers to 190, the reverse order of 91.
            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString120()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());
                b.HasIndex(EncodedStringTable.GetCachedString120());
                b.ToTable(EncodedStringTable.GetCachedString92());
            });

            // Entity 93 repeats the pattern with 140 to 190 and 131 to 183, making three distinct
            // join tables between the same two entity types.
            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString140()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString131()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());
                b.HasIndex(EncodedStringTable.GetCachedString131());
                b.ToTable(EncodedStringTable.GetCachedString93());
            });

            // Entity 97 pairs two rows of 191 through 943 and 150. Both relationships are
            // restricted, so a 191 row named in either column cannot be deleted while its rows
            // here remain.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString943()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString150()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString943(), EncodedStringTable.GetCachedString150());
                b.HasIndex(EncodedStringTable.GetCachedString150());
                b.ToTable(EncodedStringTable.GetCachedString97());
            });

            // Entity 195 is keyed on 58 and 168, referencing 194 and 182. Its table name comes
            // from 85 rather than from the entity name, and the null second argument gives no
            // schema.
            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
            {
                b.Property<string>(EncodedStringTable.GetCachedString58()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.Property<string>(EncodedStringTable.GetCachedString168()).HasColumnType(EncodedStringTable.GetCachedString197());
                b.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());
                b.HasIndex(EncodedStringTable.GetCachedString168());
                b.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
            });

            // In the relationship pass each block reopens an entity configured above and adds its
            // references to principals. HasOne names the principal type and this side's
            // navigation, WithMany or WithOne names the inverse on the principal (none when
            // empty), and HasForeignKey names this entity's column. A block without OnDelete keeps
            // EF's default for that relationship.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
            {
                // Optional many-to-one from 172 to 179 through 99, listed on 179 as collection 86.
                // Without IsRequired, a 172 row may exist without a 179 row.
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                    .WithMany(EncodedStringTable.GetCachedString86())
                    .HasForeignKey(EncodedStringTable.GetCachedString99());

                // One-to-one with 193. The HasForeignKey overload that takes an entity name puts
                // the foreign key on 172, so 172's column 54 holds the key of a 193 row, and 193
                // reaches its 172 row through navigation 380. The unique index on 54 keeps the
                // pairing one-to-one.
                b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString379())
                    .WithOne(EncodedStringTable.GetCachedString380())
                    .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());

                // Navigation configures a navigation that already exists rather than creating one,
                // so these calls follow the two relationships that create 378 and 379.
                b.Navigation(EncodedStringTable.GetCachedString378());

                b.Navigation(EncodedStringTable.GetCachedString379());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
            {
                // 173 to 172 through 55 with cascade, so deleting a 172 row deletes its 173 rows.
                // The link is optional, so a 173 row with 55 null has no 172 parent.
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380())
                    .WithMany(EncodedStringTable.GetCachedString87())
                    .HasForeignKey(EncodedStringTable.GetCachedString55())
                    .OnDelete(DeleteBehavior.Cascade);

                // Required link to 174 through 103 with cascade. EF rejects a 173 row whose 103 is
                // null, and deleting the 174 row removes it.
                b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString783())
                    .WithMany(EncodedStringTable.GetCachedString87())
                    .HasForeignKey(EncodedStringTable.GetCachedString103())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Optional cascade link to 179 through 99. Together with the cascade from 193 to
                // 179, deleting one 179 row removes its 173 and 193 rows. The effect on a 172 row
                // whose 193 row goes follows EF's default for that optional one-to-one.
                b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378())
                    .WithMany(EncodedStringTable.GetCachedString87())
                    .HasForeignKey(EncodedStringTable.GetCachedString99())
                    .OnDelete(DeleteBehavior.Cascade);

                b.Navigation(EncodedStringTable.GetCachedString380());

                b.Navigation(EncodedStringTable.GetCachedString783());

                b.Navigation(EncodedStringTable.GetCachedString378());
            });

            // 176 references 172 and 179 optionally, with no delete behaviour written.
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

            // 177 mirrors 176, with optional links to 172 through 55 and to 179 through 99. Each
            // principal lists these rows in a collection named like 177's table (89).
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

            // The view-mapped 180 points at 178 through 157. WithMany with no name means 178 has
            // no collection of 180 rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString157());

                b.Navigation(EncodedStringTable.GetCachedString944());
            });

            // 181 has a restricted link to 172 through 114 with no inverse collection. It also has
            // a required cascade link to 191 through 116, which 191 lists as 947.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
            {
                // With Restrict, EF takes no action on the 181 rows, and the database refuses to
                // delete a 172 row while they still reference it.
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

            // 183's four references are 184 via 123 and itself via 125, both restricted; 186 via
            // 127 with default behaviour; and the required 192 via 129, restricted.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString780())
                    .WithMany(EncodedStringTable.GetCachedString83())
                    .HasForeignKey(EncodedStringTable.GetCachedString123())
                    .OnDelete(DeleteBehavior.Restrict);

                // In this self-reference, 125 may hold the key of another 183 row, reached through
                // 948, and the referencing rows appear as 949. Restrict means a 183 row cannot be
                // deleted while another row names it in 125.
                b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString948())
                    .WithMany(EncodedStringTable.GetCachedString949())
                    .HasForeignKey(EncodedStringTable.GetCachedString125())
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString127());

                // Required, restricted link to 192 through 129 with no collection on 192. A 183
                // row cannot be saved without 129, and a 192 row in use cannot be deleted.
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

            // 185 has two relationships: an optional one to 178 through 157, and a required
            // cascade one to 183 through 140 (navigation 951). Neither has an inverse collection.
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

            // 189 reaches 183 three times (138, 140, 112) and 191 twice (136, 116). Relationships
            // between the same two types are told apart by their navigation names. Each HasOne
            // here therefore pairs its own navigation with its own inverse collection: 954, 955
            // and 958 on 183, and 956 on 191.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
            {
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

                // The one required link, to 191 through 116, cascades, so deleting a 191 row
                // deletes its 189 rows. The three restricted links to 183 block deleting a 183 row
                // that is still in use.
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

            // All four of 190's references are restricted. 172, 179 and 188 each list 190 rows
            // through collection 960, while 173 reaches its single 190 row through navigation 90.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
            {
                b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString959())
                    .WithMany(EncodedStringTable.GetCachedString960())
                    .HasForeignKey(EncodedStringTable.GetCachedString55())
                    .OnDelete(DeleteBehavior.Restrict);

                // One-to-one with 173. HasForeignKey with 190's entity name puts column 145 on
                // 190, and the unique index on 145 allows at most one 190 row per 173 row.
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

            // 191 has six references. 152 to 172 and 157 to 178 are required and cascade. 154 and
            // 163 to 173 are optional with default behaviour. 160 and 114 both point to 190,
            // required and restricted, and 190 lists them as 967 and 968.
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

                // Deleting a 178 row cascades to its 191 rows here, and each removed 191 row
                // cascades to the 181 and 189 rows that require it. If any such 191 row is still
                // named in the join entity 97, those restricted links make the database refuse the
                // delete.
                b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944())
                    .WithMany()
                    .HasForeignKey(EncodedStringTable.GetCachedString157())
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // 160 and 114 both refer to 190, and their distinct navigations (966, 945) and
                // inverse collections (967, 968) let EF keep the two links apart.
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

            // 193 has two required links, to 179 through 99 and to 194 through 58 (navigation 57,
            // collection 84). Both cascade, so removing either principal removes the 193 rows that
            // name it.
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

            // Join-entity relationships pass null as the navigation name, so 91 has no navigation
            // properties. Both columns are required and cascade, so a 91 row is deleted when
            // either the 183 or the 190 row it links is deleted.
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

            // 92 links 190 through 138 and 183 through 120, both required and cascading.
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

            // 93 links 190 through 140 and 183 through 131, with the same cascade behaviour.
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

            // Both columns of 97 refer to 191 and both are restricted, unlike the cascading join
            // entities above.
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

            // 195 links 182 through 168 and 194 through 58. Both cascade, so deleting a 182 or 194
            // row removes its pairings here.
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

            // The final pass sets up collection navigations on principal types, each created by a
            // WithMany or WithOne in the relationship pass. 172 lists its 173, 176, 177 and 190
            // rows here.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString87());

                b.Navigation(EncodedStringTable.GetCachedString88());

                b.Navigation(EncodedStringTable.GetCachedString89());

                // 960 is the collection name on 172, 179 and 188 alike, and on each it is the
                // inverse of a different 190 relationship.
                b.Navigation(EncodedStringTable.GetCachedString960());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
            {
                // 173's navigation 90 is the single-valued inverse of 190's one-to-one, not a
                // collection.
                b.Navigation(EncodedStringTable.GetCachedString90());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
            {
                // 174 lists the 173 rows that require it through 103.
                b.Navigation(EncodedStringTable.GetCachedString87());
            });

            // 179 lists rows of 172, 173, 176, 177 and 190, the dependents that name an inverse.
            // 193 references it through WithMany() and so has no entry here.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString86());

                b.Navigation(EncodedStringTable.GetCachedString87());

                b.Navigation(EncodedStringTable.GetCachedString88());

                b.Navigation(EncodedStringTable.GetCachedString89());

                b.Navigation(EncodedStringTable.GetCachedString960());
            });

            // 183's collections are 949, for rows of itself pointing back through 125, and 954,
            // 955 and 958 for the three 189 relationships.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
            {
                b.Navigation(EncodedStringTable.GetCachedString949());

                b.Navigation(EncodedStringTable.GetCachedString954());

                b.Navigation(EncodedStringTable.GetCachedString955());

                b.Navigation(EncodedStringTable.GetCachedString958());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
            {
                // 184 lists the 183 rows that reference it through 123.
                b.Navigation(EncodedStringTable.GetCachedString83());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
            {
                // 188 lists the 190 rows that reference it through 148.
                b.Navigation(EncodedStringTable.GetCachedString960());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
            {
                // 190 has two collections of 191 rows, one per foreign key (160 and 114).
                b.Navigation(EncodedStringTable.GetCachedString967());

                b.Navigation(EncodedStringTable.GetCachedString968());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
            {
                // 191 lists its 181 rows as 947 and its 189 rows as 956.
                b.Navigation(EncodedStringTable.GetCachedString947());

                b.Navigation(EncodedStringTable.GetCachedString956());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
            {
                // 193's navigation 380 is the reverse side of the one-to-one in which 172 holds
                // the foreign key.
                b.Navigation(EncodedStringTable.GetCachedString380());
            });

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
            {
                // 194 lists its 193 rows as 84. The join entity 195 has no collection here because
                // its relationship names none.
                b.Navigation(EncodedStringTable.GetCachedString84());
            });
        }
    }
}
