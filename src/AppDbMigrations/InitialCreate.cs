using System;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace AppDbMigrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped one at a time in this fixed order. Under SQLite with foreign keys
            // enforced, dropping a table that other rows still point at can fail. So keep the
            // order if tables are added or reordered, and make sure dependent tables come before
            // the tables they reference. Every table that the initial migration creates must
            // appear here exactly once, or rolling back leaves it behind.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString73(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString88(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString89(), schema: null);
            // This name is passed again to modelBuilder.Entity below for a composite-key table, so
            // the same string must stay in both places.
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString91(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString95(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString92(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString93(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString79(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString96(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString97(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString85(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString83(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString94(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString76(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString77(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString78(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString81(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString74(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString90(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString87(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString80(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString86(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString72(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString84(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString75(), schema: null);
            migrationBuilder.DropTable(EncodedStringTable.GetCachedString82(), schema: null);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // This model-level annotation is set before any entity is configured. It is not tied
            // to any single table.
            modelBuilder.HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            // The configure delegate is created on first use and cached in the static field, so
            // later builds of the model reuse the same instance. Each Entity call with a name adds
            // to the configuration of that one named entity and never creates a duplicate.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ColumnDefinitions.ConfigureEntity1 ?? (ColumnDefinitions.ConfigureEntity1 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCoreTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ColumnDefinitions.ConfigureEntity2 ?? (ColumnDefinitions.ConfigureEntity2 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureExtendedTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), ColumnDefinitions.ConfigureEntity3 ?? (ColumnDefinitions.ConfigureEntity3 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureShortTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), ColumnDefinitions.ConfigureEntity4 ?? (ColumnDefinitions.ConfigureEntity4 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNumericTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), ColumnDefinitions.ConfigureEntity5 ?? (ColumnDefinitions.ConfigureEntity5 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureIndexedTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), ColumnDefinitions.ConfigureEntity6 ?? (ColumnDefinitions.ConfigureEntity6 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureLookupTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), ColumnDefinitions.ConfigureEntity7 ?? (ColumnDefinitions.ConfigureEntity7 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureFlagTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), ColumnDefinitions.ConfigureEntity8 ?? (ColumnDefinitions.ConfigureEntity8 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureUniqueCodeTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), ColumnDefinitions.ConfigureEntity9 ?? (ColumnDefinitions.ConfigureEntity9 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureViewTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), ColumnDefinitions.ConfigureEntity10 ?? (ColumnDefinitions.ConfigureEntity10 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureRecordsWithDefaults)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), ColumnDefinitions.ConfigureEntity11 ?? (ColumnDefinitions.ConfigureEntity11 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureUniqueCodes)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ColumnDefinitions.ConfigureEntity12 ?? (ColumnDefinitions.ConfigureEntity12 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureIndexedRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), ColumnDefinitions.ConfigureEntity13 ?? (ColumnDefinitions.ConfigureEntity13 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNullableFlagRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), ColumnDefinitions.ConfigureEntity14 ?? (ColumnDefinitions.ConfigureEntity14 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDatabaseView)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), ColumnDefinitions.ConfigureEntity15 ?? (ColumnDefinitions.ConfigureEntity15 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureLimitedTextRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), ColumnDefinitions.ConfigureEntity16 ?? (ColumnDefinitions.ConfigureEntity16 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSimpleKeyRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), ColumnDefinitions.ConfigureEntity17 ?? (ColumnDefinitions.ConfigureEntity17 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureUniqueReferenceRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), ColumnDefinitions.ConfigureEntity18 ?? (ColumnDefinitions.ConfigureEntity18 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureMultiIndexedRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ColumnDefinitions.ConfigureEntity19 ?? (ColumnDefinitions.ConfigureEntity19 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureIndexedDetailRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ColumnDefinitions.ConfigureEntity20 ?? (ColumnDefinitions.ConfigureEntity20 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCompositeUniqueRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), ColumnDefinitions.ConfigureEntity21 ?? (ColumnDefinitions.ConfigureEntity21 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureShortCodeRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ColumnDefinitions.ConfigureEntity22 ?? (ColumnDefinitions.ConfigureEntity22 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureScheduledRecords)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), ColumnDefinitions.ConfigureEntity23 ?? (ColumnDefinitions.ConfigureEntity23 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureKeyedTableWithUniqueIndex)));

            // These five composite-key tables are also declared in the first pass. Their names
            // match tables dropped in Down, so renaming one here means renaming it there too.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), ColumnDefinitions.ConfigureEntity24 ?? (ColumnDefinitions.ConfigureEntity24 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCompositeKeyIndexedTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), ColumnDefinitions.ConfigureEntity25 ?? (ColumnDefinitions.ConfigureEntity25 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSecondCompositeKeyTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), ColumnDefinitions.ConfigureEntity26 ?? (ColumnDefinitions.ConfigureEntity26 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureThirdCompositeKeyTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), ColumnDefinitions.ConfigureEntity27 ?? (ColumnDefinitions.ConfigureEntity27 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureFourthCompositeKeyTable)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), ColumnDefinitions.ConfigureEntity28 ?? (ColumnDefinitions.ConfigureEntity28 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCompositeKeyUnnamedSchemaTable)));

            // Second pass: foreign keys. This reopens an entity declared at 53. Calling Entity
            // again with the same name returns the existing builder, so the keys and columns from
            // the first pass are still in effect. Each foreign key must point at a principal key
            // defined in the first pass.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ColumnDefinitions.ConfigureEntity29 ?? (ColumnDefinitions.ConfigureEntity29 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCoreRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ColumnDefinitions.ConfigureEntity30 ?? (ColumnDefinitions.ConfigureEntity30 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDependentRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), ColumnDefinitions.ConfigureEntity31 ?? (ColumnDefinitions.ConfigureEntity31 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureOptionalRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), ColumnDefinitions.ConfigureEntity32 ?? (ColumnDefinitions.ConfigureEntity32 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSecondOptionalRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), ColumnDefinitions.ConfigureEntity33 ?? (ColumnDefinitions.ConfigureEntity33 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureSingleRelationship)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), ColumnDefinitions.ConfigureEntity34 ?? (ColumnDefinitions.ConfigureEntity34 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureLinkedRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ColumnDefinitions.ConfigureEntity35 ?? (ColumnDefinitions.ConfigureEntity35 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureMultiForeignKeyRelationships)));

            // The methods named "Dual", "MultiTarget", "DoubleTarget" and "Cross" configure more
            // than one relationship from one entity. Each target of these relationships must be
            // declared before this pass runs.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), ColumnDefinitions.ConfigureEntity36 ?? (ColumnDefinitions.ConfigureEntity36 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDualRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), ColumnDefinitions.ConfigureEntity37 ?? (ColumnDefinitions.ConfigureEntity37 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureMultiTargetRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ColumnDefinitions.ConfigureEntity38 ?? (ColumnDefinitions.ConfigureEntity38 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureEventRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ColumnDefinitions.ConfigureEntity39 ?? (ColumnDefinitions.ConfigureEntity39 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureAuditRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ColumnDefinitions.ConfigureEntity40 ?? (ColumnDefinitions.ConfigureEntity40 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureRequiredParentRelationship)));

            // The composite-key tables get their relationships only after every principal table
            // has its key. Moving these calls ahead of 109 can leave a foreign key pointing at a
            // principal that has not been configured.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), ColumnDefinitions.ConfigureEntity41 ?? (ColumnDefinitions.ConfigureEntity41 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCrossRequiredRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), ColumnDefinitions.ConfigureEntity42 ?? (ColumnDefinitions.ConfigureEntity42 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCrossRelationshipsTwo)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), ColumnDefinitions.ConfigureEntity43 ?? (ColumnDefinitions.ConfigureEntity43 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureCrossRelationshipsThree)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), ColumnDefinitions.ConfigureEntity44 ?? (ColumnDefinitions.ConfigureEntity44 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureDoubleTargetRelationships)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), ColumnDefinitions.ConfigureEntity45 ?? (ColumnDefinitions.ConfigureEntity45 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureReverseRequiredRelationships)));

            // Third pass: navigation properties, added only after every relationship exists. A
            // navigation configured before its relationship has no foreign key to bind to.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), ColumnDefinitions.ConfigureEntity46 ?? (ColumnDefinitions.ConfigureEntity46 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationsGroupOne)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), ColumnDefinitions.ConfigureEntity47 ?? (ColumnDefinitions.ConfigureEntity47 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingle)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), ColumnDefinitions.ConfigureEntity48 ?? (ColumnDefinitions.ConfigureEntity48 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleTwo)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), ColumnDefinitions.ConfigureEntity49 ?? (ColumnDefinitions.ConfigureEntity49 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationsGroupTwo)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), ColumnDefinitions.ConfigureEntity50 ?? (ColumnDefinitions.ConfigureEntity50 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationsGroupThree)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), ColumnDefinitions.ConfigureEntity51 ?? (ColumnDefinitions.ConfigureEntity51 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleThree)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), ColumnDefinitions.ConfigureEntity52 ?? (ColumnDefinitions.ConfigureEntity52 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleFour)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), ColumnDefinitions.ConfigureEntity53 ?? (ColumnDefinitions.ConfigureEntity53 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationPairA)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), ColumnDefinitions.ConfigureEntity54 ?? (ColumnDefinitions.ConfigureEntity54 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationPairB)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), ColumnDefinitions.ConfigureEntity55 ?? (ColumnDefinitions.ConfigureEntity55 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleFive)));

            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), ColumnDefinitions.ConfigureEntity56 ?? (ColumnDefinitions.ConfigureEntity56 = new global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>(ColumnDefinitions.EntityConfigurations.ConfigureNavigationSingleSix)));
        }
    }
}
