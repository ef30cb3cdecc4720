/*
 * Defines an Entity Framework Core migration for AppDbContext. Up and Down each run a single SQL
 * text, and BuildTargetModel rebuilds the entity model the database should match afterwards. Every
 * entity, property, column type, table, view and navigation name comes from an EncodedStringTable
 * getter, and these comments refer to each one by its getter number. BuildTargetModel makes three
 * passes over the same named entities. The first sets scalar properties, keys, indexes and table
 * or view mappings, the second sets foreign keys and delete behaviors, and the third sets
 * principal-side navigations. Re-entering a name refines the entity declared earlier, so each pass
 * builds on the one before.
 */
using System;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations;

/// <summary>
/// The DbContext attribute binds this migration to AppDbContext. The Migration attribute supplies
/// the ID that EF Core uses to order migrations by ascending ID and to record this one in its
/// history table once applied. Changing the ID makes an already-migrated database see this as a
/// new, unapplied migration.
/// </summary>
[DbContext(typeof(BelbeRex._0.DB.DbModel.AppDbContext))]
[Migration("20260601120000_AddPurchaseJobMaterialDamageDocType")]
public class AddPurchaseJobMaterialDamageDocType : Microsoft.EntityFrameworkCore.Migrations.Migration
{
    /// <summary>
    /// Applies the migration. The whole forward step is one SQL text, string 231, and no EF schema
    /// operations such as table or column creation are issued alongside it. Whatever this step
    /// changes in the database is therefore defined entirely by that SQL.
    /// </summary>
    protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
    {
        // suppressTransaction: false keeps the statement inside the transaction EF Core opens
        // around the migration. If the SQL fails, the migration is rolled back and is not recorded
        // as applied.
        migrationBuilder.Sql(EncodedStringTable.GetCachedString231(), suppressTransaction: false);
    }
    /// <summary>
    /// Runs when the database is migrated back to a point before this migration, which EF does only
    /// if this migration's ID is in the history table. Like Up, it consists of a single SQL text,
    /// here string 232.
    /// </summary>
    protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
    {
        // Uses the same transactional setting as Up, so a failure while rolling back leaves this
        // migration recorded as applied.
        migrationBuilder.Sql(EncodedStringTable.GetCachedString232(), suppressTransaction: false);
    }
    /// <summary>
    /// Builds the model that EF Core tooling treats as the state after this migration, and the next
    /// scaffolded migration is diffed against it. An entity, property or relationship dropped from
    /// here would therefore appear to that diff as something to create again. Entity(name, action)
    /// on a name already seen configures the same entity type, which is what lets the three groups
    /// of calls below build on one another.
    /// </summary>
    protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
    {
        // Sets one model-wide annotation; both its name (string 170) and its value (string 171)
        // come from the table.
        modelBuilder.HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());
        // First pass. Each call declares an entity by name and hands its builder to a method that
        // sets scalar properties, keys, indexes and the table or view mapping. The relationships
        // in the second pass point at the keys declared here; for example, ConfigureEntity30
        // targets the keys set in ConfigureEntity01, ConfigureEntity03 and ConfigureEntity09.
        modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ConfigureEntity01);
        modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ConfigureEntity02);
        modelBuilder.Entity(EncodedStringTable.GetCachedString174(), ConfigureEntity03);
        modelBuilder.Entity(EncodedStringTable.GetCachedString204(), ConfigureEntity04);
        modelBuilder.Entity(EncodedStringTable.GetCachedString175(), ConfigureEntity05);
        modelBuilder.Entity(EncodedStringTable.GetCachedString176(), ConfigureEntity06);
        modelBuilder.Entity(EncodedStringTable.GetCachedString177(), ConfigureEntity07);
        modelBuilder.Entity(EncodedStringTable.GetCachedString178(), ConfigureEntity08);
        modelBuilder.Entity(EncodedStringTable.GetCachedString179(), ConfigureEntity09);
        // Strings 180 and 185 are sent to ConfigureView01 and ConfigureView02. Those two map their
        // entities to database views instead of tables and declare no primary key.
        modelBuilder.Entity(EncodedStringTable.GetCachedString180(), ConfigureView01);
        modelBuilder.Entity(EncodedStringTable.GetCachedString181(), ConfigureEntity10);
        modelBuilder.Entity(EncodedStringTable.GetCachedString182(), ConfigureEntity11);
        modelBuilder.Entity(EncodedStringTable.GetCachedString216(), ConfigureEntity12);
        modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ConfigureEntity13);
        modelBuilder.Entity(EncodedStringTable.GetCachedString184(), ConfigureEntity14);
        modelBuilder.Entity(EncodedStringTable.GetCachedString185(), ConfigureView02);
        modelBuilder.Entity(EncodedStringTable.GetCachedString186(), ConfigureEntity15);
        modelBuilder.Entity(EncodedStringTable.GetCachedString187(), ConfigureEntity16);
        modelBuilder.Entity(EncodedStringTable.GetCachedString188(), ConfigureEntity17);
        modelBuilder.Entity(EncodedStringTable.GetCachedString189(), ConfigureEntity18);
        modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ConfigureEntity19);
        modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ConfigureEntity20);
        modelBuilder.Entity(EncodedStringTable.GetCachedString192(), ConfigureEntity21);
        modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ConfigureEntity22);
        modelBuilder.Entity(EncodedStringTable.GetCachedString194(), ConfigureEntity23);
        // Strings 91, 92, 93 and 97 name these entities and are passed again to ToTable in
        // ConfigureEntity24 to ConfigureEntity27, so each of them has the same entity name and
        // table name. ConfigureEntity28, registered under 195, uses a different table string (85).
        // All five hold only a two-column composite key.
        modelBuilder.Entity(EncodedStringTable.GetCachedString91(), ConfigureEntity24);
        modelBuilder.Entity(EncodedStringTable.GetCachedString92(), ConfigureEntity25);
        modelBuilder.Entity(EncodedStringTable.GetCachedString93(), ConfigureEntity26);
        modelBuilder.Entity(EncodedStringTable.GetCachedString97(), ConfigureEntity27);
        modelBuilder.Entity(EncodedStringTable.GetCachedString195(), ConfigureEntity28);

        // Second pass: re-enters entities declared above to add relationships. HasOne names the
        // principal and the dependent-side navigation, WithMany or WithOne names the inverse on
        // the principal (or none), and HasForeignKey names the dependent property holding the
        // principal key. Only entities that own foreign keys appear here, so names such as 174,
        // 178 and 182 are skipped.
        modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ConfigureEntity29);
        modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ConfigureEntity30);
        modelBuilder.Entity(EncodedStringTable.GetCachedString176(), ConfigureEntity31);
        modelBuilder.Entity(EncodedStringTable.GetCachedString177(), ConfigureEntity32);
        modelBuilder.Entity(EncodedStringTable.GetCachedString180(), ConfigureEntity33);
        modelBuilder.Entity(EncodedStringTable.GetCachedString181(), ConfigureEntity34);
        modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ConfigureEntity35);
        modelBuilder.Entity(EncodedStringTable.GetCachedString185(), ConfigureEntity36);
        modelBuilder.Entity(EncodedStringTable.GetCachedString189(), ConfigureEntity37);
        modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ConfigureEntity38);
        modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ConfigureEntity39);
        modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ConfigureEntity40);
        // Strings 91 to 97 here configure the join entities. Both halves of each composite key are
        // also foreign keys, with no navigation on either side.
        modelBuilder.Entity(EncodedStringTable.GetCachedString91(), ConfigureEntity41);
        modelBuilder.Entity(EncodedStringTable.GetCachedString92(), ConfigureEntity42);
        modelBuilder.Entity(EncodedStringTable.GetCachedString93(), ConfigureEntity43);
        modelBuilder.Entity(EncodedStringTable.GetCachedString97(), ConfigureEntity44);
        modelBuilder.Entity(EncodedStringTable.GetCachedString195(), ConfigureEntity45);

        // Third pass: declares on principal entities the collection navigations, plus the one
        // reference navigation on 193, that the second pass named as inverses. For example,
        // collection 960 is the inverse of three relationships in ConfigureEntity38, so it is
        // declared here on 172, 179 and 188.
        modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ConfigureEntity46);
        modelBuilder.Entity(EncodedStringTable.GetCachedString174(), ConfigureEntity47);
        modelBuilder.Entity(EncodedStringTable.GetCachedString179(), ConfigureEntity48);
        modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ConfigureEntity49);
        modelBuilder.Entity(EncodedStringTable.GetCachedString184(), ConfigureEntity50);
        modelBuilder.Entity(EncodedStringTable.GetCachedString188(), ConfigureEntity51);
        modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ConfigureEntity52);
        modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ConfigureEntity53);
        modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ConfigureEntity54);
        modelBuilder.Entity(EncodedStringTable.GetCachedString194(), ConfigureEntity55);
    }

    /// <summary>
    /// Entity registered under 172. Property 54 has a unique index because ConfigureEntity29 makes
    /// it the foreign key of a one-to-one link to 193. The uniqueness stops two 172 rows from
    /// pointing at the same 193 row; a second row with an existing 54 value is rejected.
    /// </summary>
    private static void ConfigureEntity01(EntityTypeBuilder entity)
    {
        // ValueGeneratedOnAdd on a key tells EF the value is produced when the row is inserted, so
        // callers need not set it. Throughout this file, strings and DateTime values use column
        // type 197, int and bool use 202, and double uses 234.
        entity.Property<string>(EncodedStringTable.GetCachedString55()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime?>(EncodedStringTable.GetCachedString876()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
        // Only 877 is required here. 878, with the same 100 limit, may be null, since a string
        // property without IsRequired is nullable.
        entity.Property<string>(EncodedStringTable.GetCachedString877()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString878()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString54()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString55());
        // This index backs the optional foreign key to 179 set in ConfigureEntity29.
        entity.HasIndex(EncodedStringTable.GetCachedString99());
        entity.HasIndex(EncodedStringTable.GetCachedString54()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString86());
    }

    /// <summary>
    /// Entity under 173, the dependent of three relationships in ConfigureEntity30: to 172 via 55,
    /// to 174 via 103 and to 179 via 99. Each of those foreign keys gets its own non-unique index
    /// below. Only 103 is IsRequired, matching the required relationship, so a row cannot exist
    /// without a 174 parent, while 55 and 99 may be null.
    /// </summary>
    private static void ConfigureEntity02(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString145()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString103()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString199()).HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString785()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString198()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool>(EncodedStringTable.GetCachedString881()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString786()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString196()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString787()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString788()).IsRequired().HasMaxLength(20).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString145());
        entity.HasIndex(EncodedStringTable.GetCachedString55());
        entity.HasIndex(EncodedStringTable.GetCachedString103());
        entity.HasIndex(EncodedStringTable.GetCachedString99());
        entity.ToTable(EncodedStringTable.GetCachedString87());
    }

    /// <summary>
    /// Principal for 173 through key 103. It owns no foreign keys, so it has no second-pass call,
    /// and ConfigureEntity47 declares its collection 87 of 173 rows. Deleting one of its rows
    /// cascades to those 173 rows.
    /// </summary>
    private static void ConfigureEntity03(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString103()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString103());
        entity.ToTable(EncodedStringTable.GetCachedString72());
    }

    /// <summary>
    /// Key 971 has no ValueGeneratedOnAdd, so callers must supply it on insert; it is limited to
    /// 100 characters. 972 is required, up to 500 characters. No relationship in this file
    /// references this entity.
    /// </summary>
    private static void ConfigureEntity04(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString971()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString972()).IsRequired().HasMaxLength(500).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString971());
        entity.ToTable(EncodedStringTable.GetCachedString203());
    }

    /// <summary>
    /// The only entity here with an int key (883) generated on add. 891 is its one nullable
    /// DateTime. No relationship in this file uses this entity.
    /// </summary>
    private static void ConfigureEntity05(EntityTypeBuilder entity)
    {
        entity.Property<int>(EncodedStringTable.GetCachedString883()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString884()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString885()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString886()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString887()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString888()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString889()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString890()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime?>(EncodedStringTable.GetCachedString891()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString892()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.HasKey(EncodedStringTable.GetCachedString883());
        entity.ToTable(EncodedStringTable.GetCachedString73());
    }

    /// <summary>
    /// Dependent of 172 via 55 and of 179 via 99 (ConfigureEntity31); both keys are optional and
    /// both are indexed here. 894, 791 and 790 are required strings with no length limit.
    /// </summary>
    private static void ConfigureEntity06(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString893()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString894()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString791()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString790()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString792()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool>(EncodedStringTable.GetCachedString895()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString893());
        entity.HasIndex(EncodedStringTable.GetCachedString55());
        entity.HasIndex(EncodedStringTable.GetCachedString99());
        entity.ToTable(EncodedStringTable.GetCachedString88());
    }

    /// <summary>
    /// Has the same optional links to 172 and 179 as ConfigureEntity06, set in ConfigureEntity32.
    /// It also has a required 100-character 789 and a 897 capped at 15.
    /// </summary>
    private static void ConfigureEntity07(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString896()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString789()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString61()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString897()).HasMaxLength(15).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString896());
        entity.HasIndex(EncodedStringTable.GetCachedString55());
        entity.HasIndex(EncodedStringTable.GetCachedString99());
        entity.ToTable(EncodedStringTable.GetCachedString89());
    }

    /// <summary>
    /// Principal referenced through 157 by both views and by 191; it defines no foreign keys
    /// itself. 900 is a nullable int while 898 and 901 are not, so 900 alone may be absent.
    /// </summary>
    private static void ConfigureEntity08(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString157()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString898()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString899()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<int?>(EncodedStringTable.GetCachedString900()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<int>(EncodedStringTable.GetCachedString901()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString205()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString157());
        entity.ToTable(EncodedStringTable.GetCachedString74());
    }

    /// <summary>
    /// Key 99 is generated on add and is the foreign-key target named 99 on 172, 173, 176, 177, 190
    /// and 193. 110 is limited to 50 characters and has a unique index, so two 179 rows cannot
    /// share a 110 value.
    /// </summary>
    private static void ConfigureEntity09(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString99()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString779()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString902()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString903()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString110()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int?>(EncodedStringTable.GetCachedString782()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString99());
        entity.HasIndex(EncodedStringTable.GetCachedString110()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString75());
    }

    /// <summary>
    /// Maps the 180 entity to a view rather than a table. No key is declared, and the index on 157
    /// backs the navigation to 178 set in ConfigureEntity33.
    /// </summary>
    private static void ConfigureView01(EntityTypeBuilder entity)
    {
        entity.Property<double>(EncodedStringTable.GetCachedString768()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString709()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString767()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString157()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString766()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString883()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString765()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString160()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString114()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasIndex(EncodedStringTable.GetCachedString157());
        // A null table name removes the table mapping. ToView then names view 904 with a null
        // schema, so migrations do not create a table for this entity.
        entity.ToTable((string)null);
        entity.ToView(EncodedStringTable.GetCachedString904(), (string)null);
    }

    /// <summary>
    /// Dependent of 172 via optional 114 (Restrict) and of 191 via required 116 (Cascade), both
    /// indexed here. Deleting a 191 row removes its 181 rows. A 172 row referenced by any 181 row
    /// cannot be deleted until those rows are changed.
    /// </summary>
    private static void ConfigureEntity10(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString905()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        // 764 defaults to 0.0 in the database. Because 0.0 is also the CLR default for double, EF
        // leaves the column out of an insert when the value is 0.0 and the database default fills
        // it in; a nonzero value such as 2.5 is sent as given.
        entity.Property<double>(EncodedStringTable.GetCachedString764()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString234()).HasDefaultValue(0.0);
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString906()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString907()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString136()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString114()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString908()).HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString905());
        entity.HasIndex(EncodedStringTable.GetCachedString114());
        entity.HasIndex(EncodedStringTable.GetCachedString116());
        entity.ToTable(EncodedStringTable.GetCachedString95());
    }

    /// <summary>
    /// Principal of the 195 join entity through key 168. 118 is required and unique, so two rows
    /// cannot share a 118 value. 780 and 909 are required strings of 100 and 200 characters.
    /// </summary>
    private static void ConfigureEntity11(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString168()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString780()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString118()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString909()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString168());
        entity.HasIndex(EncodedStringTable.GetCachedString118()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString76());
    }

    /// <summary>
    /// Key 974 is a caller-supplied string of up to 10 characters, with no ValueGeneratedOnAdd. The
    /// four 100-character strings are all optional. Nothing else in this file refers to this
    /// entity.
    /// </summary>
    private static void ConfigureEntity12(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString974()).HasMaxLength(10).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString975()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString785()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString198()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString786()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString787()).HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString974());
        entity.ToTable(EncodedStringTable.GetCachedString215());
    }

    /// <summary>
    /// The most referenced entity in this file. It is the principal for its own links 228 and 125,
    /// for four foreign keys of 189, for View02's 140, and for join entities 91, 92 and 93. Its own
    /// foreign keys 123, 228, 125, 127 and 129 each have an index below.
    /// </summary>
    private static void ConfigureEntity13(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString140()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString123()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool>(EncodedStringTable.GetCachedString217()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString218()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString222()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString228()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString125()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString911()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString912()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString913()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString127()).HasColumnType(EncodedStringTable.GetCachedString197());
        // 129 is the required foreign key to 192 from ConfigureEntity35, so every row must point
        // at an existing 192 row.
        entity.Property<string>(EncodedStringTable.GetCachedString129()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool>(EncodedStringTable.GetCachedString226()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString223()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString225()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString914()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString140());
        entity.HasIndex(EncodedStringTable.GetCachedString123());
        entity.HasIndex(EncodedStringTable.GetCachedString228());
        entity.HasIndex(EncodedStringTable.GetCachedString125());
        entity.HasIndex(EncodedStringTable.GetCachedString127());
        entity.HasIndex(EncodedStringTable.GetCachedString129());
        entity.ToTable(EncodedStringTable.GetCachedString83());
    }

    /// <summary>
    /// Principal for 183's optional 123 link, with collection 83 declared in ConfigureEntity50. 59
    /// is required, limited to 100 characters and unique. 916 is the one nullable bool, so it can
    /// hold true, false or no value.
    /// </summary>
    private static void ConfigureEntity14(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString817()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString915()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool?>(EncodedStringTable.GetCachedString916()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString224()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString218()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString222()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<int>(EncodedStringTable.GetCachedString917()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool>(EncodedStringTable.GetCachedString226()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString223()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<bool>(EncodedStringTable.GetCachedString225()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.HasKey(EncodedStringTable.GetCachedString817());
        entity.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString77());
    }

    /// <summary>
    /// A view mapping like ConfigureView01, over view string 923 and with more columns. The indexes
    /// on 157 and 140 match the two navigations set in ConfigureEntity36.
    /// </summary>
    private static void ConfigureView02(EntityTypeBuilder entity)
    {
        entity.Property<double>(EncodedStringTable.GetCachedString768()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString709()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString767()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString157()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString766()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString883()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString918()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString919()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString765()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString920()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<double>(EncodedStringTable.GetCachedString921()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString140()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString922()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasIndex(EncodedStringTable.GetCachedString157());
        entity.HasIndex(EncodedStringTable.GetCachedString140());
        entity.ToTable((string)null);
        entity.ToView(EncodedStringTable.GetCachedString923(), (string)null);
    }

    /// <summary>
    /// Principal for 183's optional 127 link. 133 is required, limited to 50 characters and unique.
    /// </summary>
    private static void ConfigureEntity15(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString127()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString924()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString925()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString133()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString239()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString127());
        entity.HasIndex(EncodedStringTable.GetCachedString133()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString78());
    }

    /// <summary>
    /// Key 926 lacks ValueGeneratedOnAdd, so it must be set before insert. 927 and 928 are
    /// required. No relationship in this file involves this entity.
    /// </summary>
    private static void ConfigureEntity16(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString926()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString927()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString928()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString926());
        entity.ToTable(EncodedStringTable.GetCachedString79());
    }

    /// <summary>
    /// Principal of 190 through key 148. Its 59 is unique and limited to 50 characters, unlike the
    /// 100-character 59 on 184 and 192.
    /// </summary>
    private static void ConfigureEntity17(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString148()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString901()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString148());
        entity.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString80());
    }

    /// <summary>
    /// Dependent with six foreign keys: 219, 138, 140 and 112 point to 183, and 136 and the
    /// required 116 point to 191. Each has its own index below. Only the 116 link cascades, so
    /// deleting a 191 row removes its 189 rows. A 183 row still referenced by any of the four 183
    /// keys cannot be deleted.
    /// </summary>
    private static void ConfigureEntity18(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString929()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString930()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString219()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString136()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString762()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<double>(EncodedStringTable.GetCachedString910()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString140()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString116()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString112()).HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString929());
        entity.HasIndex(EncodedStringTable.GetCachedString219());
        entity.HasIndex(EncodedStringTable.GetCachedString136());
        entity.HasIndex(EncodedStringTable.GetCachedString138());
        entity.HasIndex(EncodedStringTable.GetCachedString140());
        entity.HasIndex(EncodedStringTable.GetCachedString116());
        entity.HasIndex(EncodedStringTable.GetCachedString112());
        entity.ToTable(EncodedStringTable.GetCachedString96());
    }

    /// <summary>
    /// Dependent of 172, 179 and 188 via 55, 99 and 148, all with Restrict. It is also a principal,
    /// for 191 through 160 and 114 and for join entities 91, 92 and 93. Because of Restrict, none
    /// of its three parents can be removed while one of its rows still references it.
    /// </summary>
    private static void ConfigureEntity19(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString848()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString55()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<int>(EncodedStringTable.GetCachedString931()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString932()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString933()).HasMaxLength(200).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString148()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString848());
        entity.HasIndex(EncodedStringTable.GetCachedString55());
        entity.HasIndex(EncodedStringTable.GetCachedString99());
        entity.HasIndex(EncodedStringTable.GetCachedString148());
        entity.ToTable(EncodedStringTable.GetCachedString90());
    }

    /// <summary>
    /// Dependent in ConfigureEntity39 with six foreign keys, and a principal for 181, 189 and the
    /// join entity 97. Beside its single-column indexes, the pair (156, 157) is unique. Inserting
    /// (A, X) twice therefore fails, while (A, X) and (B, X) both succeed.
    /// </summary>
    private static void ConfigureEntity20(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString865()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString152()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString154()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString934()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasMaxLength(1000).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString156()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString157()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<bool>(EncodedStringTable.GetCachedString935()).HasColumnType(EncodedStringTable.GetCachedString202());
        entity.Property<string>(EncodedStringTable.GetCachedString879()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString936()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<string>(EncodedStringTable.GetCachedString160()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString114()).IsRequired().HasMaxLength(50).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString163()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<double>(EncodedStringTable.GetCachedString937()).HasColumnType(EncodedStringTable.GetCachedString234());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString865());
        entity.HasIndex(EncodedStringTable.GetCachedString152());
        entity.HasIndex(EncodedStringTable.GetCachedString154());
        entity.HasIndex(EncodedStringTable.GetCachedString157());
        entity.HasIndex(EncodedStringTable.GetCachedString160());
        entity.HasIndex(EncodedStringTable.GetCachedString114());
        entity.HasIndex(EncodedStringTable.GetCachedString163());
        // 157 also has its own index above, because a lookup by 157 alone cannot seek on this
        // composite index, whose leading column is 156.
        entity.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString94());
    }

    /// <summary>
    /// Principal for 183's required 129 link, which uses Restrict, so a 192 row cannot be deleted
    /// while any 183 row references it. 938 is required and at most 10 characters.
    /// </summary>
    private static void ConfigureEntity21(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString129()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).IsRequired().HasMaxLength(255).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString938()).IsRequired().HasMaxLength(10).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString129());
        entity.ToTable(EncodedStringTable.GetCachedString81());
    }

    /// <summary>
    /// Holds key 54, which 172 refers to one-to-one in ConfigureEntity29. It depends on 179 via 99
    /// and on 194 via 58, both required and cascading. 56 is unique, while 58 has a plain index
    /// because many rows may share one 194 parent.
    /// </summary>
    private static void ConfigureEntity22(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString54()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString99()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString939()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString56()).IsRequired().HasMaxLength(100).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString58()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString940()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime?>(EncodedStringTable.GetCachedString941()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString54());
        entity.HasIndex(EncodedStringTable.GetCachedString99());
        entity.HasIndex(EncodedStringTable.GetCachedString56()).IsUnique();
        entity.HasIndex(EncodedStringTable.GetCachedString58());
        entity.ToTable(EncodedStringTable.GetCachedString84());
    }

    /// <summary>
    /// Principal for 193 through collection 84 and for join entity 195; deleting one of its rows
    /// cascades to both. 59 is required and unique.
    /// </summary>
    private static void ConfigureEntity23(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString58()).ValueGeneratedOnAdd().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString875()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString760()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString59()).IsRequired().HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<DateTime>(EncodedStringTable.GetCachedString880()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString58());
        entity.HasIndex(EncodedStringTable.GetCachedString59()).IsUnique();
        entity.ToTable(EncodedStringTable.GetCachedString82());
    }

    /// <summary>
    /// Join entity. The composite key (942, 112) lets each pair appear once, and its leading column
    /// 942 already serves lookups by 942, so only 112 gets an extra index. ConfigureEntity41 makes
    /// both columns foreign keys, to 183 and 190.
    /// </summary>
    private static void ConfigureEntity24(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString942()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString112()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString942(), EncodedStringTable.GetCachedString112());
        entity.HasIndex(EncodedStringTable.GetCachedString112());
        entity.ToTable(EncodedStringTable.GetCachedString91());
    }

    /// <summary>
    /// Same layout, with key (138, 120) and an index on 120. ConfigureEntity42 ties 138 to 190 and
    /// 120 to 183.
    /// </summary>
    private static void ConfigureEntity25(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString138()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString120()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());
        entity.HasIndex(EncodedStringTable.GetCachedString120());
        entity.ToTable(EncodedStringTable.GetCachedString92());
    }

    /// <summary>
    /// Same layout, with key (140, 131). ConfigureEntity43 ties 140 to 190 and 131 to 183.
    /// </summary>
    private static void ConfigureEntity26(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString140()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString131()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());
        entity.HasIndex(EncodedStringTable.GetCachedString131());
        entity.ToTable(EncodedStringTable.GetCachedString93());
    }

    /// <summary>
    /// Key (943, 150), where both columns reference 191 in ConfigureEntity44, so this entity links
    /// 191 rows to other 191 rows. A pair and its reverse, such as (A, B) and (B, A), are distinct
    /// keys and can both be stored.
    /// </summary>
    private static void ConfigureEntity27(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString943()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString150()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString943(), EncodedStringTable.GetCachedString150());
        entity.HasIndex(EncodedStringTable.GetCachedString150());
        entity.ToTable(EncodedStringTable.GetCachedString97());
    }

    /// <summary>
    /// Key (58, 168), linking 194 and 182. ToTable gives table string 85 with a null schema, so the
    /// context's default schema applies.
    /// </summary>
    private static void ConfigureEntity28(EntityTypeBuilder entity)
    {
        entity.Property<string>(EncodedStringTable.GetCachedString58()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.Property<string>(EncodedStringTable.GetCachedString168()).HasColumnType(EncodedStringTable.GetCachedString197());
        entity.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());
        entity.HasIndex(EncodedStringTable.GetCachedString168());
        entity.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
    }

    /// <summary>
    /// Gives 172 an optional link to 179 via 99, with collection 86 on 179. It also sets a
    /// one-to-one link to 193: HasForeignKey's first argument (172) puts the key 54 on this side,
    /// and WithOne(380) names the reference navigation on 193. Neither relationship sets OnDelete,
    /// so EF's default for optional relationships applies.
    /// </summary>
    private static void ConfigureEntity29(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString86()).HasForeignKey(EncodedStringTable.GetCachedString99());
        entity.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString379()).WithOne(EncodedStringTable.GetCachedString380()).HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());
        entity.Navigation(EncodedStringTable.GetCachedString378());
        entity.Navigation(EncodedStringTable.GetCachedString379());
    }

    /// <summary>
    /// All three links of 173 cascade, so deleting a 172, 174 or 179 row removes its 173 rows. Each
    /// principal receives a collection named 87, declared in the third pass on 172, 174 and 179.
    /// </summary>
    private static void ConfigureEntity30(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380()).WithMany(EncodedStringTable.GetCachedString87()).HasForeignKey(EncodedStringTable.GetCachedString55()).OnDelete(DeleteBehavior.Cascade);
        entity.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString783()).WithMany(EncodedStringTable.GetCachedString87()).HasForeignKey(EncodedStringTable.GetCachedString103()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString87()).HasForeignKey(EncodedStringTable.GetCachedString99()).OnDelete(DeleteBehavior.Cascade);
        entity.Navigation(EncodedStringTable.GetCachedString380());
        entity.Navigation(EncodedStringTable.GetCachedString783());
        entity.Navigation(EncodedStringTable.GetCachedString378());
    }

    /// <summary>
    /// 176's links to 172 and 179 are optional and set no OnDelete, so they use EF's default for
    /// optional relationships rather than cascading. Both principals expose collection 88.
    /// </summary>
    private static void ConfigureEntity31(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380()).WithMany(EncodedStringTable.GetCachedString88()).HasForeignKey(EncodedStringTable.GetCachedString55());
        entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString88()).HasForeignKey(EncodedStringTable.GetCachedString99());
        entity.Navigation(EncodedStringTable.GetCachedString380());
        entity.Navigation(EncodedStringTable.GetCachedString378());
    }

    /// <summary>
    /// Same as ConfigureEntity31, but for 177, with collection 89 on 172 and 179.
    /// </summary>
    private static void ConfigureEntity32(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString380()).WithMany(EncodedStringTable.GetCachedString89()).HasForeignKey(EncodedStringTable.GetCachedString55());
        entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany(EncodedStringTable.GetCachedString89()).HasForeignKey(EncodedStringTable.GetCachedString99());
        entity.Navigation(EncodedStringTable.GetCachedString380());
        entity.Navigation(EncodedStringTable.GetCachedString378());
    }

    /// <summary>
    /// Navigation from view entity 180 to 178 through 157. WithMany() leaves 178 without a
    /// collection for it.
    /// </summary>
    private static void ConfigureEntity33(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString157());
        entity.Navigation(EncodedStringTable.GetCachedString944());
    }

    /// <summary>
    /// 181 links to 172 via 114 with Restrict and no inverse. It links to 191 via the required 116
    /// with Cascade, and 191 gets collection 947.
    /// </summary>
    private static void ConfigureEntity34(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString945()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString114()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946()).WithMany(EncodedStringTable.GetCachedString947()).HasForeignKey(EncodedStringTable.GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.Navigation(EncodedStringTable.GetCachedString945());
        entity.Navigation(EncodedStringTable.GetCachedString946());
    }

    /// <summary>
    /// Five links from 183: to 184 (123, collection 83), twice to 183 itself (228 with no inverse,
    /// 125 with collection 949), to 186 (127), and the required link to 192 (129). Every link
    /// except the one to 186 uses Restrict. A 183 row still named by another row's 228 or 125
    /// therefore cannot be deleted until the referencing rows are cleared or deleted.
    /// </summary>
    private static void ConfigureEntity35(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString780()).WithMany(EncodedStringTable.GetCachedString83()).HasForeignKey(EncodedStringTable.GetCachedString123()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString977()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString228()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString948()).WithMany(EncodedStringTable.GetCachedString949()).HasForeignKey(EncodedStringTable.GetCachedString125()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString950()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString127());
        entity.HasOne(EncodedStringTable.GetCachedString192(), EncodedStringTable.GetCachedString922()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString129()).OnDelete(DeleteBehavior.Restrict).IsRequired();
        entity.Navigation(EncodedStringTable.GetCachedString780());
        entity.Navigation(EncodedStringTable.GetCachedString977());
        entity.Navigation(EncodedStringTable.GetCachedString948());
        entity.Navigation(EncodedStringTable.GetCachedString950());
        entity.Navigation(EncodedStringTable.GetCachedString922());
    }

    /// <summary>
    /// View 185 reads 178 through 157 and 183 through the required 140. Neither principal gets an
    /// inverse collection.
    /// </summary>
    private static void ConfigureEntity36(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString157());
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.Navigation(EncodedStringTable.GetCachedString944());
        entity.Navigation(EncodedStringTable.GetCachedString951());
    }

    /// <summary>
    /// Four of 189's links target 183 through different keys. Each one has its own navigation (976,
    /// 953, 951, 957), and where an inverse exists it is also distinct (954, 955, 958), so EF can
    /// tell the relationships apart. Only the required 116 link to 191 cascades.
    /// </summary>
    private static void ConfigureEntity37(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString976()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString219()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString952()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString136());
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953()).WithMany(EncodedStringTable.GetCachedString954()).HasForeignKey(EncodedStringTable.GetCachedString138()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString951()).WithMany(EncodedStringTable.GetCachedString955()).HasForeignKey(EncodedStringTable.GetCachedString140()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString946()).WithMany(EncodedStringTable.GetCachedString956()).HasForeignKey(EncodedStringTable.GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString957()).WithMany(EncodedStringTable.GetCachedString958()).HasForeignKey(EncodedStringTable.GetCachedString112()).OnDelete(DeleteBehavior.Restrict);
        entity.Navigation(EncodedStringTable.GetCachedString976());
        entity.Navigation(EncodedStringTable.GetCachedString952());
        entity.Navigation(EncodedStringTable.GetCachedString953());
        entity.Navigation(EncodedStringTable.GetCachedString951());
        entity.Navigation(EncodedStringTable.GetCachedString946());
        entity.Navigation(EncodedStringTable.GetCachedString957());
    }

    /// <summary>
    /// 190's three links all use inverse 960, once on each of 172, 179 and 188. The name can repeat
    /// because each copy sits on a different principal. Restrict on every link means none of those
    /// parents can be deleted while a 190 row points at it.
    /// </summary>
    private static void ConfigureEntity38(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString959()).WithMany(EncodedStringTable.GetCachedString960()).HasForeignKey(EncodedStringTable.GetCachedString55()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString962()).WithMany(EncodedStringTable.GetCachedString960()).HasForeignKey(EncodedStringTable.GetCachedString99()).OnDelete(DeleteBehavior.Restrict);
        entity.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetCachedString963()).WithMany(EncodedStringTable.GetCachedString960()).HasForeignKey(EncodedStringTable.GetCachedString148()).OnDelete(DeleteBehavior.Restrict);
        entity.Navigation(EncodedStringTable.GetCachedString962());
        entity.Navigation(EncodedStringTable.GetCachedString959());
        entity.Navigation(EncodedStringTable.GetCachedString963());
    }

    /// <summary>
    /// 191 links twice to 173 (154, 163) and twice to 190 (160, 114), so each pair needs separate
    /// navigations (965 and 969, 966 and 945). For 190 the pair also needs separate inverses, 967
    /// and 968. The links to 172 and 178 are required and cascade, so deleting either parent
    /// removes its 191 rows, which in turn cascades to their 181 and 189 rows.
    /// </summary>
    private static void ConfigureEntity39(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString964()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString152()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString965()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString154());
        entity.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString944()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString157()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString966()).WithMany(EncodedStringTable.GetCachedString967()).HasForeignKey(EncodedStringTable.GetCachedString160()).OnDelete(DeleteBehavior.Restrict).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString945()).WithMany(EncodedStringTable.GetCachedString968()).HasForeignKey(EncodedStringTable.GetCachedString114()).OnDelete(DeleteBehavior.Restrict).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString969()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString163());
        entity.Navigation(EncodedStringTable.GetCachedString964());
        entity.Navigation(EncodedStringTable.GetCachedString965());
        entity.Navigation(EncodedStringTable.GetCachedString944());
        entity.Navigation(EncodedStringTable.GetCachedString966());
        entity.Navigation(EncodedStringTable.GetCachedString945());
        entity.Navigation(EncodedStringTable.GetCachedString969());
    }

    /// <summary>
    /// 193 depends on 179 via 99 and on 194 via 58, both required and cascading. 194 gets
    /// collection 84, and 179 gets no inverse here.
    /// </summary>
    private static void ConfigureEntity40(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString378()).WithMany().HasForeignKey(EncodedStringTable.GetCachedString99()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57()).WithMany(EncodedStringTable.GetCachedString84()).HasForeignKey(EncodedStringTable.GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.Navigation(EncodedStringTable.GetCachedString378());
        entity.Navigation(EncodedStringTable.GetCachedString57());
    }

    /// <summary>
    /// HasOne with a null navigation, plus WithMany() with none, leaves join entity 91 invisible
    /// from both sides. Both foreign keys are required and cascade, so deleting either the 183 row
    /// or the 190 row removes the pair.
    /// </summary>
    private static void ConfigureEntity41(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString183(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString942()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString190(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString112()).OnDelete(DeleteBehavior.Cascade).IsRequired();
    }

    /// <summary>
    /// Same pattern for 92, with 138 pointing to 190 and 120 pointing to 183, both cascading.
    /// </summary>
    private static void ConfigureEntity42(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString190(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString138()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString183(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString120()).OnDelete(DeleteBehavior.Cascade).IsRequired();
    }

    /// <summary>
    /// Same pattern for 93, with 140 pointing to 190 and 131 pointing to 183, both cascading.
    /// </summary>
    private static void ConfigureEntity43(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString190(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString183(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString131()).OnDelete(DeleteBehavior.Cascade).IsRequired();
    }

    /// <summary>
    /// Both halves of 97's key point at 191, and both use Restrict. A 191 row named on either side
    /// of any pair cannot be deleted until those pairs are removed.
    /// </summary>
    private static void ConfigureEntity44(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString191(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString150()).OnDelete(DeleteBehavior.Restrict).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString191(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString943()).OnDelete(DeleteBehavior.Restrict).IsRequired();
    }

    /// <summary>
    /// 195 pairs 182 via 168 with 194 via 58, and both links cascade.
    /// </summary>
    private static void ConfigureEntity45(EntityTypeBuilder entity)
    {
        entity.HasOne(EncodedStringTable.GetCachedString182(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString168()).OnDelete(DeleteBehavior.Cascade).IsRequired();
        entity.HasOne(EncodedStringTable.GetCachedString194(), null).WithMany().HasForeignKey(EncodedStringTable.GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
    }

    /// <summary>
    /// Third-pass navigations on 172: collections 87, 88 and 89, filled from 173, 176 and 177, and
    /// collection 960, filled from 190.
    /// </summary>
    private static void ConfigureEntity46(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString87());
        entity.Navigation(EncodedStringTable.GetCachedString88());
        entity.Navigation(EncodedStringTable.GetCachedString89());
        entity.Navigation(EncodedStringTable.GetCachedString960());
    }

    /// <summary>
    /// 174's only navigation: the 87 collection of 173 rows from ConfigureEntity30.
    /// </summary>
    private static void ConfigureEntity47(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString87());
    }

    /// <summary>
    /// 179 is the principal for the most collections: 86 (172), 87 (173), 88 (176), 89 (177) and
    /// 960 (190).
    /// </summary>
    private static void ConfigureEntity48(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString86());
        entity.Navigation(EncodedStringTable.GetCachedString87());
        entity.Navigation(EncodedStringTable.GetCachedString88());
        entity.Navigation(EncodedStringTable.GetCachedString89());
        entity.Navigation(EncodedStringTable.GetCachedString960());
    }

    /// <summary>
    /// Inverse collections on 183: 949 for its own 125 link, and 954, 955 and 958 for 189's 138,
    /// 140 and 112 links.
    /// </summary>
    private static void ConfigureEntity49(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString949());
        entity.Navigation(EncodedStringTable.GetCachedString954());
        entity.Navigation(EncodedStringTable.GetCachedString955());
        entity.Navigation(EncodedStringTable.GetCachedString958());
    }

    /// <summary>
    /// 184's collection 83 of 183 rows, the inverse of 183's 123 link.
    /// </summary>
    private static void ConfigureEntity50(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString83());
    }

    /// <summary>
    /// 188's collection 960 of 190 rows, the inverse of 190's 148 link.
    /// </summary>
    private static void ConfigureEntity51(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString960());
    }

    /// <summary>
    /// 190 holds two collections of 191 rows: 967 through 160 and 968 through 114.
    /// </summary>
    private static void ConfigureEntity52(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString967());
        entity.Navigation(EncodedStringTable.GetCachedString968());
    }

    /// <summary>
    /// 191's collections: 947 of 181 rows and 956 of 189 rows, each through that dependent's 116.
    /// </summary>
    private static void ConfigureEntity53(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString947());
        entity.Navigation(EncodedStringTable.GetCachedString956());
    }

    /// <summary>
    /// The reference navigation 380 on 193 is the inverse of the one-to-one link with 172. Because
    /// 54 is unique on 172, each 193 row sees at most one 172 row.
    /// </summary>
    private static void ConfigureEntity54(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString380());
    }

    /// <summary>
    /// 194's collection 84 of 193 rows, through 193's required 58.
    /// </summary>
    private static void ConfigureEntity55(EntityTypeBuilder entity)
    {
        entity.Navigation(EncodedStringTable.GetCachedString84());
    }
}
