/*
 * Defines an Entity Framework Core migration that adds the AdjustmentTaxAllocations table and
 * removes it again on rollback. The table is keyed by a string id and linked to Transactions
 * through TransactionId, with cascading delete. Up creates the table with its primary and foreign
 * keys, then a non-unique index on TransactionId. Down drops the table, and the index and key
 * constraints go with it. BuildTargetModel runs no SQL: it rebuilds the model metadata in three
 * passes, first entity shapes with keys, indexes and table or view mapping, then relationships
 * with their delete rules, then collection navigations on principal entities.
 */
namespace Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using BelbeRex._0.DB.DbModel;
    using static Data.EncodedStringTable;

    /// <summary>
    /// The DbContext attribute binds this migration to AppDbContext, and the Migration attribute
    /// gives its id. EF Core sorts migrations by that id to decide the order in which they apply.
    /// After Up succeeds, EF records the id in the migrations history table, so the migration is
    /// not applied a second time.
    /// </summary>
    [DbContext(typeof(AppDbContext))]
    [Migration("20260711175014_AddAdjustmentTaxAllocations")]
    public class AddAdjustmentTaxAllocations : Migration
    {
        /// <summary>
        /// The table has to exist before the index, because CreateIndex names a table by its name.
        /// The foreign key also needs a Transactions table with a TransactionId column to exist
        /// already when this runs; otherwise the constraint has nothing to point at.
        /// </summary>
        protected override void Up(MigrationBuilder a)
        {
            // Each of the six columns is non-nullable and none has a database default, so every
            // insert must supply all of them. The id is text capped at 36 characters. The two
            // amounts are REAL columns mapped to double. CreatedAt is a DateTime in code but is
            // stored as TEXT. JournalId has no length limit in this table definition.
            a.CreateTable(
                name: "AdjustmentTaxAllocations",
                columns: table => new
                {
                    AdjustmentTaxAllocationId = table.Column<string>(type: "TEXT", maxLength: 36, nullable: false),
                    TransactionId = table.Column<string>(type: "TEXT", nullable: false),
                    JournalId = table.Column<string>(type: "TEXT", nullable: false),
                    Amount = table.Column<double>(type: "REAL", nullable: false),
                    BaseAmount = table.Column<double>(type: "REAL", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Names the primary key constraint explicitly. Because the key is the single
                    // id column, two allocation rows can never share an AdjustmentTaxAllocationId
                    // value.
                    table.PrimaryKey("PK_AdjustmentTaxAllocations", x => x.AdjustmentTaxAllocationId);
                    // Cascade means that deleting a Transactions row also deletes every allocation
                    // row whose TransactionId matches it. Where the database enforces foreign
                    // keys, inserting an allocation whose TransactionId matches no Transactions
                    // row is rejected.
                    table.ForeignKey(
                        name: "FK_AdjustmentTaxAllocations_Transactions_TransactionId",
                        column: x => x.TransactionId,
                        principalTable: "Transactions",
                        principalColumn: "TransactionId",
                        onDelete: ReferentialAction.Cascade);
                });

            // A plain, non-unique index: one transaction may own several allocation rows, so two
            // rows that both carry TransactionId T1 are allowed. The index serves lookups by
            // transaction and the row search that the cascade delete needs.
            a.CreateIndex(
                name: "IX_AdjustmentTaxAllocations_TransactionId",
                table: "AdjustmentTaxAllocations",
                column: "TransactionId");
        }

        /// <summary>
        /// Reverses Up by dropping the table. Its primary key, foreign key and index belong to the
        /// table and disappear with it, so no separate DropIndex call is needed. All allocation
        /// rows are lost, and Transactions is left untouched.
        /// </summary>
        protected override void Down(MigrationBuilder a)
        {
            a.DropTable(
                name: "AdjustmentTaxAllocations");
        }

        /// <summary>
        /// Describes the model as it stands once this migration is applied; EF reads it as metadata
        /// and no SQL comes from it. An entity can appear in up to three blocks: one for its scalar
        /// properties, key, indexes and table or view, one for its foreign keys and delete rules,
        /// and one for its collection navigations. Most names come from the statically imported
        /// GetCachedString helpers. To trace a link, match helper numbers, for example the entity
        /// name from GetCachedString183 that many relationships point to.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder a)
        {
            // Sets one model-wide annotation whose name and value both come from cached helpers.
            // It configures no entity or property.
            a.HasAnnotation(GetCachedString170(), GetCachedString171());

            // Configures the entity named by GetCachedString172, using the same plain column names
            // that Up creates and mapping it to the AdjustmentTaxAllocations table. The same
            // helper name is used again later as the principal of several relationships and as the
            // owner of four collection navigations, so those links resolve against the shape
            // declared here.
            a.Entity(GetCachedString172(), b =>
            {
                // The string key is marked ValueGeneratedOnAdd, so EF treats an unset id on a new
                // entity as one to be generated rather than one that must be supplied.
                b.Property<string>("AdjustmentTaxAllocationId").ValueGeneratedOnAdd().HasColumnType("TEXT");
                b.Property<string>("TransactionId").HasColumnType("TEXT");
                // In this model JournalId is required and capped at 100 characters, so a null
                // value fails EF's required check before saving.
                b.Property<string>("JournalId").IsRequired().HasMaxLength(100).HasColumnType("TEXT");
                b.Property<double>("Amount").HasColumnType("REAL");
                b.Property<double>("BaseAmount").HasColumnType("REAL");
                b.Property<DateTime>("CreatedAt").HasColumnType("TEXT");
                // LastModifiedBy is a string with no IsRequired and no length cap, so the model
                // lets it hold null or text of any length.
                b.Property<string>("LastModifiedBy").HasColumnType("TEXT");
                // Single-column key on the id. The non-unique TransactionId index matches the one
                // Up creates, and ToTable fixes the table name instead of leaving it to naming
                // conventions.
                b.HasKey("AdjustmentTaxAllocationId");
                b.HasIndex("TransactionId");
                b.ToTable("AdjustmentTaxAllocations");
            });

            // Entity named by GetCachedString173, with fourteen properties. Most are strings that
            // share the column type returned by GetCachedString197, and one bool uses the type
            // from GetCachedString202. Strings without IsRequired are nullable. Four of the five
            // required strings carry length caps, three of 100 characters and one of 20.
            a.Entity(GetCachedString173(), b =>
            {
                b.Property<string>(GetCachedString145()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                // Required, with no length cap. This GetCachedString103 string is also the foreign
                // key of the only required relationship this entity has.
                b.Property<string>(GetCachedString103()).IsRequired().HasColumnType(GetCachedString197());
                // Optional string capped at 500 characters, the longest cap on this entity.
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
                // Required string capped at 20 characters, the tightest limit on this entity.
                b.Property<string>(GetCachedString788()).IsRequired().HasMaxLength(20).HasColumnType(GetCachedString197());
                // Key on the GetCachedString145 property. There are also three non-unique indexes,
                // on the GetCachedString55, GetCachedString103 and GetCachedString99 strings. Each
                // of those three becomes a foreign key in the relationship pass, and the indexes
                // let the cascade deletes find dependent rows without scanning the table.
                b.HasKey(GetCachedString145());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString103());
                b.HasIndex(GetCachedString99());
                b.ToTable(GetCachedString87());
            });

            // Small entity keyed by the GetCachedString103 property. The entity above uses that
            // same property name as its required foreign key to this one, with Cascade. Deleting a
            // row here therefore removes every row of that entity which points at it.
            a.Entity(GetCachedString174(), b =>
            {
                b.Property<string>(GetCachedString103()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                // Required string capped at 50 characters. The same helper name, with the same
                // cap, appears again on the entity named by GetCachedString178.
                b.Property<string>(GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString103());
                b.ToTable(GetCachedString72());
            });

            // Entity named by GetCachedString238, with two doubles stored under the column type
            // from GetCachedString234. It also has a required string from GetCachedString116,
            // which is the foreign key of a cascading link to the GetCachedString191 entity. That
            // string is indexed, so the cascade can find these rows quickly.
            a.Entity(GetCachedString238(), b =>
            {
                b.Property<string>(GetCachedString980()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString981()).HasColumnType(GetCachedString234());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString239()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString116()).IsRequired().HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString980());
                b.HasIndex(GetCachedString116());
                b.ToTable(GetCachedString236());
            });

            // The key here is a string without ValueGeneratedOnAdd, capped at 100 characters, so
            // each row's id must be set before insert. Its only other property is a required
            // string of up to 500 characters. This entity takes part in no relationship in this
            // model.
            a.Entity(GetCachedString204(), b =>
            {
                b.Property<string>(GetCachedString971()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString972()).IsRequired().HasMaxLength(500).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString971());
                b.ToTable(GetCachedString203());
            });

            // The only entity here with an integer key generated on add. Relational providers
            // usually fill such a key from the database when the row is inserted. The nullable
            // DateTime property accepts null, while the int and bool properties cannot be null. No
            // relationship in this model references this entity.
            a.Entity(GetCachedString175(), b =>
            {
                b.Property<int>(GetCachedString883()).ValueGeneratedOnAdd().HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedString884()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString885()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString886()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString887()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString888()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedString889()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString890()).HasColumnType(GetCachedString202());
                // DateTime? makes this the optional timestamp of this entity; the column allows
                // null where the other value-type columns do not.
                b.Property<DateTime?>(GetCachedString891()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedString892()).HasColumnType(GetCachedString202());
                b.HasKey(GetCachedString883());
                b.ToTable(GetCachedString73());
            });

            // Entity with three required strings, plus optional GetCachedString55 and
            // GetCachedString99 strings that are both indexed. Those two later become optional
            // foreign keys to the GetCachedString172 and GetCachedString179 entities, with no
            // explicit delete rule.
            a.Entity(GetCachedString176(), b =>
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

            // Shaped like the previous entity: optional, indexed GetCachedString55 and
            // GetCachedString99 foreign keys. It adds a required 100-character string, an optional
            // 100-character string and an optional string capped at 15 characters.
            a.Entity(GetCachedString177(), b =>
            {
                b.Property<string>(GetCachedString896()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString789()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString61()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString897()).HasMaxLength(15).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString896());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString99());
                b.ToTable(GetCachedString89());
            });

            // Entity keyed by the GetCachedString157 property. Three entities reference it under
            // that same property name: both view-mapped entities, and the GetCachedString191
            // entity. Only the GetCachedString191 link is required and cascades.
            a.Entity(GetCachedString178(), b =>
            {
                b.Property<string>(GetCachedString157()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString235()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedString898()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString899()).HasColumnType(GetCachedString202());
                // A nullable int among non-nullable ints: rows may leave this GetCachedString900
                // value empty, while the GetCachedString898 and GetCachedString901 ints always
                // hold a number.
                b.Property<int?>(GetCachedString900()).HasColumnType(GetCachedString202());
                b.Property<int>(GetCachedString901()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString205()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedString882()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString157());
                b.ToTable(GetCachedString74());
            });

            // Entity keyed by the GetCachedString99 property. Six relationships use that property
            // name as their foreign key. Its only index is unique, on the GetCachedString110
            // string, so no two rows may share that 50-character value.
            a.Entity(GetCachedString179(), b =>
            {
                b.Property<string>(GetCachedString99()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString779()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString902()).HasMaxLength(1000).HasColumnType(GetCachedString197());
                // Required string capped at 200 characters; the optional string above allows up to
                // 1000.
                b.Property<string>(GetCachedString903()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString879()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString110()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<int?>(GetCachedString782()).HasMaxLength(50).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString99());
                b.HasIndex(GetCachedString110()).IsUnique();
                b.ToTable(GetCachedString75());
            });

            // Mapped to a view instead of a table. ToTable with null stops migrations from
            // creating a table for this entity, and ToView supplies the view name. No HasKey is
            // declared. Its GetCachedString157 column is indexed and linked to the
            // GetCachedString178 entity in the relationship pass.
            a.Entity(GetCachedString180(), b =>
            {
                b.Property<double>(GetCachedString768()).HasColumnType(GetCachedString234());
                b.Property<DateTime>(GetCachedString709()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString767()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString157()).HasColumnType(GetCachedString197());
                // Required string, alongside two doubles and a DateTime that cannot be null; the
                // other strings from the view can be null.
                b.Property<string>(GetCachedString766()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString883()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString765()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString160()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString114()).HasColumnType(GetCachedString197());
                b.HasIndex(GetCachedString157());
                b.ToTable((string)null);
                b.ToView(GetCachedString904(), (string)null);
            });

            // Entity named by GetCachedString181. Its two foreign keys are both indexed: the
            // optional GetCachedString114 string, linked to the GetCachedString172 entity with
            // Restrict, and the required GetCachedString116 string, linked to the
            // GetCachedString191 entity with Cascade.
            a.Entity(GetCachedString181(), b =>
            {
                b.Property<string>(GetCachedString905()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                // The database default is 0.0. When the property still holds the CLR default, EF
                // leaves it out of the INSERT and the database fills in 0.0, so an unset value
                // ends up as 0.0 either way. A value of, say, 12.5 is sent explicitly.
                b.Property<double>(GetCachedString764()).ValueGeneratedOnAdd().HasColumnType(GetCachedString234()).HasDefaultValue(0.0);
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

            // Entity keyed by GetCachedString168, with three required strings. The one from
            // GetCachedString118 has a unique index, so inserting a second row with the same value
            // fails. Only the join entity named by GetCachedString195 references this entity.
            a.Entity(GetCachedString182(), b =>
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

            // Keyed by a string of at most 10 characters with no value generation, so callers must
            // supply it. Four optional 100-character strings reuse property names that also exist
            // on the GetCachedString173 entity, where three of them are required. This entity
            // joins no relationship.
            a.Entity(GetCachedString216(), b =>
            {
                b.Property<string>(GetCachedString974()).HasMaxLength(10).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString975()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString785()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString198()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString786()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString787()).HasMaxLength(100).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString974());
                b.ToTable(GetCachedString215());
            });

            // Entity named by GetCachedString183. It is the principal of ten relationships, more
            // than any other entity here: two self-references, one from a view, four from the
            // GetCachedString189 entity and three from join entities. Its five indexed strings,
            // from GetCachedString123, GetCachedString228, GetCachedString125, GetCachedString127
            // and GetCachedString129, are its own foreign keys.
            a.Entity(GetCachedString183(), b =>
            {
                b.Property<string>(GetCachedString140()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString123()).HasColumnType(GetCachedString197());
                b.Property<bool>(GetCachedString217()).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString760()).IsRequired().HasMaxLength(200).HasColumnType(GetCachedString197());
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
                // Required, because it backs the one required link of this entity: every row must
                // name an existing GetCachedString192 row.
                b.Property<string>(GetCachedString129()).IsRequired().HasColumnType(GetCachedString197());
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

            // Keyed by GetCachedString817. It has a required, unique 100-character string from
            // GetCachedString59, and a bool? that is the only nullable bool in this model. The
            // GetCachedString183 entity points at it through an optional key with Restrict.
            a.Entity(GetCachedString184(), b =>
            {
                b.Property<string>(GetCachedString817()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString915()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString760()).HasColumnType(GetCachedString197());
                b.Property<bool?>(GetCachedString916()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString224()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedString59()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString218()).HasColumnType(GetCachedString197());
                b.Property<int>(GetCachedString222()).HasColumnType(GetCachedString202());
                b.Property<int>(GetCachedString917()).HasColumnType(GetCachedString202());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.Property<bool>(GetCachedString226()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString223()).HasColumnType(GetCachedString202());
                b.Property<bool>(GetCachedString225()).HasColumnType(GetCachedString202());
                b.HasKey(GetCachedString817());
                // Unique on the GetCachedString59 string, so two rows with the same value are
                // rejected; the same property name is unique on other entities too, but each index
                // covers only its own table.
                b.HasIndex(GetCachedString59()).IsUnique();
                b.ToTable(GetCachedString77());
            });

            // A second view-mapped entity with no key and no table. It repeats most of the first
            // view's columns and adds required strings and three doubles. Its GetCachedString140
            // string is a required, cascading link to the GetCachedString183 entity. Migrations
            // create no table for a view, so that rule adds no database constraint and only
            // affects entities EF is tracking.
            a.Entity(GetCachedString185(), b =>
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
                b.ToTable((string)null);
                b.ToView(GetCachedString923(), (string)null);
            });

            // Keyed by GetCachedString127, with a unique, required 50-character string from
            // GetCachedString133 and a double. The GetCachedString183 entity references it through
            // its own GetCachedString127 column, as an optional link with no explicit delete rule
            // and no inverse collection.
            a.Entity(GetCachedString186(), b =>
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

            // Keyed by GetCachedString926 without value generation, so callers must set the key.
            // It has two required strings and two DateTime properties, and it appears in no
            // relationship.
            a.Entity(GetCachedString187(), b =>
            {
                b.Property<string>(GetCachedString926()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString927()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString928()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString926());
                b.ToTable(GetCachedString79());
            });

            // Keyed by GetCachedString148, with a unique, required 50-character string from
            // GetCachedString59. The same property name is capped at 100 on the GetCachedString184
            // and GetCachedString192 entities, and has no cap on the GetCachedString194 entity.
            a.Entity(GetCachedString188(), b =>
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

            // Entity with a required GetCachedString116 string and six indexes, one on each of its
            // foreign-key strings. The relationship pass links four of those strings to the
            // GetCachedString183 entity and two to the GetCachedString191 entity.
            a.Entity(GetCachedString189(), b =>
            {
                b.Property<string>(GetCachedString929()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString930()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString219()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString136()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString762()).HasColumnType(GetCachedString234());
                b.Property<double>(GetCachedString910()).HasColumnType(GetCachedString234());
                b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString140()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString116()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                // Optional string capped at 50 characters; it is the last of the four foreign keys
                // that point at the GetCachedString183 entity.
                b.Property<string>(GetCachedString112()).HasMaxLength(50).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString929());
                b.HasIndex(GetCachedString219());
                b.HasIndex(GetCachedString136());
                b.HasIndex(GetCachedString138());
                b.HasIndex(GetCachedString140());
                b.HasIndex(GetCachedString116());
                b.HasIndex(GetCachedString112());
                b.ToTable(GetCachedString96());
            });

            // Keyed by GetCachedString848. Its GetCachedString55, GetCachedString99 and
            // GetCachedString148 strings are optional, indexed foreign keys to the
            // GetCachedString172, GetCachedString179 and GetCachedString188 entities respectively.
            a.Entity(GetCachedString190(), b =>
            {
                b.Property<string>(GetCachedString848()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString55()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).HasColumnType(GetCachedString197());
                // Non-nullable int among otherwise string and DateTime properties; every row must
                // hold a number here.
                b.Property<int>(GetCachedString931()).HasColumnType(GetCachedString202());
                b.Property<string>(GetCachedString932()).HasMaxLength(1000).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString933()).HasMaxLength(200).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString148()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString848());
                b.HasIndex(GetCachedString55());
                b.HasIndex(GetCachedString99());
                b.HasIndex(GetCachedString148());
                b.ToTable(GetCachedString90());
            });

            // Entity with the most indexes in this model: six single-column indexes plus one
            // composite unique index. Four required strings capped at 50 characters, together with
            // a required GetCachedString157 string, hold its required relationships.
            a.Entity(GetCachedString191(), b =>
            {
                b.Property<string>(GetCachedString865()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString152()).IsRequired().HasMaxLength(50).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString154()).HasColumnType(GetCachedString197());
                // One of three DateTime properties here, none nullable, so every row needs a value
                // for each.
                b.Property<DateTime>(GetCachedString934()).HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<double>(GetCachedString233()).HasColumnType(GetCachedString234());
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
                // Composite unique index on the GetCachedString156 and GetCachedString157 pair.
                // Two rows may share the GetCachedString156 value or the GetCachedString157 value,
                // but not both at once: rows (X, P1) and (X, P2) are allowed, while a second (X,
                // P1) is rejected. Lookups on GetCachedString156 alone can use this index because
                // that column leads it; lookups on GetCachedString157 alone use the separate index
                // above.
                b.HasIndex(GetCachedString156(), GetCachedString157()).IsUnique();
                b.ToTable(GetCachedString94());
            });

            // Keyed by GetCachedString129, with three required strings capped at 255, 100 and 10
            // characters. The GetCachedString183 entity depends on it through a required link with
            // Restrict, so a row here cannot be removed while any GetCachedString183 row names it.
            a.Entity(GetCachedString192(), b =>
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

            // Keyed by GetCachedString54. It has required GetCachedString99 and GetCachedString58
            // foreign keys, both indexed, and a unique 100-character string from
            // GetCachedString56.
            a.Entity(GetCachedString193(), b =>
            {
                b.Property<string>(GetCachedString54()).ValueGeneratedOnAdd().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString875()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString99()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString939()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString880()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString56()).IsRequired().HasMaxLength(100).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString58()).IsRequired().HasColumnType(GetCachedString197());
                b.Property<DateTime>(GetCachedString940()).HasColumnType(GetCachedString197());
                // The only nullable DateTime of this entity; the other three DateTime properties
                // cannot be null.
                b.Property<DateTime?>(GetCachedString941()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString54());
                b.HasIndex(GetCachedString99());
                b.HasIndex(GetCachedString56()).IsUnique();
                b.HasIndex(GetCachedString58());
                b.ToTable(GetCachedString84());
            });

            // Keyed by GetCachedString58, with a required, unique string from GetCachedString59
            // that has no length cap. It is the principal of the GetCachedString193 entity and one
            // side of the GetCachedString195 join entity, and both links cascade.
            a.Entity(GetCachedString194(), b =>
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

            // Join entity whose key is the pair of GetCachedString942 and GetCachedString112, so
            // the same pair cannot be stored twice. Only GetCachedString112 has an index of its
            // own, because the composite key already starts with GetCachedString942 and serves
            // lookups on that column.
            a.Entity(GetCachedString91(), b =>
            {
                b.Property<string>(GetCachedString942()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString112()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString942(), GetCachedString112());
                b.HasIndex(GetCachedString112());
                b.ToTable(GetCachedString91());
            });

            // Same join pattern, with a composite key on GetCachedString138 and
            // GetCachedString120; only the second column, GetCachedString120, has its own index.
            a.Entity(GetCachedString92(), b =>
            {
                b.Property<string>(GetCachedString138()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString120()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString138(), GetCachedString120());
                b.HasIndex(GetCachedString120());
                b.ToTable(GetCachedString92());
            });

            // Join entity keyed by the GetCachedString140 and GetCachedString131 pair, with a
            // separate index on the second column, GetCachedString131.
            a.Entity(GetCachedString93(), b =>
            {
                b.Property<string>(GetCachedString140()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString131()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString140(), GetCachedString131());
                b.HasIndex(GetCachedString131());
                b.ToTable(GetCachedString93());
            });

            // Join entity keyed by the GetCachedString943 and GetCachedString150 pair. The
            // relationship pass links both columns to the GetCachedString191 entity, so each row
            // pairs two rows of that same entity.
            a.Entity(GetCachedString97(), b =>
            {
                b.Property<string>(GetCachedString943()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString150()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString943(), GetCachedString150());
                b.HasIndex(GetCachedString150());
                b.ToTable(GetCachedString97());
            });

            // Join entity keyed by the GetCachedString58 and GetCachedString168 pair, with an
            // index on GetCachedString168. ToTable also passes a null schema, which leaves the
            // table in the default schema.
            a.Entity(GetCachedString195(), b =>
            {
                b.Property<string>(GetCachedString58()).HasColumnType(GetCachedString197());
                b.Property<string>(GetCachedString168()).HasColumnType(GetCachedString197());
                b.HasKey(GetCachedString58(), GetCachedString168());
                b.HasIndex(GetCachedString168());
                b.ToTable(GetCachedString85(), (string)null);
            });

            // The WithMany link makes this entity a dependent of the GetCachedString179 entity
            // through GetCachedString99, with no explicit rule. For an optional link EF then uses
            // ClientSetNull: the database refuses to delete a parent that is still referenced, and
            // EF nulls the key only on tracked dependents. The WithOne link is a one-to-one with
            // the GetCachedString193 entity. HasForeignKey names the dependent side explicitly,
            // because with WithOne EF cannot tell which side holds the key.
            a.Entity(GetCachedString172(), b =>
            {
                b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString86()).HasForeignKey(GetCachedString99());
                b.HasOne(GetCachedString193(), GetCachedString379()).WithOne(GetCachedString380()).HasForeignKey(GetCachedString172(), GetCachedString54());
                b.Navigation(GetCachedString378());
                b.Navigation(GetCachedString379());
            });

            // All three parents cascade, so deleting a GetCachedString172, GetCachedString174 or
            // GetCachedString179 row removes the matching rows here. Only the GetCachedString174
            // link is required. Rows may leave GetCachedString55 or GetCachedString99 null, and
            // such rows simply have no parent on that side.
            a.Entity(GetCachedString173(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString55()).OnDelete(DeleteBehavior.Cascade);
                b.HasOne(GetCachedString174(), GetCachedString783()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString103()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString87()).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Cascade);
                b.Navigation(GetCachedString380());
                b.Navigation(GetCachedString783());
                b.Navigation(GetCachedString378());
            });

            // Required, cascading link to the GetCachedString191 entity through
            // GetCachedString116. Its inverse collection, named by GetCachedString236, is declared
            // in the final pass.
            a.Entity(GetCachedString238(), b =>
            {
                b.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString236()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(GetCachedString946());
            });

            // Both links are optional and carry no explicit delete rule, so they fall back to EF's
            // default for optional relationships instead of cascading.
            a.Entity(GetCachedString176(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString88()).HasForeignKey(GetCachedString55());
                b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString88()).HasForeignKey(GetCachedString99());
                b.Navigation(GetCachedString380());
                b.Navigation(GetCachedString378());
            });

            // Same pair of optional links as the previous block, with the inverse collections
            // named by GetCachedString89 on both parents.
            a.Entity(GetCachedString177(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedString380()).WithMany(GetCachedString89()).HasForeignKey(GetCachedString55());
                b.HasOne(GetCachedString179(), GetCachedString378()).WithMany(GetCachedString89()).HasForeignKey(GetCachedString99());
                b.Navigation(GetCachedString380());
                b.Navigation(GetCachedString378());
            });

            // WithMany is given no argument, so the GetCachedString178 entity gets no collection
            // of these view rows. Rows of the view can reach that entity, but it cannot reach
            // them.
            a.Entity(GetCachedString180(), b =>
            {
                b.HasOne(GetCachedString178(), GetCachedString944()).WithMany().HasForeignKey(GetCachedString157());
                b.Navigation(GetCachedString944());
            });

            // The two parents have opposite rules. Deleting a GetCachedString191 row clears its
            // rows here. A GetCachedString172 row that these rows still reference must be unlinked
            // before it can be deleted.
            a.Entity(GetCachedString181(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedString945()).WithMany().HasForeignKey(GetCachedString114()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString947()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(GetCachedString945());
                b.Navigation(GetCachedString946());
            });

            // Five links, four of them with Restrict. Two are self-references: a row may point at
            // another row of this entity through GetCachedString228 or GetCachedString125. If row
            // B's GetCachedString125 holds row A's key, A cannot be deleted until B's value is
            // cleared or changed. Only the GetCachedString125 self-link has an inverse collection.
            a.Entity(GetCachedString183(), b =>
            {
                b.HasOne(GetCachedString184(), GetCachedString780()).WithMany(GetCachedString83()).HasForeignKey(GetCachedString123()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString183(), GetCachedString977()).WithMany().HasForeignKey(GetCachedString228()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString183(), GetCachedString948()).WithMany(GetCachedString949()).HasForeignKey(GetCachedString125()).OnDelete(DeleteBehavior.Restrict);
                // Not required and with no explicit rule, so this link to the GetCachedString186
                // entity uses the default for optional links.
                b.HasOne(GetCachedString186(), GetCachedString950()).WithMany().HasForeignKey(GetCachedString127());
                b.HasOne(GetCachedString192(), GetCachedString922()).WithMany().HasForeignKey(GetCachedString129()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.Navigation(GetCachedString780());
                b.Navigation(GetCachedString977());
                b.Navigation(GetCachedString948());
                b.Navigation(GetCachedString950());
                b.Navigation(GetCachedString922());
            });

            // The GetCachedString178 link is optional with no rule. The GetCachedString183 link is
            // required and cascading, but it applies only within EF, since this entity maps to a
            // view.
            a.Entity(GetCachedString185(), b =>
            {
                b.HasOne(GetCachedString178(), GetCachedString944()).WithMany().HasForeignKey(GetCachedString157());
                b.HasOne(GetCachedString183(), GetCachedString951()).WithMany().HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(GetCachedString944());
                b.Navigation(GetCachedString951());
            });

            // Only the required GetCachedString116 link cascades, so deleting a GetCachedString191
            // row removes its rows here. The four links to GetCachedString183 use Restrict, so a
            // GetCachedString183 row referenced through any of them cannot be deleted. The
            // optional GetCachedString136 link has no explicit rule.
            a.Entity(GetCachedString189(), b =>
            {
                b.HasOne(GetCachedString183(), GetCachedString976()).WithMany().HasForeignKey(GetCachedString219()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString191(), GetCachedString952()).WithMany().HasForeignKey(GetCachedString136());
                b.HasOne(GetCachedString183(), GetCachedString953()).WithMany(GetCachedString954()).HasForeignKey(GetCachedString138()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString183(), GetCachedString951()).WithMany(GetCachedString955()).HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString191(), GetCachedString946()).WithMany(GetCachedString956()).HasForeignKey(GetCachedString116()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString183(), GetCachedString957()).WithMany(GetCachedString958()).HasForeignKey(GetCachedString112()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(GetCachedString976());
                b.Navigation(GetCachedString952());
                b.Navigation(GetCachedString953());
                b.Navigation(GetCachedString951());
                b.Navigation(GetCachedString946());
                b.Navigation(GetCachedString957());
            });

            // All three links use Restrict and share the inverse collection name from
            // GetCachedString960 on their different principals. A GetCachedString172,
            // GetCachedString179 or GetCachedString188 row stays undeletable while any row here
            // names it.
            a.Entity(GetCachedString190(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedString959()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString55()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString179(), GetCachedString962()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(GetCachedString188(), GetCachedString963()).WithMany(GetCachedString960()).HasForeignKey(GetCachedString148()).OnDelete(DeleteBehavior.Restrict);
                b.Navigation(GetCachedString962());
                b.Navigation(GetCachedString959());
                b.Navigation(GetCachedString963());
            });

            // Deleting a GetCachedString178 row deletes each row here whose GetCachedString157
            // matches it. That delete cascades on to the GetCachedString238, GetCachedString181
            // and GetCachedString189 rows whose GetCachedString116 matches those rows. A join row
            // of GetCachedString97 that still names one of them stops the chain, because that link
            // uses Restrict. The two required GetCachedString190 links also use Restrict.
            a.Entity(GetCachedString191(), b =>
            {
                b.HasOne(GetCachedString172(), GetCachedString964()).WithMany().HasForeignKey(GetCachedString152()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString173(), GetCachedString965()).WithMany().HasForeignKey(GetCachedString154());
                b.HasOne(GetCachedString178(), GetCachedString944()).WithMany().HasForeignKey(GetCachedString157()).OnDelete(DeleteBehavior.Cascade).IsRequired();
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

            // Both links are required and cascade, so deleting the GetCachedString179 or
            // GetCachedString194 parent removes the matching rows here. WithMany is empty on the
            // first link, so GetCachedString179 gets no collection of these rows.
            a.Entity(GetCachedString193(), b =>
            {
                b.HasOne(GetCachedString179(), GetCachedString378()).WithMany().HasForeignKey(GetCachedString99()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString194(), GetCachedString57()).WithMany(GetCachedString84()).HasForeignKey(GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(GetCachedString378());
                b.Navigation(GetCachedString57());
            });

            // The navigation argument is null, so neither the join rows nor their principals get
            // navigations through these links. Both links cascade, so deleting a row on either
            // side removes every join row that mentions it.
            a.Entity(GetCachedString91(), b =>
            {
                b.HasOne(GetCachedString183(), null).WithMany().HasForeignKey(GetCachedString942()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString190(), null).WithMany().HasForeignKey(GetCachedString112()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            // Same as the previous join, with the columns reversed: GetCachedString138 points at
            // the GetCachedString190 entity and GetCachedString120 at the GetCachedString183
            // entity, and both cascade.
            a.Entity(GetCachedString92(), b =>
            {
                b.HasOne(GetCachedString190(), null).WithMany().HasForeignKey(GetCachedString138()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString183(), null).WithMany().HasForeignKey(GetCachedString120()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            // Cascading, navigation-free links from GetCachedString140 to the GetCachedString190
            // entity and from GetCachedString131 to the GetCachedString183 entity.
            a.Entity(GetCachedString93(), b =>
            {
                b.HasOne(GetCachedString190(), null).WithMany().HasForeignKey(GetCachedString140()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString183(), null).WithMany().HasForeignKey(GetCachedString131()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            // Unlike the other joins, both keys point at the GetCachedString191 entity and use
            // Restrict. A GetCachedString191 row cannot be deleted while any join row here names
            // it on either side, and this also blocks cascades into those rows.
            a.Entity(GetCachedString97(), b =>
            {
                b.HasOne(GetCachedString191(), null).WithMany().HasForeignKey(GetCachedString150()).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(GetCachedString191(), null).WithMany().HasForeignKey(GetCachedString943()).OnDelete(DeleteBehavior.Restrict).IsRequired();
            });

            // Both sides cascade, so removing a GetCachedString182 or GetCachedString194 row
            // deletes its join rows here.
            a.Entity(GetCachedString195(), b =>
            {
                b.HasOne(GetCachedString182(), null).WithMany().HasForeignKey(GetCachedString168()).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(GetCachedString194(), null).WithMany().HasForeignKey(GetCachedString58()).OnDelete(DeleteBehavior.Cascade).IsRequired();
            });

            // Collection navigations declared after the relationships, so each name refers to the
            // inverse of a WithMany call made earlier: GetCachedString87, GetCachedString88,
            // GetCachedString89 and GetCachedString960.
            a.Entity(GetCachedString172(), b =>
            {
                b.Navigation(GetCachedString87());
                b.Navigation(GetCachedString88());
                b.Navigation(GetCachedString89());
                b.Navigation(GetCachedString960());
            });

            // The one inverse collection for the required, cascading link from the
            // GetCachedString173 entity.
            a.Entity(GetCachedString174(), b =>
            {
                b.Navigation(GetCachedString87());
            });

            // Five collections here, while the relationship from the GetCachedString193 entity
            // used an empty WithMany and so adds none.
            a.Entity(GetCachedString179(), b =>
            {
                b.Navigation(GetCachedString86());
                b.Navigation(GetCachedString87());
                b.Navigation(GetCachedString88());
                b.Navigation(GetCachedString89());
                b.Navigation(GetCachedString960());
            });

            // Inverse collections for the self-link through GetCachedString125 and for three of
            // the GetCachedString189 links. The other self-link and the GetCachedString219 link
            // have no collection on this side.
            a.Entity(GetCachedString183(), b =>
            {
                b.Navigation(GetCachedString949());
                b.Navigation(GetCachedString954());
                b.Navigation(GetCachedString955());
                b.Navigation(GetCachedString958());
            });

            // Single collection holding the GetCachedString183 rows that point at this entity.
            a.Entity(GetCachedString184(), b =>
            {
                b.Navigation(GetCachedString83());
            });

            // Inverse of the GetCachedString148 link from the GetCachedString190 entity.
            a.Entity(GetCachedString188(), b =>
            {
                b.Navigation(GetCachedString960());
            });

            // Inverse collections for the two required Restrict links from the GetCachedString191
            // entity.
            a.Entity(GetCachedString190(), b =>
            {
                b.Navigation(GetCachedString967());
                b.Navigation(GetCachedString968());
            });

            // Three collections, one for each cascading GetCachedString116 link: from the
            // GetCachedString238, GetCachedString181 and GetCachedString189 entities.
            a.Entity(GetCachedString191(), b =>
            {
                b.Navigation(GetCachedString236());
                b.Navigation(GetCachedString947());
                b.Navigation(GetCachedString956());
            });

            // A single reference navigation, the inverse side of the one-to-one with the
            // GetCachedString172 entity, not a collection.
            a.Entity(GetCachedString193(), b =>
            {
                b.Navigation(GetCachedString380());
            });

            // Inverse collection for the required, cascading link from the GetCachedString193
            // entity.
            a.Entity(GetCachedString194(), b =>
            {
                b.Navigation(GetCachedString84());
            });
        }
    }
}
