/*
 * Builds Entity Framework Core model metadata through the string-based EntityTypeBuilder API.
 * Every property, navigation, type and table name comes from the cached-string accessors imported
 * statically from Data.EncodedStringTable. Each method takes the builder for one entity type and
 * adds one of three things: scalar columns with a key, indexes and a table mapping; relationships
 * with their foreign keys and delete behavior; or declarations of navigations those relationships
 * created. The methods keep no state of their own and are linked only through the model their
 * builders share. Navigation looks up an existing navigation by name, so a relationship that
 * creates a navigation must be configured on the model before any method that declares it runs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using static Data.EncodedStringTable;

#nullable disable

namespace Migrations
{
    public partial class AddChartOfAccounts : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Maps an entity with a one-column string key, a required string column kept distinct
            /// by a unique index, and three further string or DateTime columns. Every column gets
            /// the type name returned by GetCachedString197.
            /// </summary>
            internal void ConfigureUniqueCodeTable2(EntityTypeBuilder entity)
            {
                // With ValueGeneratedOnAdd, a key still null when the entity is added gets a
                // generated value; a value set by the caller is kept.
                entity.Property<string>(GetCachedString58()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                // DateTime is a non-nullable value type, so this column is required by convention
                // without IsRequired, and so is the other DateTime column below.
                entity.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                // With nullable reference types disabled and no IsRequired, this string column
                // accepts null.
                entity.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                // IsRequired makes this column non-nullable, so every row carries a value for the
                // unique index below to compare.
                entity.Property<string>(GetCachedString59()).IsRequired().HasColumnType(GetCachedString197());
                entity.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                entity.HasKey(GetCachedString58());
                // The unique index rejects duplicates: if two rows carry the same string here, the
                // second insert fails at the database.
                entity.HasIndex(GetCachedString59()).IsUnique();
                // The one-argument ToTable maps to the named table in the default schema.
                entity.ToTable(GetCachedString82());
            }

            /// <summary>
            /// Maps a table whose primary key is a pair of string columns, in the order given.
            /// ConfigureRestrictPairRelations declares the same two property names as required,
            /// cascading foreign keys to the types named by GetCachedString183 and
            /// GetCachedString190, with no navigations on either side.
            /// </summary>
            internal void ConfigureCompositeKeyTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(GetCachedString942()).HasColumnType(GetCachedString197());
                entity.Property<string>(GetCachedString112()).HasColumnType(GetCachedString197());
                entity.HasKey(GetCachedString942(), GetCachedString112());
                // The composite key's index already serves lookups on its leading column, so only
                // the second column gets its own index: with key (A, B), a search by A uses the
                // key and a search by B alone uses this index.
                entity.HasIndex(GetCachedString112());
                entity.ToTable(GetCachedString91());
            }

            /// <summary>
            /// Same shape as ConfigureCompositeKeyTable with its own column pair.
            /// ConfigureRestrictKeyPairRelations ties the first column to the type named by
            /// GetCachedString190 and the second to GetCachedString183, both required and
            /// cascading.
            /// </summary>
            internal void ConfigureCompositeKeyIndexTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                entity.Property<string>(GetCachedString120()).HasColumnType(GetCachedString197());
                entity.HasKey(GetCachedString138(), GetCachedString120());
                entity.HasIndex(GetCachedString120());
                entity.ToTable(GetCachedString92());
            }

            /// <summary>
            /// Same shape again. ConfigureRestrictCodePairRelations ties the first key column to
            /// the type named by GetCachedString190 and the second to GetCachedString183, both
            /// required and cascading.
            /// </summary>
            internal void ConfigureKeyPairTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(GetCachedString140()).HasColumnType(GetCachedString197());
                entity.Property<string>(GetCachedString131()).HasColumnType(GetCachedString197());
                entity.HasKey(GetCachedString140(), GetCachedString131());
                entity.HasIndex(GetCachedString131());
                entity.ToTable(GetCachedString93());
            }

            /// <summary>
            /// Same shape. ConfigureRestrictSelfPairRelations points both key columns at the type
            /// named by GetCachedString191, with Restrict delete behavior.
            /// </summary>
            internal void ConfigureKeyPairIndexTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(GetCachedString943()).HasColumnType(GetCachedString197());
                entity.Property<string>(GetCachedString150()).HasColumnType(GetCachedString197());
                entity.HasKey(GetCachedString943(), GetCachedString150());
                entity.HasIndex(GetCachedString150());
                entity.ToTable(GetCachedString97());
            }

            /// <summary>
            /// Composite key of the columns named by GetCachedString58 and GetCachedString168.
            /// ConfigureRestrictIndexPairRelations ties them to the types named by
            /// GetCachedString194 and GetCachedString182, both required and cascading.
            /// </summary>
            internal void ConfigureSchemalessKeyTable(EntityTypeBuilder entity)
            {
                entity.Property<string>(GetCachedString58()).HasColumnType(GetCachedString197());
                entity.Property<string>(GetCachedString168()).HasColumnType(GetCachedString197());
                entity.HasKey(GetCachedString58(), GetCachedString168());
                entity.HasIndex(GetCachedString168());
                // Passing null as the schema argument keeps the table in the default schema, the
                // same result as the one-argument ToTable in the other table methods.
                entity.ToTable(GetCachedString85(), (string)null);
            }

            /// <summary>
            /// Adds one many-to-one and one one-to-one relationship. Neither calls OnDelete or
            /// IsRequired, so EF conventions decide their delete behavior and optionality.
            /// </summary>
            internal void ConfigureNavigationPairs(EntityTypeBuilder entity)
            {
                // Among these methods, only this relationship gives the type named by
                // GetCachedString179 the collection named by GetCachedString86, which
                // ConfigureAllCollectionNavigations later declares.
                entity.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString86()).HasForeignKey(GetCachedString99());
                // In a one-to-one, EF cannot tell the dependent side from the shape, so
                // HasForeignKey names the dependent type first and then its key property: here the
                // type named by GetCachedString172 holds the foreign key.
                entity.HasOne(GetCachedString193(), GetCachedString379()).WithOne(GetCachedString380()).HasForeignKey(GetCachedString172(), GetCachedString54());
                // These Navigation calls must follow the HasOne calls, because Navigation only
                // finds navigations that already exist.
                entity.Navigation(GetCachedString378());
                entity.Navigation(GetCachedString379());
            }

            /// <summary>
            /// All three relationships cascade, so deleting any of their principals also deletes
            /// every row here that references it. Each principal type (GetCachedString172, 174 and
            /// 179) gets an inverse collection under the same name, GetCachedString87. Only the
            /// second relationship is required.
            /// </summary>
            internal void ConfigureRestrictDeleteRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString55()).OnDelete(DeleteBehavior.Cascade);
                entity.HasOne(GetCachedString174(), GetCachedString783()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString103()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Cascade);
                entity.Navigation(GetCachedString380());
                entity.Navigation(GetCachedString783());
                entity.Navigation(GetCachedString378());
            }

            /// <summary>
            /// One required, cascading relationship to the type named by GetCachedString191 through
            /// the key named by GetCachedString116. The same navigation and key names recur with
            /// other inverse collections in ConfigureDualParentRelations and
            /// ConfigureTransactionRelations.
            /// </summary>
            internal void ConfigureRequiredRelation(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString236()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.Navigation(GetCachedString946());
            }

            /// <summary>
            /// Two optional relationships without OnDelete, so the convention delete behavior for
            /// optional relationships applies. The principals named by GetCachedString172 and 179
            /// each gain the collection named by GetCachedString88.
            /// </summary>
            internal void ConfigureOptionalPairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString88()).HasForeignKey(GetCachedString55());
                entity.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString88()).HasForeignKey(GetCachedString99());
                entity.Navigation(GetCachedString380());
                entity.Navigation(GetCachedString378());
            }

            /// <summary>
            /// Same shape as ConfigureOptionalPairRelations, except the inverse collections are
            /// named by GetCachedString89.
            /// </summary>
            internal void ConfigureLinkedPairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString89()).HasForeignKey(GetCachedString55());
                entity.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString89()).HasForeignKey(GetCachedString99());
                entity.Navigation(GetCachedString380());
                entity.Navigation(GetCachedString378());
            }

            /// <summary>
            /// Both relationships use Restrict: a principal still referenced by rows here cannot be
            /// deleted until those rows are removed or repointed. The first relationship is
            /// required and has the inverse collection named by GetCachedString250.
            /// </summary>
            internal void ConfigureCascadeRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString269(), GetCachedString1004()).WithMany(GetCachedString250()).HasForeignKey(GetCachedString255()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                // Passing null to WithMany leaves the principal without a collection back to these
                // rows; without IsRequired, this foreign key may be null.
                entity.HasOne(GetCachedString268(), GetCachedString1005()).WithMany((string)null).HasForeignKey(GetCachedString257()).OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(GetCachedString1004());
                entity.Navigation(GetCachedString1005());
            }

            /// <summary>
            /// Two optional Restrict relationships with no inverse collections, so only this side
            /// can navigate, and either foreign key may be left null.
            /// </summary>
            internal void ConfigureUnlinkedRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString181(), GetCachedString1006()).WithMany((string)null).HasForeignKey(GetCachedString259()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString191(), GetCachedString1007()).WithMany((string)null).HasForeignKey(GetCachedString261()).OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(GetCachedString1006());
                entity.Navigation(GetCachedString1007());
            }

            /// <summary>
            /// Delete behavior differs per parent. Suppose a row references X (type named by
            /// GetCachedString268) and Y (type named by GetCachedString270): deleting Y deletes the
            /// row through the cascade, while deleting X first fails under Restrict. The same holds
            /// for the optional parent named by GetCachedString190.
            /// </summary>
            internal void ConfigureMultiParentRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString268(), GetCachedString1008()).WithMany(GetCachedString251()).HasForeignKey(GetCachedString263()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.HasOne(GetCachedString270(), GetCachedString1009()).WithMany(GetCachedString1010()).HasForeignKey(GetCachedString265()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString190(), GetCachedString377()).WithMany((string)null).HasForeignKey(GetCachedString267()).OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(GetCachedString1008());
                entity.Navigation(GetCachedString1009());
                entity.Navigation(GetCachedString377());
            }

            /// <summary>
            /// A single optional relationship with no inverse collection and no OnDelete, so the
            /// convention default applies.
            /// </summary>
            internal void ConfigureSingleRelation(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString178(), GetCachedString944()).WithMany((string)null).HasForeignKey(GetCachedString157());
                entity.Navigation(GetCachedString944());
            }

            /// <summary>
            /// Deleting the principal named by GetCachedString172 is blocked while it is
            /// referenced. Deleting the required principal named by GetCachedString191 removes
            /// these rows, which also appear in its collection named by GetCachedString947.
            /// </summary>
            internal void ConfigureDualParentRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString172(), GetCachedString945()).WithMany((string)null).HasForeignKey(GetCachedString114()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString947()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.Navigation(GetCachedString945());
                entity.Navigation(GetCachedString946());
            }

            /// <summary>
            /// Two of these relationships target the same type, named by GetCachedString183. EF
            /// keeps them apart by their distinct navigation and foreign-key names, and only the
            /// second has an inverse collection. The relationship with no OnDelete falls back to
            /// the convention, and only the last one is required.
            /// </summary>
            internal void ConfigureAccountRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString184(), GetCachedString780()).WithMany(GetCachedString83()).HasForeignKey(GetCachedString123()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString183(), GetCachedString977()).WithMany((string)null).HasForeignKey(GetCachedString228()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString183(), GetCachedString948()).WithMany(GetCachedString949()).HasForeignKey(GetCachedString125()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString186(), GetCachedString950()).WithMany((string)null).HasForeignKey(GetCachedString127());
                entity.HasOne(GetCachedString192(), GetCachedString922()).WithMany((string)null).HasForeignKey(GetCachedString129()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.Navigation(GetCachedString780());
                entity.Navigation(GetCachedString977());
                entity.Navigation(GetCachedString948());
                entity.Navigation(GetCachedString950());
                entity.Navigation(GetCachedString922());
            }

            /// <summary>
            /// The first relationship repeats ConfigureSingleRelation. The second is required and
            /// cascading, through the property named by GetCachedString140, which is also the first
            /// key column in ConfigureKeyPairTable.
            /// </summary>
            internal void ConfigureLinkedSingleRelation(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString178(), GetCachedString944()).WithMany((string)null).HasForeignKey(GetCachedString157());
                entity.HasOne(GetCachedString183(), GetCachedString951()).WithMany((string)null).HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.Navigation(GetCachedString944());
                entity.Navigation(GetCachedString951());
            }

            /// <summary>
            /// The same relationship as the fourth in ConfigureAccountRelations, but required and
            /// cascading, so deleting the principal removes the rows referencing it.
            /// </summary>
            internal void ConfigureRequiredSingleRelation(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString186(), GetCachedString950()).WithMany((string)null).HasForeignKey(GetCachedString127()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.Navigation(GetCachedString950());
            }

            /// <summary>
            /// Four of the six relationships target the type named by GetCachedString183, through
            /// different foreign keys, and all use Restrict. Only the relationship through
            /// GetCachedString116 is required and cascading. So deleting its principal removes
            /// these rows, while a referenced principal of the other type cannot be deleted.
            /// </summary>
            internal void ConfigureTransactionRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString183(), GetCachedString976()).WithMany((string)null).HasForeignKey(GetCachedString219()).OnDelete(DeleteBehavior.Restrict);
                // No OnDelete here, so this optional relationship uses the convention default.
                entity.HasOne(GetCachedString191(), GetCachedString952()).WithMany((string)null).HasForeignKey(GetCachedString136());
                entity.HasOne(GetCachedString183(), GetCachedString953()).WithMany(GetCachedString954()).HasForeignKey(GetCachedString138()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString183(), GetCachedString951()).WithMany(GetCachedString955()).HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString956()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString183(), GetCachedString957()).WithMany(GetCachedString958()).HasForeignKey(GetCachedString112()).OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(GetCachedString976());
                entity.Navigation(GetCachedString952());
                entity.Navigation(GetCachedString953());
                entity.Navigation(GetCachedString951());
                entity.Navigation(GetCachedString946());
                entity.Navigation(GetCachedString957());
            }

            /// <summary>
            /// Three optional Restrict relationships to three principal types, each given an
            /// inverse collection under the same name, GetCachedString960. The Navigation calls may
            /// come in any order, provided they follow the HasOne calls.
            /// </summary>
            internal void ConfigureSharedParentRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString172(), GetCachedString959()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString55()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString179(), GetCachedString962()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(GetCachedString188(), GetCachedString963()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString148()).OnDelete(DeleteBehavior.Restrict);
                entity.Navigation(GetCachedString962());
                entity.Navigation(GetCachedString959());
                entity.Navigation(GetCachedString963());
            }

            /// <summary>
            /// Two required relationships cascade: those to the types named by GetCachedString172
            /// and 178. Two required Restrict relationships target the type named by
            /// GetCachedString190 with distinct collections, which ConfigureSplitNavigations
            /// declares. The two optional relationships to GetCachedString173 have neither an
            /// inverse collection nor OnDelete.
            /// </summary>
            internal void ConfigureLineItemRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString172(), GetCachedString964()).WithMany((string)null).HasForeignKey(GetCachedString152()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString173(), GetCachedString965()).WithMany((string)null).HasForeignKey(GetCachedString154());
                entity.HasOne(GetCachedString178(), GetCachedString944()).WithMany((string)null).HasForeignKey(GetCachedString157()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString190(), GetCachedString966()).WithMany(GetCachedString967()).HasForeignKey(GetCachedString160()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.HasOne(GetCachedString190(), GetCachedString945()).WithMany(GetCachedString968()).HasForeignKey(GetCachedString114()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.HasOne(GetCachedString173(), GetCachedString969()).WithMany((string)null).HasForeignKey(GetCachedString163());
                entity.Navigation(GetCachedString964());
                entity.Navigation(GetCachedString965());
                entity.Navigation(GetCachedString944());
                entity.Navigation(GetCachedString966());
                entity.Navigation(GetCachedString945());
                entity.Navigation(GetCachedString969());
            }

            /// <summary>
            /// Both relationships are required and cascading. Only the one through
            /// GetCachedString58 has an inverse collection, named by GetCachedString84, which
            /// ConfigureChildNavigation declares.
            /// </summary>
            internal void ConfigureHeaderRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString179(), GetCachedString378()).WithMany((string)null).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString194(), GetCachedString57()).WithMany(GetCachedString84()).HasForeignKey(GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.Navigation(GetCachedString378());
                entity.Navigation(GetCachedString57());
            }

            /// <summary>
            /// Passing null navigation names on both ends creates only the foreign-key constraint,
            /// with no navigation on either type. Both keys cascade, so a row linking a and b
            /// disappears when either a or b is deleted.
            /// </summary>
            internal void ConfigureRestrictPairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString183(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString942()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString190(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString112()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Same shape, tying the property named by GetCachedString138 to GetCachedString190 and
            /// GetCachedString120 to GetCachedString183.
            /// </summary>
            internal void ConfigureRestrictKeyPairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString190(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString138()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString183(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString120()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Same shape, tying GetCachedString140 to GetCachedString190 and GetCachedString131 to
            /// GetCachedString183.
            /// </summary>
            internal void ConfigureRestrictCodePairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString190(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString183(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString131()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// Both foreign keys target the same principal type and use Restrict. A row holding (x,
            /// y) therefore blocks deleting both x and y until the row is removed.
            /// </summary>
            internal void ConfigureRestrictSelfPairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString191(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString150()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.HasOne(GetCachedString191(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString943()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            }

            /// <summary>
            /// Same shape, tying GetCachedString168 to GetCachedString182 and GetCachedString58 to
            /// GetCachedString194, both cascading.
            /// </summary>
            internal void ConfigureRestrictIndexPairRelations(EntityTypeBuilder entity)
            {
                entity.HasOne(GetCachedString182(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString168()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(GetCachedString194(), (string)null).WithMany((string)null).HasForeignKey(GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            }

            /// <summary>
            /// These four names are exactly the collections that relationships above give the type
            /// named by GetCachedString172. Navigation fails for any name the builder's type does
            /// not yet have.
            /// </summary>
            internal void ConfigureCollectionNavigations(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString87());
                entity.Navigation(GetCachedString88());
                entity.Navigation(GetCachedString89());
                entity.Navigation(GetCachedString960());
            }

            /// <summary>
            /// GetCachedString87 is the only collection these methods give the type named by
            /// GetCachedString174.
            /// </summary>
            internal void ConfigureLinesNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString87());
            }

            /// <summary>
            /// Declares the five collections that relationships above give the type named by
            /// GetCachedString179, including GetCachedString86, created only in
            /// ConfigureNavigationPairs.
            /// </summary>
            internal void ConfigureAllCollectionNavigations(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString86());
                entity.Navigation(GetCachedString87());
                entity.Navigation(GetCachedString88());
                entity.Navigation(GetCachedString89());
                entity.Navigation(GetCachedString960());
            }

            /// <summary>
            /// The collection is created by WithMany on the type named by GetCachedString268 in
            /// ConfigureMultiParentRelations.
            /// </summary>
            internal void ConfigureDetailsNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString251());
            }

            /// <summary>
            /// The collection is created by the required relationship in ConfigureCascadeRelations.
            /// </summary>
            internal void ConfigurePagesNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString250());
            }

            /// <summary>
            /// The collection is created by the cascading relationship to the type named by
            /// GetCachedString270 in ConfigureMultiParentRelations.
            /// </summary>
            internal void ConfigureItemsNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString1010());
            }

            /// <summary>
            /// These collections are created on the type named by GetCachedString183 by
            /// ConfigureAccountRelations and ConfigureTransactionRelations.
            /// </summary>
            internal void ConfigureJournalNavigations(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString949());
                entity.Navigation(GetCachedString954());
                entity.Navigation(GetCachedString955());
                entity.Navigation(GetCachedString958());
            }

            /// <summary>
            /// The collection is created on the type named by GetCachedString184 in
            /// ConfigureAccountRelations.
            /// </summary>
            internal void ConfigureEntriesNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString83());
            }

            /// <summary>
            /// ConfigureSharedParentRelations also gives this collection name to the type named by
            /// GetCachedString188. The other two types that receive it are covered by
            /// ConfigureCollectionNavigations and ConfigureAllCollectionNavigations.
            /// </summary>
            internal void ConfigureLedgerNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString960());
            }

            /// <summary>
            /// Both collections are created on the type named by GetCachedString190 by the required
            /// Restrict relationships in ConfigureLineItemRelations.
            /// </summary>
            internal void ConfigureSplitNavigations(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString967());
                entity.Navigation(GetCachedString968());
            }

            /// <summary>
            /// These three collections come from ConfigureRequiredRelation,
            /// ConfigureDualParentRelations and ConfigureTransactionRelations.
            /// </summary>
            internal void ConfigureAccountNavigations(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString236());
                entity.Navigation(GetCachedString947());
                entity.Navigation(GetCachedString956());
            }

            /// <summary>
            /// GetCachedString380 names both the inverse created by WithOne in
            /// ConfigureNavigationPairs and the reference used by several HasOne calls; Navigation
            /// configures whichever one exists on the builder's type.
            /// </summary>
            internal void ConfigureParentNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString380());
            }

            /// <summary>
            /// The collection is created on the type named by GetCachedString194 in
            /// ConfigureHeaderRelations.
            /// </summary>
            internal void ConfigureChildNavigation(EntityTypeBuilder entity)
            {
                entity.Navigation(GetCachedString84());
            }
        }
    }
}
