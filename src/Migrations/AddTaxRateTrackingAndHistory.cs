/*
 * Changes the database schema in two steps and records the model that results. Up adds a
 * non-nullable double column, filled with 0.0, to the table named by GetCachedString96. It then
 * creates a six-column history table whose rows each reference a row of the table named by
 * GetCachedString78 with cascade delete, and indexes that reference. Down undoes both steps in
 * reverse order. BuildTargetModel describes every entity, key, index, relationship and navigation
 * as they stand after Up. All names and store types come from numbered GetCachedString calls, and
 * the same number recurs wherever the same name is needed, so those numbers tie Up, Down and the
 * snapshot together.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using static Data.EncodedStringTable;

#nullable disable

namespace Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(global::BelbeRex._0.DB.DbModel.AppDbContext))]
    [Migration("20260712123104_AddTaxRateTrackingAndHistory")]
    public class AddTaxRateTrackingAndHistory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adding a non-nullable column to a table that already holds rows needs a value for
            // those rows. defaultValue 0.0 gives each existing row 0.0, so the NOT NULL rule holds
            // at once. The store type comes from GetCachedString234, the call every double
            // property in BuildTargetModel uses. The snapshot entry at 972 records the same 0.0
            // default for this column.
            migrationBuilder.AddColumn<double>(
                name: GetCachedString239(),
                table: GetCachedString96(),
                type: GetCachedString234(),
                nullable: false,
                defaultValue: 0.0);

            // Each anonymous-type property becomes a column named after that property. DeleteAt is
            // the only nullable column, so a row can be saved with no deletion time; every other
            // column needs a value on insert. String and DateTime columns share the store type
            // from GetCachedString197, while Rate uses the double type from GetCachedString234.
            migrationBuilder.CreateTable(
                name: GetCachedString240(),
                columns: table => new
                {
                    TaxCategoryRateHistoryId = table.Column<string>(type: GetCachedString197(), nullable: false),
                    TaxCategoryId = table.Column<string>(type: GetCachedString197(), nullable: false),
                    Rate = table.Column<double>(type: GetCachedString234(), nullable: false),
                    SavedAt = table.Column<DateTime>(type: GetCachedString197(), nullable: false),
                    DeleteAt = table.Column<DateTime>(type: GetCachedString197(), nullable: true),
                    CreatedAt = table.Column<DateTime>(type: GetCachedString197(), nullable: false)
                },
                constraints: table =>
                {
                    // The primary key, named by GetCachedString982, is the single column
                    // TaxCategoryRateHistoryId, so a second row with the same id is rejected. The
                    // column has no database default, so every insert must carry its own id value.
                    table.PrimaryKey(GetCachedString982(), x => x.TaxCategoryRateHistoryId);
                    // Each history row must point at an existing row of the table named by
                    // GetCachedString78, through that table's GetCachedString127 column, so an
                    // insert with an unknown TaxCategoryId fails. With Cascade, deleting a
                    // principal row also deletes every history row that refers to it: a principal
                    // with three history rows loses all three in the same delete.
                    table.ForeignKey(
                        name: GetCachedString983(),
                        column: x => x.TaxCategoryId,
                        principalTable: GetCachedString78(),
                        principalColumn: GetCachedString127(),
                        onDelete: ReferentialAction.Cascade);
                });

            // The index, named by GetCachedString241, covers the referencing column of the new
            // table. It lets a lookup of one principal's history rows, and the search a cascading
            // delete runs, avoid scanning the whole table. It must follow CreateTable because the
            // table has to exist first; the snapshot records it at 876.
            migrationBuilder.CreateIndex(
                name: GetCachedString241(),
                table: GetCachedString240(),
                column: GetCachedString127());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up, last step first. Dropping the history table also removes its
            // primary key, foreign key and index, so no separate DropIndex or DropForeignKey call
            // is needed.
            migrationBuilder.DropTable(
                name: GetCachedString240());

            // Removing the column discards its stored values. Running Up again recreates it with
            // 0.0 in every row, not the values it held before.
            migrationBuilder.DropColumn(
                name: GetCachedString239(),
                table: GetCachedString96());
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation(GetCachedString170(), GetCachedString171());

            // Each Entity block from here on lists one entity's properties, key, indexes and table
            // mapping. Relationships follow in a second run of Entity blocks starting at 1313, and
            // collection navigations in a third run starting at 1697. Entities are addressed by
            // name strings rather than CLR types, so this snapshot does not depend on the
            // application's entity classes.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    // The key is a string marked ValueGeneratedOnAdd, so EF Core treats its value
                    // as generated when a row is added rather than always supplied by the caller.
                    // Most single-column string keys below follow this pattern. The keys at 236,
                    // 587 and 883 and the composite join keys lack it.
                    b.Property<string>(GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime?>(GetCachedString876())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    // IsRequired makes this string column non-nullable, and HasMaxLength(100) caps
                    // it at 100 characters. The property at 92 has the same cap but may be null.
                    // String properties without IsRequired, such as the one at 96, are nullable.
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

                    // GetCachedString55 is this entity's key. Entities 173, 176, 177 and 190 each
                    // hold a property with the same name, which the relationship blocks at 1330,
                    // 1366, 1381 and 1534 bind as a foreign key to it.
                    b.HasKey(GetCachedString55());

                    b.HasIndex(GetCachedString99());

                    // The unique index on GetCachedString54 allows at most one row of this entity
                    // per value. It backs the one-to-one relationship at 1319, where this property
                    // is the foreign key, so two rows pointing at the same related row are
                    // rejected.
                    b.HasIndex(GetCachedString54())
                        .IsUnique();

                    // ToTable maps the entity to the table named by GetCachedString86. The entity
                    // name and the table name come from separate calls, so changing one does not
                    // change the other.
                    b.ToTable(GetCachedString86());
                });

            // Entity 173 carries three reference properties, GetCachedString55, GetCachedString103
            // and GetCachedString99. Each gets its own index at 174 to 178, so rows can be found
            // by the related entity. The relationships that use them are defined at 1330.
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

                    // This bool uses the store type from GetCachedString202, the same call used
                    // for the int properties, so booleans and integers share one column type.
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

                    b.Property<string>(GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString145());

                    b.HasIndex(GetCachedString55());

                    b.HasIndex(GetCachedString103());

                    b.HasIndex(GetCachedString99());

                    b.ToTable(GetCachedString87());
                });

            // Entity 174 keys on GetCachedString103, the name that entity 173 uses as a required
            // foreign key at 1335. It maps to the table named by GetCachedString72, and its only
            // collection navigation, declared at 1710, lists those 173 rows.
            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Property<string>(GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    // GetCachedString882 is required and capped at 50 characters. Entity 178
                    // declares a property with the same name and the same rules at 403.
                    b.Property<string>(GetCachedString882())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString103());

                    b.ToTable(GetCachedString72());
                });

            // Entity 238 holds two doubles, 981 and 239, a timestamp, and a required reference
            // GetCachedString116. The relationship at 1355 binds that reference to entity 191 with
            // cascade delete, so these rows go when the referenced 191 row is deleted.
            modelBuilder.Entity(GetCachedString238(), b =>
                {
                    b.Property<string>(GetCachedString980())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString981())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    // This property has the same name as the column Up adds, but it belongs to the
                    // table from GetCachedString236, not the one from GetCachedString96. No
                    // default value is configured here, unlike the entry at 972.
                    b.Property<double>(GetCachedString239())
                        .HasColumnType(GetCachedString234());

                    // Being required, GetCachedString116 must hold the key of an existing 191 row
                    // on every insert. The index at 229 serves lookups and cascading deletes by
                    // that key.
                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString980());

                    b.HasIndex(GetCachedString116());

                    b.ToTable(GetCachedString236());
                });

            // Entity 204 has only two string columns. Its key, GetCachedString971, has no
            // ValueGeneratedOnAdd, so the caller must set the key before saving, and a duplicate
            // key is rejected. GetCachedString972 is required and may hold up to 500 characters.
            // No relationship block refers to this entity.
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

            // Entity 175 is the only entity here with an integer key. GetCachedString883 is an int
            // marked ValueGeneratedOnAdd, so a new object whose key is still 0 is inserted without
            // a key value and receives the one the database assigns, while a nonzero key is sent
            // as given.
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

                    // The five string properties above are nullable and uncapped. The ints and the
                    // bool here use the 202 store type and hold 0 or false when unset, while the
                    // DateTime? at 277 allows a row with no time at all.
                    b.Property<int>(GetCachedString889())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString890())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime?>(GetCachedString891())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString892())
                        .HasColumnType(GetCachedString202());

                    // No relationship block mentions entity 175, so its rows are not linked to any
                    // other table by a foreign key in this model.
                    b.HasKey(GetCachedString883());

                    b.ToTable(GetCachedString73());
                });

            // Entity 176 has three required strings, 894, 791 and 790, and two optional
            // references, GetCachedString55 and GetCachedString99. Those references are indexed at
            // 326 and 328 and bound at 1364 to entities 172 and 179.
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

            // Entity 177 has the same shape as 176: optional references GetCachedString55 and
            // GetCachedString99 with their own indexes, bound at 1379. GetCachedString897 is
            // capped at 15 characters.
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

            // Entity 178 has no outgoing references, but entities 180, 185 and 191 point at its
            // key GetCachedString157. For 191 the link is required with cascade delete (1568), so
            // deleting a 178 row removes the 191 rows that refer to it.
            modelBuilder.Entity(GetCachedString178(), b =>
                {
                    b.Property<string>(GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString760())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString235())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString898())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString899())
                        .HasColumnType(GetCachedString202());

                    // The nullable int GetCachedString900 can store no number at all. The
                    // non-nullable ints at 388 and 397 hold 0 when unset.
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

            // Entity 179 keys on GetCachedString99, the name that entities 172, 173, 176, 177, 190
            // and 193 use to reference it. GetCachedString903 is required with a 200-character
            // cap, and GetCachedString902 may hold up to 1000 characters.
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

                    // The unique index on GetCachedString110 rejects a second row with a value
                    // already in use, even though the property is optional.
                    b.HasIndex(GetCachedString110())
                        .IsUnique();

                    b.ToTable(GetCachedString75());
                });

            // Entity 180 maps to a view, not a table: ToTable(null) removes the table mapping and
            // ToView names the view from GetCachedString904. No HasKey call appears in this block.
            // Its only relationship, at 1394, points from GetCachedString157 to entity 178.
            // Migrations create and drop tables, so a view mapped this way is neither created by
            // Up nor dropped by Down.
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

                    // Only 766 and 765 among this view's strings are required; the others,
                    // including GetCachedString883, may be null. GetCachedString883 is an int key
                    // on entity 175 but a string here, because each entity's properties are
                    // configured independently.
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

                    b.ToTable((string)null);

                    b.ToView(GetCachedString904(), (string)null);
                });

            // Entity 181 keys on GetCachedString905 and references two entities, defined at 1403.
            // GetCachedString114 points to 172 with Restrict, and the required GetCachedString116
            // points to 191 with cascade. Both references are indexed, at 540 and 542.
            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    b.Property<string>(GetCachedString905())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    // GetCachedString764 has database default 0.0 and ValueGeneratedOnAdd. EF Core
                    // leaves such a property out of the INSERT when it holds the CLR default, so a
                    // value of 0.0 is written by the database default, while any other value, say
                    // 12.5, is sent as given. Both defaults are 0.0, so the stored result is the
                    // same either way.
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

            // Entity 182 has a required, unique GetCachedString118 capped at 100 characters, so no
            // two rows may share it. Through GetCachedString168, the join entity 195 (1682) links
            // 182 rows to 194 rows many-to-many.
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

            // Entity 216 has a caller-set key GetCachedString974 of at most 10 characters, plus
            // four 100-character strings whose names also appear on entity 173. On 173, three of
            // them (785, 786, 787) are required; here all four may be null. The entity has no
            // relationships.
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

            // Entity 183 has the longest property list in the model and five indexed references:
            // 123, 228, 125, 127 and 129. Their targets, set at 1421, are entity 184, entity 183
            // itself twice, entity 186 and entity 192.
            modelBuilder.Entity(GetCachedString183(), b =>
                {
                    b.Property<string>(GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString123())
                        .HasColumnType(GetCachedString197());

                    b.Property<bool>(GetCachedString217())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    // GetCachedString760 is required here with a 200-character cap. Other entities
                    // give the same name other rules: it is optional and uncapped on 174 and 178,
                    // optional with a 255 cap on 181, and required with a 255 cap on 192.
                    b.Property<string>(GetCachedString760())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString99())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString879())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString218())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString222())
                        .HasColumnType(GetCachedString202());

                    b.Property<double>(GetCachedString910())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString228())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString125())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString911())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString912())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString913())
                        .HasColumnType(GetCachedString197());

                    // GetCachedString127 is an optional string here and serves as the foreign key
                    // to entity 186 at 1438. The same name is entity 186's key and the referencing
                    // column of the history entity 242.
                    b.Property<string>(GetCachedString127())
                        .HasColumnType(GetCachedString197());

                    // GetCachedString129 is required, so every row must reference an existing 192
                    // row. The relationship at 1442 uses Restrict, so that 192 row cannot be
                    // deleted while it is still referenced.
                    b.Property<string>(GetCachedString129())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<bool>(GetCachedString226())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString223())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString225())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString914())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString140());

                    b.HasIndex(GetCachedString123());

                    b.HasIndex(GetCachedString228());

                    b.HasIndex(GetCachedString125());

                    b.HasIndex(GetCachedString127());

                    b.HasIndex(GetCachedString129());

                    b.ToTable(GetCachedString83());
                });

            // Entity 184 has a required, unique GetCachedString59 capped at 100 characters, and
            // entity 183 points at it through GetCachedString123 (1423). The nullable bool at 717
            // can hold true, false or no value; the other bools hold false when unset.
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

                    b.Property<bool>(GetCachedString224())
                        .HasColumnType(GetCachedString202());

                    b.Property<string>(GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString218())
                        .HasColumnType(GetCachedString197());

                    b.Property<int>(GetCachedString222())
                        .HasColumnType(GetCachedString202());

                    b.Property<int>(GetCachedString917())
                        .HasColumnType(GetCachedString202());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<bool>(GetCachedString226())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString223())
                        .HasColumnType(GetCachedString202());

                    b.Property<bool>(GetCachedString225())
                        .HasColumnType(GetCachedString202());

                    b.HasKey(GetCachedString817());

                    b.HasIndex(GetCachedString59())
                        .IsUnique();

                    b.ToTable(GetCachedString77());
                });

            // Entity 185 is a second view-mapped entity, named by GetCachedString923, with no
            // HasKey call. Besides its reference to 178, it has a required GetCachedString140
            // bound to entity 183 with cascade (1465), and more doubles at 790 to 796.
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

            // Entity 186, on the table named by GetCachedString78, is the principal of the foreign
            // key Up creates. Its key GetCachedString127 is the column each new history row
            // references. GetCachedString133 is required, unique and capped at 50 characters.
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

                    // This entity also has a double named by GetCachedString239, declared without
                    // a default value. The column Up adds is the one with that name on the table
                    // from GetCachedString96.
                    b.Property<double>(GetCachedString239())
                        .HasColumnType(GetCachedString234());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString127());

                    b.HasIndex(GetCachedString133())
                        .IsUnique();

                    b.ToTable(GetCachedString78());
                });

            // Entity 242 describes the table Up creates. It uses the same table name
            // (GetCachedString240) and has six properties for the six columns, a required
            // reference GetCachedString127 indexed at 876, and a cascading relationship to entity
            // 186 at 1478 that matches the foreign key created in Up.
            modelBuilder.Entity(GetCachedString242(), b =>
                {
                    b.Property<string>(GetCachedString984())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString985())
                        .HasColumnType(GetCachedString197());

                    // The property types line up with the columns in CreateTable: one string key,
                    // one required string reference, one double, two DateTimes and one nullable
                    // DateTime.
                    b.Property<DateTime?>(GetCachedString986())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString127())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString239())
                        .HasColumnType(GetCachedString234());

                    b.HasKey(GetCachedString984());

                    b.HasIndex(GetCachedString127());

                    b.ToTable(GetCachedString240());
                });

            // Entity 187 has a caller-set key GetCachedString926 with no value generation and no
            // length cap, plus two required strings. It has no relationships and maps to the table
            // named by GetCachedString79.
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

            // Entity 188 has a required, unique GetCachedString59 capped at 50 characters. Entity
            // 190 references it through GetCachedString148 with Restrict (1544), so a 188 row
            // cannot be deleted while 190 rows still use it.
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

            // Entity 189 lives on the table named by GetCachedString96, the table Up extends. It
            // has six indexed references, defined at 1487: four to entity 183 and two to entity
            // 191.
            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    b.Property<string>(GetCachedString929())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString875())
                        .HasColumnType(GetCachedString197());

                    b.Property<double>(GetCachedString930())
                        .HasColumnType(GetCachedString234());

                    b.Property<string>(GetCachedString219())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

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

                    // This is the column Up adds: a double with default 0.0, recorded with
                    // ValueGeneratedOnAdd because the database supplies the value when an insert
                    // leaves it out. Rows that existed before Up hold 0.0, and new rows hold 0.0
                    // unless another value is set.
                    b.Property<double>(GetCachedString239())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(GetCachedString234())
                        .HasDefaultValue(0.0);

                    b.Property<string>(GetCachedString116())
                        .IsRequired()
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime>(GetCachedString880())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString929());

                    b.HasIndex(GetCachedString219());

                    b.HasIndex(GetCachedString136());

                    b.HasIndex(GetCachedString138());

                    b.HasIndex(GetCachedString140());

                    b.HasIndex(GetCachedString116());

                    // GetCachedString112 is capped at 50 characters and indexed. At 1514 it
                    // references entity 183 with Restrict, and 183 lists these rows through the
                    // navigation GetCachedString958.
                    b.HasIndex(GetCachedString112());

                    b.ToTable(GetCachedString96());
                });

            // Entity 190 holds three Restrict references, to 172, 179 and 188, each through a
            // different property. Each target reaches back through a collection named by
            // GetCachedString960 (1534 to 1553).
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

            // Entity 191 has six outgoing relationships, set at 1556: two required cascading
            // links, two required Restrict links to entity 190 and two optional links to entity
            // 173. Entities 181, 189 and 238 and the join entity 97 reference it in turn.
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

                    b.Property<double>(GetCachedString233())
                        .HasColumnType(GetCachedString234());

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

                    // The composite unique index keeps the pair (GetCachedString156,
                    // GetCachedString157) from repeating. Two rows may share 156 if they differ in
                    // 157, so A with X and A with Y are both allowed, but a second A with X is
                    // rejected. The single-column index on 157 at 1118 is separate.
                    b.HasIndex(GetCachedString156(), GetCachedString157())
                        .IsUnique();

                    b.ToTable(GetCachedString94());
                });

            // Entity 192 has a required 10-character GetCachedString938. Entity 183 references it
            // through the required GetCachedString129 with Restrict (1442).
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

            // Entity 193 keys on GetCachedString54, the name entity 172 uses as its unique
            // one-to-one foreign key at 1319. It holds required references GetCachedString99 and
            // GetCachedString58, and both cascade (1603).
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

                    // This DateTime must always be set, while the DateTime? at 1196 may be left
                    // empty.
                    b.Property<DateTime>(GetCachedString940())
                        .HasColumnType(GetCachedString197());

                    b.Property<DateTime?>(GetCachedString941())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString54());

                    b.HasIndex(GetCachedString99());

                    // GetCachedString56 is required, unique and capped at 100 characters, so no
                    // two rows of this entity may share it.
                    b.HasIndex(GetCachedString56())
                        .IsUnique();

                    b.HasIndex(GetCachedString58());

                    b.ToTable(GetCachedString84());
                });

            // Entity 194 keys on GetCachedString58. Entities 193 and 195 both reference it with
            // cascade, so deleting a 194 row deletes its 193 rows and its pairs in 195.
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

            // Entity GetCachedString91 is a join entity. Its entity name and table name come from
            // the same call, and its two properties form the composite key with no value
            // generation, so each row is just a pair of existing keys. The key's leading column,
            // GetCachedString942, already serves lookups by that column, so only the second
            // column, GetCachedString112, gets its own index.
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

            // Another join entity with the same shape: a composite key on (138, 120) and an extra
            // index on the second column only. Both ends cascade at 1637, so deleting either
            // linked row removes the pair.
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

            // A join entity keyed on (140, 131), indexed on 131 alone. It links entity 190 rows to
            // entity 183 rows (1652).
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

            // Both columns of this join entity reference entity 191 (1667), so it links 191 rows
            // to other 191 rows. Both links use Restrict, so a 191 row cannot be deleted while it
            // appears in any pair.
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

            // Entity 195 joins 194 and 182 with the composite key (58, 168). ToTable passes a null
            // schema, so the table named by GetCachedString85 uses the default schema.
            modelBuilder.Entity(GetCachedString195(), b =>
                {
                    b.Property<string>(GetCachedString58())
                        .HasColumnType(GetCachedString197());

                    b.Property<string>(GetCachedString168())
                        .HasColumnType(GetCachedString197());

                    b.HasKey(GetCachedString58(), GetCachedString168());

                    b.HasIndex(GetCachedString168());

                    b.ToTable(GetCachedString85(), (string)null);
                });

            // Entity 172's GetCachedString99 is an optional reference to 179, which lists these
            // rows through the navigation GetCachedString86. No OnDelete is recorded, so EF Core's
            // default for optional relationships applies rather than a database cascade.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.HasOne(GetCachedString179(), GetCachedString378())
                        .WithMany(GetCachedString86())
                        .HasForeignKey(GetCachedString99());

                    // A one-to-one link. HasForeignKey names entity 172 as the dependent, so 172's
                    // GetCachedString54 stores the key of a 193 row, and 193 reaches back through
                    // GetCachedString380. The unique index at 109 keeps each 193 row matched to at
                    // most one 172 row.
                    b.HasOne(GetCachedString193(), GetCachedString379())
                        .WithOne(GetCachedString380())
                        .HasForeignKey(GetCachedString172(), GetCachedString54());

                    b.Navigation(GetCachedString378());

                    b.Navigation(GetCachedString379());
                });

            modelBuilder.Entity(GetCachedString173(), b =>
                {
                    // An optional reference that cascades. GetCachedString55 may be null, but when
                    // it is set and the 172 row is deleted, the 173 row is deleted too.
                    b.HasOne(GetCachedString172(), GetCachedString380())
                        .WithMany(GetCachedString87())
                        .HasForeignKey(GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    // Required and cascading: every 173 row must name an existing 174 row, and
                    // deleting that 174 row deletes its 173 rows.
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

            modelBuilder.Entity(GetCachedString238(), b =>
                {
                    // The collection on entity 191 that lists these rows is named by
                    // GetCachedString236, the same call that names this entity's table at 231.
                    b.HasOne(GetCachedString191(), GetCachedString946())
                        .WithMany(GetCachedString236())
                        .HasForeignKey(GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(GetCachedString946());
                });

            modelBuilder.Entity(GetCachedString176(), b =>
                {
                    // Neither reference from entity 176 records an OnDelete, so deleting a 172 or
                    // 179 row does not cascade to 176 rows at the database level.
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

            modelBuilder.Entity(GetCachedString180(), b =>
                {
                    // The view-mapped entity 180 points at 178 through GetCachedString157 with an
                    // unnamed WithMany, so 178 has no navigation listing these rows.
                    b.HasOne(GetCachedString178(), GetCachedString944())
                        .WithMany()
                        .HasForeignKey(GetCachedString157());

                    b.Navigation(GetCachedString944());
                });

            modelBuilder.Entity(GetCachedString181(), b =>
                {
                    // Restrict on GetCachedString114 means a 172 row cannot be deleted while any
                    // 181 row references it. Deleting the 191 row named by GetCachedString116, by
                    // contrast, removes its 181 rows.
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
                    // Restrict means a 184 row cannot be deleted while any 183 row references it
                    // through GetCachedString123. Entity 184 lists those rows through
                    // GetCachedString83.
                    b.HasOne(GetCachedString184(), GetCachedString780())
                        .WithMany(GetCachedString83())
                        .HasForeignKey(GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    // A self-reference with Restrict: a 183 row named by another 183 row's
                    // GetCachedString228 cannot be deleted first, so such chains must be removed
                    // starting from the referencing row.
                    b.HasOne(GetCachedString183(), GetCachedString977())
                        .WithMany()
                        .HasForeignKey(GetCachedString228())
                        .OnDelete(DeleteBehavior.Restrict);

                    // The second self-reference has an inverse collection, GetCachedString949,
                    // declared at 1728, so a 183 row can list the rows whose GetCachedString125
                    // points at it. The first self-reference, at 1428, has none.
                    b.HasOne(GetCachedString183(), GetCachedString948())
                        .WithMany(GetCachedString949())
                        .HasForeignKey(GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    // This reference to entity 186 records no OnDelete, unlike the history
                    // entity's reference to the same key at 1478, which cascades.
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

                    // In the model, 185 rows depend on their 183 row with cascade. Entity 189's
                    // reference with the same navigation name, at 1503, uses Restrict instead.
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
                    // This is the snapshot form of the foreign key Up creates: required,
                    // cascading, and on GetCachedString127 to entity 186. It has no inverse
                    // collection, so entity 186 cannot navigate to its history rows.
                    b.HasOne(GetCachedString186(), GetCachedString950())
                        .WithMany()
                        .HasForeignKey(GetCachedString127())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(GetCachedString950());
                });

            modelBuilder.Entity(GetCachedString189(), b =>
                {
                    // All four references from 189 to 183 use Restrict, while the two to 191
                    // differ: GetCachedString136 is optional with no OnDelete, and
                    // GetCachedString116 is required and cascades.
                    b.HasOne(GetCachedString183(), GetCachedString976())
                        .WithMany()
                        .HasForeignKey(GetCachedString219())
                        .OnDelete(DeleteBehavior.Restrict);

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
                    // All three of entity 190's references are optional and use Restrict. Each
                    // target lists 190 rows through a collection named by GetCachedString960.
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
                    // Deleting a 172 or 178 row removes the 191 rows that reference it, while the
                    // two references to 190 block deletion of any 190 row still in use.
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

                    // There are two separate required references to entity 190, through
                    // GetCachedString160 and GetCachedString114, with distinct inverse collections
                    // 967 and 968, so one 190 row can appear in both roles.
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
                    // Both references from 193 are required and cascade. Deleting the 179 row or
                    // the 194 row it names therefore deletes the 193 row.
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
                    // Join relationships pass null for the navigation, so neither side has a
                    // property for the join rows. Both links are required and cascade, so deleting
                    // a 183 or 190 row removes its pairs.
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
                    // Both links are required and cascade, so a pair disappears when either the
                    // 190 row or the 183 row it joins is deleted.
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

            modelBuilder.Entity(GetCachedString97(), b =>
                {
                    // Both columns reference 191 with Restrict; a pair must be deleted before
                    // either 191 row it names can be.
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
                    // Both links cascade, so deleting a 182 row or a 194 row removes every pair
                    // that names it.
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

            // Collection navigations are declared in this third pass, and each name matches a
            // WithMany argument above. Entity 172 lists its 173, 176, 177 and 190 rows through
            // these four collections.
            modelBuilder.Entity(GetCachedString172(), b =>
                {
                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            modelBuilder.Entity(GetCachedString174(), b =>
                {
                    b.Navigation(GetCachedString87());
                });

            // Entity 179 has the same four collections as 172, plus GetCachedString86, the inverse
            // of 172's reference at 1315.
            modelBuilder.Entity(GetCachedString179(), b =>
                {
                    b.Navigation(GetCachedString86());

                    b.Navigation(GetCachedString87());

                    b.Navigation(GetCachedString88());

                    b.Navigation(GetCachedString89());

                    b.Navigation(GetCachedString960());
                });

            // Entity 183's four collections are the inverses of the self-reference at 1433 and of
            // the three 189 references at 1498 to 1514.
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

            // Entity 191 lists its 238, 181 and 189 rows through these collections, the inverses
            // of the cascading references at 1355, 1410 and 1508.
            modelBuilder.Entity(GetCachedString191(), b =>
                {
                    b.Navigation(GetCachedString236());

                    b.Navigation(GetCachedString947());

                    b.Navigation(GetCachedString956());
                });

            // GetCachedString380 is entity 193's side of the one-to-one link at 1319.
            modelBuilder.Entity(GetCachedString193(), b =>
                {
                    b.Navigation(GetCachedString380());
                });

            // Entity 194 lists its 193 rows here, the inverse of the cascading reference at 1611.
            modelBuilder.Entity(GetCachedString194(), b =>
                {
                    b.Navigation(GetCachedString84());
                });
#pragma warning restore 612, 618
        }
    }
}
