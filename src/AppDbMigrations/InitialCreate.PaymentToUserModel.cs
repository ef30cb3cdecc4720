#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace AppDbMigrations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Sqlite.Metadata;
using BelbeRex._0.DB.DbModel;
using Data;

/// <inheritdoc />
public partial class InitialCreate : Migration
{
    private sealed partial class ColumnDefinitions
    {
        /// <summary>
        /// Configures the entity mapped to table GetCachedString95: a generated string key, one
        /// double with a database default, DateTimes, strings with and without length limits, and
        /// two non-unique indexes. Properties are declared before HasKey and HasIndex so that those
        /// calls name properties that already exist on the builder.
        /// </summary>
        internal void ConfigureRecordsWithDefaults(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Key property for this entity. ValueGeneratedOnAdd marks it as given a value when the
            // row is inserted; eleven of the twelve keys declared in this file are configured this
            // way, the exception being the key in ConfigureSimpleKeyRecords.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString905()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                // The only property in the file with a database default, and the only non-key
                // property marked ValueGeneratedOnAdd. EF leaves a generated property with a CLR
                // default value out of the INSERT, so a value of 0.0 is never sent and the column
                // default of 0.0 fills it; a value such as 12.5 is sent as is.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<double>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                        .Property<double>(EncodedStringTable.GetCachedString764()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString234()), 0.0);
                // GetCachedString875 and GetCachedString880 are declared as DateTime columns in
                // every table-mapped method here, always with the same column-type string as text
                // columns; only the view in ConfigureDatabaseView lacks them.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // HasMaxLength(255) records a length limit in the model; the same property name
                // GetCachedString760 carries different limits in other methods (200, 1000, 255
                // with IsRequired, or none), so each table is configured on its own.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(255), EncodedStringTable.GetCachedString197());
                // A non-nullable int CLR type makes the column non-null without an explicit
                // IsRequired call; it shares the GetCachedString202 column type with the bool
                // columns elsewhere.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(EncodedStringTable.GetCachedString906()), EncodedStringTable.GetCachedString202());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString907()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString136()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString114()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString908()).HasMaxLength(255), EncodedStringTable.GetCachedString197());
                // IsRequired turns this reference-type string into a NOT NULL column, so inserting
                // a row with this value null fails in the database; it is also indexed below.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString116()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // The key is the single generated string property declared first in this method.
                builder.HasKey(EncodedStringTable.GetCachedString905());
                // Both indexes in this method are non-unique, so they speed lookups by these
                // columns but allow repeated values, unlike the unique indexes in several other
                // methods.
                builder.HasIndex(EncodedStringTable.GetCachedString114());
                builder.HasIndex(EncodedStringTable.GetCachedString116());
                // Maps the entity to table GetCachedString95; this call comes last, after every
                // column, key and index is in place.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString95());
}

        /// <summary>
        /// Configures the entity for table GetCachedString76, with a generated key, three required
        /// length-limited strings, and a unique index that makes one of them a per-row distinct
        /// code.
        /// </summary>
        internal void ConfigureUniqueCodes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key, referenced again by HasKey further down.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString168()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                // Required and limited to 100 characters, so both null and over-length values are
                // outside the model's rules for this column.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString780()).IsRequired().HasMaxLength(100), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()), EncodedStringTable.GetCachedString197());
                // This required 100-character string is the column the unique index covers, so no
                // two rows may share a value in it.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString118()).IsRequired().HasMaxLength(100), EncodedStringTable.GetCachedString197());
                // The longest required column in this table, capped at 200 characters.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString909()).IsRequired().HasMaxLength(200), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                builder.HasKey(EncodedStringTable.GetCachedString168());
                // IsUnique turns the index into a constraint: inserting a second row whose
                // GetCachedString118 value equals an existing one fails. Null does not arise here
                // because the column is required.
                builder.HasIndex(EncodedStringTable.GetCachedString118()).IsUnique();
                // Maps this entity to table GetCachedString76.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString76());
}

        /// <summary>
        /// Configures the entity for table GetCachedString83, which has many optional string
        /// columns, one double, and four non-unique indexes over columns whose names appear as keys
        /// in other methods of this class.
        /// </summary>
        internal void ConfigureIndexedRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key; the same name GetCachedString140 is a required indexed column
            // in ConfigureDatabaseView and a 50-character indexed column in
            // ConfigureMultiIndexedRecords.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString140()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString123()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // Required with a 200-character limit here, while the same property name has other
                // length and required settings in other tables.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(200), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString99()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString879()), EncodedStringTable.GetCachedString197());
                // Double column with the shared GetCachedString234 type; the name
                // GetCachedString910 is also declared as a double in the view and in
                // ConfigureMultiIndexedRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString910()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString125()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString911()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString912()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString913()), EncodedStringTable.GetCachedString197());
                // GetCachedString127 is indexed here and is the generated key of the table
                // configured in ConfigureLimitedTextRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString127()), EncodedStringTable.GetCachedString197());
                // Required string that is also indexed; the same name is the key in
                // ConfigureShortCodeRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString129()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString914()), EncodedStringTable.GetCachedString197());
                // Primary key over the generated property declared first.
                builder.HasKey(EncodedStringTable.GetCachedString140());
                // Four separate single-column, non-unique indexes follow; each speeds filtering on
                // one column and none limits duplicates.
                builder.HasIndex(EncodedStringTable.GetCachedString123());
                builder.HasIndex(EncodedStringTable.GetCachedString125());
                builder.HasIndex(EncodedStringTable.GetCachedString127());
                builder.HasIndex(EncodedStringTable.GetCachedString129());
                // Maps this entity to table GetCachedString83.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString83());
}

        /// <summary>
        /// Configures the entity for table GetCachedString77: a generated key, a nullable bool, an
        /// int, and a required 100-character string made unique by an index.
        /// </summary>
        internal void ConfigureNullableFlagRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key for this table.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString817()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString915()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()), EncodedStringTable.GetCachedString197());
                // bool? keeps the column nullable, so a row can hold true, false or no value; the
                // non-nullable int and bool columns elsewhere cannot.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool?>(builder.Property<bool?>(EncodedStringTable.GetCachedString916()), EncodedStringTable.GetCachedString202());
                // Required 100-character string that the unique index below covers; the same name
                // GetCachedString59 is unique with a 50-character limit in
                // ConfigureUniqueReferenceRecords and required but not indexed in
                // ConfigureShortCodeRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100), EncodedStringTable.GetCachedString197());
                // Non-nullable int column, required by its CLR type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(EncodedStringTable.GetCachedString917()), EncodedStringTable.GetCachedString202());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                builder.HasKey(EncodedStringTable.GetCachedString817());
                // Unique index: a second row with an existing GetCachedString59 value is rejected
                // by the database.
                builder.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                // Maps this entity to table GetCachedString77.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString77());
}

        /// <summary>
        /// Configures an entity that is read from a view rather than a table. It declares doubles,
        /// a DateTime and several required strings, indexes two columns and, in this method,
        /// declares no key; unlike every other method it has neither the GetCachedString875 nor the
        /// GetCachedString880 DateTime property.
        /// </summary>
        internal void ConfigureDatabaseView(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // None of the properties in this method is marked ValueGeneratedOnAdd, since no key is
            // declared here.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder.Property<double>(EncodedStringTable.GetCachedString768()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString709()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString767()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString157()), EncodedStringTable.GetCachedString197());
                // IsRequired makes these strings non-nullable in the model; the view's rows are
                // expected to carry a value in each.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString766()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString883()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString918()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString919()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString765()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString920()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString921()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString910()), EncodedStringTable.GetCachedString234());
                // GetCachedString140 is a required column here, while it is the key in
                // ConfigureIndexedRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString140()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString922()).IsRequired(), EncodedStringTable.GetCachedString197());
                // Indexes declared on a view-mapped entity are kept in the model only; they are
                // not created in the database for a view.
                builder.HasIndex(EncodedStringTable.GetCachedString157());
                builder.HasIndex(EncodedStringTable.GetCachedString140());
                // Passing a null table name removes the table mapping, so migrations do not create
                // a table for this entity.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, (string?)null);
                // Maps the entity to view GetCachedString923 with a null schema, leaving the
                // schema to the default; the view itself is created outside these builder calls.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToView(builder, EncodedStringTable.GetCachedString923(), (string?)null);
}

        /// <summary>
        /// Configures the entity for table GetCachedString78, which has a generated key, strings
        /// capped at 1000, 200 and 50 characters, a double, and a unique index on the 50-character
        /// required string.
        /// </summary>
        internal void ConfigureLimitedTextRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated key; the same name GetCachedString127 is an indexed, non-key column in
            // ConfigureIndexedRecords.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString127()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // The 1000-character cap is the largest limit used in this file, shared with text
                // columns in ConfigureIndexedDetailRecords and ConfigureCompositeUniqueRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString924()).HasMaxLength(1000), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString925()).HasMaxLength(200), EncodedStringTable.GetCachedString197());
                // Required and limited to 50 characters; this is the column the unique index
                // covers.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString133()).IsRequired().HasMaxLength(50), EncodedStringTable.GetCachedString197());
                // Double column with the shared GetCachedString234 type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString239()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                builder.HasKey(EncodedStringTable.GetCachedString127());
                // Unique index: two rows may not hold the same GetCachedString133 value.
                builder.HasIndex(EncodedStringTable.GetCachedString133()).IsUnique();
                // Maps this entity to table GetCachedString78.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString78());
}

        /// <summary>
        /// Configures the entity for table GetCachedString79, the smallest table here: a string
        /// key, two required strings and the two shared DateTime columns, with no indexes beyond
        /// the key.
        /// </summary>
        internal void ConfigureSimpleKeyRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Key property that, unlike every other key in this file, is not marked
            // ValueGeneratedOnAdd, so EF does not treat its value as generated on insert and each
            // new row must carry a key value set beforehand.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString926()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // Both strings in this table are required but have no length limit.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString927()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString928()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // The key is the first property, declared without value generation.
                builder.HasKey(EncodedStringTable.GetCachedString926());
                // Maps this entity to table GetCachedString79.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString79());
}

        /// <summary>
        /// Configures the entity for table GetCachedString80, which has a generated key, an int,
        /// and a required 50-character string made unique by an index.
        /// </summary>
        internal void ConfigureUniqueReferenceRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated key; GetCachedString148 also appears as an indexed column in
            // ConfigureIndexedDetailRecords.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString148()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // Optional here, with a 200-character limit.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(200), EncodedStringTable.GetCachedString197());
                // Required 50-character string; a 51-character value is longer than the model
                // allows, and duplicates are rejected by the unique index below.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(50), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString879()), EncodedStringTable.GetCachedString197());
                // Non-nullable int column with the GetCachedString202 type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(EncodedStringTable.GetCachedString901()), EncodedStringTable.GetCachedString202());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                builder.HasKey(EncodedStringTable.GetCachedString148());
                // Unique index: a second row with an existing GetCachedString59 value fails to
                // insert.
                builder.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
                // Maps this entity to table GetCachedString80.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString80());
}

        /// <summary>
        /// Configures the entity for table GetCachedString96, with a generated key, three doubles,
        /// several strings and five separate non-unique indexes.
        /// </summary>
        internal void ConfigureMultiIndexedRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key for this table.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString929()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // The three doubles in this table all use the GetCachedString234 column type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString930()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString136()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString762()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString910()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString138()), EncodedStringTable.GetCachedString197());
                // Capped at 50 characters here; the same name is the unlimited key of
                // ConfigureIndexedRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString140()).HasMaxLength(50), EncodedStringTable.GetCachedString197());
                // Required and indexed; the same name has these settings in
                // ConfigureRecordsWithDefaults too.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString116()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // Optional 50-character string, also indexed below.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString112()).HasMaxLength(50), EncodedStringTable.GetCachedString197());
                // Key over the generated property declared first.
                builder.HasKey(EncodedStringTable.GetCachedString929());
                // Five single-column indexes, none unique, so each allows repeated values and only
                // speeds lookups on its own column.
                builder.HasIndex(EncodedStringTable.GetCachedString136());
                builder.HasIndex(EncodedStringTable.GetCachedString138());
                builder.HasIndex(EncodedStringTable.GetCachedString140());
                builder.HasIndex(EncodedStringTable.GetCachedString116());
                builder.HasIndex(EncodedStringTable.GetCachedString112());
                // Maps this entity to table GetCachedString96.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString96());
}

        /// <summary>
        /// Configures the entity for table GetCachedString90, with a generated key, an int,
        /// length-limited strings, and four indexes, one of them unique.
        /// </summary>
        internal void ConfigureIndexedDetailRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key for this table.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString848()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString55()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString145()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString99()), EncodedStringTable.GetCachedString197());
                // Non-nullable int column with the GetCachedString202 type.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(builder.Property<int>(EncodedStringTable.GetCachedString931()), EncodedStringTable.GetCachedString202());
                // Longest limit, 1000 characters, on an optional text column; the next one is
                // limited to 200.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString932()).HasMaxLength(1000), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString933()).HasMaxLength(200), EncodedStringTable.GetCachedString197());
                // Indexed below; GetCachedString148 is the generated key in
                // ConfigureUniqueReferenceRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString148()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // Key over the generated property declared first.
                builder.HasKey(EncodedStringTable.GetCachedString848());
                builder.HasIndex(EncodedStringTable.GetCachedString55());
                // Of the four indexes, only this one is unique, so GetCachedString145 must differ
                // on every row; the other three allow repeats. GetCachedString145 is optional, and
                // how a unique index treats several null values depends on the database.
                builder.HasIndex(EncodedStringTable.GetCachedString145()).IsUnique();
                builder.HasIndex(EncodedStringTable.GetCachedString99());
                builder.HasIndex(EncodedStringTable.GetCachedString148());
                // Maps this entity to table GetCachedString90.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString90());
}

        /// <summary>
        /// Configures the entity for table GetCachedString94, the widest table here. It has a
        /// generated key, several required 50-character strings, a bool, two doubles, a third
        /// DateTime, six single-column indexes and one unique index over two columns.
        /// </summary>
        internal void ConfigureCompositeUniqueRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key for this table.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString865()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString152()).IsRequired().HasMaxLength(50), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString154()), EncodedStringTable.GetCachedString197());
                // A third DateTime column besides the two shared ones.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString934()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(1000), EncodedStringTable.GetCachedString197());
                // Required 50-character string and the first column of the composite unique index.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString156()).IsRequired().HasMaxLength(50), EncodedStringTable.GetCachedString197());
                // Required, unlimited string that is indexed on its own and is also the second
                // column of the composite unique index.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString157()).IsRequired(), EncodedStringTable.GetCachedString197());
                // Non-nullable bool column; it uses the same GetCachedString202 type as the int
                // columns elsewhere.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(builder.Property<bool>(EncodedStringTable.GetCachedString935()), EncodedStringTable.GetCachedString202());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString879()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString936()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString160()).IsRequired().HasMaxLength(50), EncodedStringTable.GetCachedString197());
                // Required and 50 characters here, while the same name GetCachedString114 is an
                // optional string with no limit in ConfigureRecordsWithDefaults.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString114()).IsRequired().HasMaxLength(50), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString163()), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<double>(builder
                    .Property<double>(EncodedStringTable.GetCachedString937()), EncodedStringTable.GetCachedString234());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // Key over the generated property declared first.
                builder.HasKey(EncodedStringTable.GetCachedString865());
                // Six single-column, non-unique indexes, one per filtered column;
                // GetCachedString157 is indexed alone here and again within the composite index
                // below.
                builder.HasIndex(EncodedStringTable.GetCachedString152());
                builder.HasIndex(EncodedStringTable.GetCachedString154());
                builder.HasIndex(EncodedStringTable.GetCachedString157());
                builder.HasIndex(EncodedStringTable.GetCachedString160());
                builder.HasIndex(EncodedStringTable.GetCachedString114());
                builder.HasIndex(EncodedStringTable.GetCachedString163());
                // Composite unique index: the pair of GetCachedString156 and GetCachedString157
                // must be distinct, while each value alone may repeat. For example, rows (A, X)
                // and (A, Y) are both allowed, but a second (A, X) is rejected. The two columns
                // are required, so no null case arises.
                builder.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157()).IsUnique();
                // Maps this entity to table GetCachedString94.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString94());
}

        /// <summary>
        /// Configures the entity for table GetCachedString81: a generated key and three required
        /// strings, the shortest of them capped at 10 characters, with no indexes beyond the key.
        /// </summary>
        internal void ConfigureShortCodeRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated key; the same name GetCachedString129 is a required, indexed column in
            // ConfigureIndexedRecords.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString129()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // Required and capped at 255 characters in this table.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(255), EncodedStringTable.GetCachedString197());
                // Required 100-character string that, unlike in ConfigureNullableFlagRecords and
                // ConfigureUniqueReferenceRecords, has no unique index here, so repeated values
                // are allowed.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100), EncodedStringTable.GetCachedString197());
                // The tightest limit in the file, 10 characters, on a required string.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString938()).IsRequired().HasMaxLength(10), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // Key over the generated property declared first.
                builder.HasKey(EncodedStringTable.GetCachedString129());
                // Maps this entity to table GetCachedString81.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString81());
}

        /// <summary>
        /// Configures the entity for table GetCachedString84, with a generated key, required
        /// strings, a non-nullable and a nullable DateTime besides the shared ones, and three
        /// indexes, one unique.
        /// </summary>
        internal void ConfigureScheduledRecords(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder builder)
        {
            // Generated string key for this table.
            Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder.Property<string>(EncodedStringTable.GetCachedString54()).ValueGeneratedOnAdd(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString875()), EncodedStringTable.GetCachedString197());
                // Required here and indexed below; GetCachedString99 is optional in
                // ConfigureIndexedRecords and ConfigureIndexedDetailRecords.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString99()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString939()).IsRequired(), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString880()), EncodedStringTable.GetCachedString197());
                // Required 100-character string covered by the unique index below.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString56()).IsRequired().HasMaxLength(100), EncodedStringTable.GetCachedString197());
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(builder
                    .Property<string>(EncodedStringTable.GetCachedString58()).IsRequired(), EncodedStringTable.GetCachedString197());
                // A non-nullable DateTime, so every row holds a value.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(builder
                    .Property<global::System.DateTime>(EncodedStringTable.GetCachedString940()), EncodedStringTable.GetCachedString197());
                // DateTime? keeps this column nullable, so a row may have no value here, unlike
                // every other DateTime in this class.
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime?>(builder
                    .Property<global::System.DateTime?>(EncodedStringTable.GetCachedString941()), EncodedStringTable.GetCachedString197());
                builder.HasKey(EncodedStringTable.GetCachedString54());
                builder.HasIndex(EncodedStringTable.GetCachedString99());
                // Unique index on GetCachedString56: a second row with an existing value is
                // rejected. The indexes on GetCachedString99 and GetCachedString58 allow repeats.
                builder.HasIndex(EncodedStringTable.GetCachedString56()).IsUnique();
                builder.HasIndex(EncodedStringTable.GetCachedString58());
                // Maps this entity to table GetCachedString84.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(builder, EncodedStringTable.GetCachedString84());
}

    }
}
