/*
 * Adds a link from stock lots to reference jobs and records the whole entity model as it stands
 * once that change is in place. Up first deletes every stock lot whose SourceType is 'reference',
 * along with that lot's ledger entries. It then adds a nullable ReferenceJobId column to
 * StockLots, indexes it and makes it a foreign key to ReferenceJobs. Down removes the foreign key,
 * the index and the column in the reverse order, but it does not restore the rows Up deleted.
 * BuildTargetModel declares each entity's columns, keys and indexes first, then its relationships,
 * then the inverse navigations, and EF Core treats this as the shape of the database after the
 * migration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

#nullable disable

namespace Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(BelbeRex._0.DB.DbModel.AppDbContext))]
    [Migration("20260530200000_AddReferenceJobIdToStock")]
    public class AddReferenceJobIdToStock : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Ledger entries are removed before their lots so that no StockLedgerEntries row is
            // left pointing at a StockLotId that no longer exists. This order gives the same
            // result whether or not the database would cascade the delete itself. The subquery
            // matches SourceType with plain '=' on the exact text 'reference'. No collation is set
            // on that column in the model, so under SQLite's default comparison a value such as
            // 'Reference' would not match and those rows would be kept.
            migrationBuilder.Sql("delete from StockLedgerEntries where StockLotId in (select StockLotId from StockLots where SourceType = 'reference');");
            // This runs after the ledger delete, so every row removed here has already lost its
            // dependent ledger entries. Once it finishes, no lot with SourceType 'reference' is
            // left. Every remaining lot then gets a null ReferenceJobId from the column added
            // next. Down drops only the schema objects, so the rows deleted here and in the
            // previous statement are gone for good even if the migration is rolled back.
            migrationBuilder.Sql("delete from StockLots where SourceType = 'reference';");
            // The column is nullable, so adding it needs no default value and every existing row
            // starts with null. Null is also the value the foreign key added below accepts for a
            // lot that is not tied to any reference job, so no current row can break that
            // constraint.
            migrationBuilder.AddColumn<string>(
                name: "ReferenceJobId",
                table: "StockLots",
                type: "TEXT",
                nullable: true);
            // Besides speeding up lookups of lots by job, this index serves the Restrict check
            // below. When a ReferenceJobs row is deleted, the database has to find any StockLots
            // rows that still hold its id, and this index lets it do that without scanning the
            // whole table.
            migrationBuilder.CreateIndex(
                name: "IX_StockLots_ReferenceJobId",
                table: "StockLots",
                column: "ReferenceJobId");
            // The principal is ReferenceJobs.ReferenceJobId, so a lot's ReferenceJobId must be
            // null or hold the id of an existing reference job. Restrict blocks deleting a
            // reference job while a lot still points at it. On SQLite, adding a foreign key to an
            // existing table means the table is rebuilt rather than altered in place.
            migrationBuilder.AddForeignKey(
                name: "FK_StockLots_ReferenceJobs_ReferenceJobId",
                table: "StockLots",
                column: "ReferenceJobId",
                principalTable: "ReferenceJobs",
                principalColumn: "ReferenceJobId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up in the reverse order. The foreign key goes first because it depends
            // on the column. On SQLite, dropping a foreign key also means rebuilding the StockLots
            // table.
            migrationBuilder.DropForeignKey(
                name: "FK_StockLots_ReferenceJobs_ReferenceJobId",
                table: "StockLots");
            // The index has to be removed before the column it covers is dropped. A column that is
            // still named by an index cannot be dropped in place.
            migrationBuilder.DropIndex(
                name: "IX_StockLots_ReferenceJobId",
                table: "StockLots");
            // Dropping the column loses every ReferenceJobId value stored since Up ran. Nothing
            // here brings back the 'reference' lots or ledger entries that Up deleted.
            migrationBuilder.DropColumn(
                name: "ReferenceJobId",
                table: "StockLots");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // This annotation records which EF Core version the model was built with. It has no
            // effect on the schema itself.
            modelBuilder.HasAnnotation("ProductVersion", "10.0.8");

            // Every entity block below names its type by a string rather than by a CLR type. That
            // keeps this model fixed even if the entity classes change later. Each block declares
            // a table's columns, key and indexes, and the relationships are added further down in
            // a second pass. With SQLite, DateTime values are stored as TEXT, bool as INTEGER and
            // double as REAL, and that mapping holds throughout.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Bom", b =>
                {
                    b.Property<string>("BomId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("CreatedBy")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DeletedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("ExportId")
                        .HasColumnType("TEXT");

                    // IsRequired together with HasMaxLength(100) makes this a non-null text
                    // column, with the length recorded in the model. The same pair appears on most
                    // of the name and code columns that follow.
                    b.Property<string>("Fgitemtype")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("FgmcodeGenerated")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("ModelId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("BomId");

                    b.HasIndex("ExportId");

                    b.HasIndex("FgmcodeGenerated");

                    // The unique index on ModelId is what makes the Bom–Model relationship below
                    // one-to-one: each Model can own at most one Bom. ModelId is not required, so
                    // a Bom may have no model at all. SQLite treats null values as distinct in a
                    // unique index, so several Boms with a null ModelId can exist side by side.
                    b.HasIndex("ModelId")
                        .IsUnique();

                    // Passing a null schema keeps the table in the database's default schema.
                    // Every ToTable call in this model does the same.
                    b.ToTable("Boms", (string)null);
                });

            // A BomComponent belongs to exactly one Bom through the required BomId. Its
            // FgmcodeGenerated column is also the foreign key to a Model, which is set up in the
            // relationship section.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.BomComponent", b =>
                {
                    b.Property<string>("ComponentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("BomId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    // FgmcodeGenerated and Fgitemtype are both required and flagged as generated
                    // on add. Indexes are declared on BomId, FgmcodeGenerated and
                    // PgmcodeGenerated, so lookups by parent Bom or by either code do not need a
                    // table scan.
                    b.Property<string>("FgmcodeGenerated")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemtype")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Group")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("Pgitemtype")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("PgmcodeGenerated")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    // This caps SourceType at 20 characters. StockLots and StockLedgerEntries use
                    // the same limit for their SourceType columns.
                    b.Property<string>("SourceType")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("ComponentId");

                    b.HasIndex("BomId");

                    b.HasIndex("FgmcodeGenerated");

                    b.HasIndex("PgmcodeGenerated");

                    b.ToTable("BomComponents", (string)null);
                });

            // BomHistory has four single-column indexes (Fgitemtype, ItemnameOld, Pgitemtype,
            // UpdatedBy), so each of those columns can be filtered on its own. Fgitemtype and
            // UpdatedBy are also foreign keys, set up below.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.BomHistory", b =>
                {
                    b.Property<string>("BomHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemtype")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemgroupOld")
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemnameOld")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("Pgitemtype")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("UpdatedBy")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey("BomHistoryId");

                    b.HasIndex("Fgitemtype");

                    b.HasIndex("ItemnameOld");

                    b.HasIndex("Pgitemtype");

                    b.HasIndex("UpdatedBy");

                    b.ToTable("BomHistories", (string)null);
                });

            // ItemBuilder's primary key BuilderId is the principal for several foreign keys
            // declared later: BomHistory, McodeMaster and StockLot use Fgitemtype, Model uses
            // ItemName, and WasteMaterial uses ItemGroup. None of those relationships names a
            // different principal key, so the values in those columns have to match a BuilderId.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ItemBuilder", b =>
                {
                    b.Property<string>("BuilderId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemGroup")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemName")
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("BuilderId");

                    // ItemGroup is unique, so two builders cannot share the same group text. For
                    // example, adding a second builder with an ItemGroup already in use fails at
                    // the index.
                    b.HasIndex("ItemGroup")
                        .IsUnique();

                    b.ToTable("ItemBuilders", (string)null);
                });

            // A Label can point to a Request, a Worksheet, both or neither, because RequestId and
            // WorksheetId are both nullable. Both columns are indexed for lookups from the parent
            // side.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Label", b =>
                {
                    b.Property<string>("LabelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemtype")
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgmcode")
                        .HasColumnType("TEXT");

                    b.Property<double?>("Humidity")
                        .HasColumnType("REAL");

                    b.Property<DateTime?>("LabelDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("LabelMcode")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("LotNumber")
                        .HasColumnType("TEXT");

                    b.Property<string>("MachineNo")
                        .HasColumnType("TEXT");

                    b.Property<string>("Operator")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Pcs")
                        .HasColumnType("INTEGER");

                    // Printed is a non-null bool, so in SQLite every label holds 0 or 1 here. The
                    // nullable numeric fields around it, Pcs, Humidity and Temperature, may be
                    // left empty.
                    b.Property<bool>("Printed")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RefCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("RequestId")
                        .HasColumnType("TEXT");

                    b.Property<double?>("Temperature")
                        .HasColumnType("REAL");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("WorksheetId")
                        .HasColumnType("TEXT");

                    b.HasKey("LabelId");

                    b.HasIndex("RequestId");

                    b.HasIndex("WorksheetId");

                    b.ToTable("Labels", (string)null);
                });

            // LocationName is unique and required, so each name appears once. Location is also the
            // principal of the UserLocation relationship that BomHistory.UpdatedBy points at
            // further down.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Location", b =>
                {
                    b.Property<string>("LocationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("LocationName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("LocationId");

                    b.HasIndex("LocationName")
                        .IsUnique();

                    b.ToTable("Locations", (string)null);
                });

            // McodeMaster rows belong to a Bom through the required BomId. Fgitemtype is also
            // required and is a foreign key to ItemBuilder, so both parents must exist before a
            // row can be saved.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.McodeMaster", b =>
                {
                    b.Property<string>("McodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("BomId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemtype")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("ProductName")
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("McodeId");

                    b.HasIndex("BomId");

                    b.HasIndex("Fgitemtype");

                    b.ToTable("McodeMasters", (string)null);
                });

            // Model is the base of a table-per-hierarchy mapping. Both Model and ProductionModel
            // rows live in the Models table, told apart by the ModelKind discriminator declared at
            // the end of this block.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Model", b =>
                {
                    // CavityKickOff and ProdCyclePerHour are non-null REAL values, and each is
                    // indexed. The humidity and temperature limits are nullable, so a model may
                    // leave any of those bounds unset.
                    b.Property<double>("CavityKickOff")
                        .HasColumnType("REAL");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<double?>("HumidityMax")
                        .HasColumnType("REAL");

                    b.Property<double?>("HumidityMin")
                        .HasColumnType("REAL");

                    b.Property<string>("ItemName")
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    // ModelId is declared after several other properties but is still the primary
                    // key, set by HasKey below. The order of property calls here does not fix the
                    // column order.
                    b.Property<string>("ModelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("ModelName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<double>("ProdCyclePerHour")
                        .HasColumnType("REAL");

                    b.Property<double?>("TemperatureMax")
                        .HasColumnType("REAL");

                    b.Property<double?>("TemperatureMin")
                        .HasColumnType("REAL");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("ModelId");

                    b.HasIndex("CavityKickOff");

                    b.HasIndex("CreatedAt");

                    b.HasIndex("ItemName");

                    b.HasIndex("ModelName");

                    b.HasIndex("ProdCyclePerHour");

                    b.ToTable("Models", (string)null);

                    // The ModelKind discriminator is a shadow string column with no matching CLR
                    // property. Rows of the base type get the value 'Model', and ProductionModel
                    // rows get the value set in the derived block further down.
                    b.HasDiscriminator<string>("ModelKind").HasValue("Model");
                });

            // PackingSection tracks ModifiedAt rather than the UpdatedAt used by most other
            // entities.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.PackingSection", b =>
                {
                    b.Property<string>("SectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("ModifiedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("SectionName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey("SectionId");

                    // This is a filtered unique index. Uniqueness of SectionName applies only to
                    // rows that satisfy the filter, so rows outside it may repeat a name.
                    b.HasIndex("SectionName")
                        .IsUnique()
                        .HasFilter("IsActive = 1");

                    b.ToTable("PackingSections", (string)null);
                });

            // Process rows can be linked to a Worksheet through the nullable WorksheetId. Several
            // fields are required, including Fgitemname, LotNumber, Machine, Model and Operator,
            // and LotNumber is indexed.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Process", b =>
                {
                    b.Property<string>("ProcessId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("Date")
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemname")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>("Inspector1")
                        .HasColumnType("TEXT");

                    b.Property<string>("Inspector2")
                        .HasColumnType("TEXT");

                    // IsActive and IsValidated are nullable bools, so each can hold 0, 1 or null.
                    // Code that reads them has to handle all three.
                    b.Property<bool?>("IsActive")
                        .HasColumnType("INTEGER");

                    b.Property<bool?>("IsValidated")
                        .HasColumnType("INTEGER");

                    b.Property<string>("LotNumber")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("Machine")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Material")
                        .HasColumnType("TEXT");

                    // MaterialBalance is a non-null integer, so it is 0 by default when unset.
                    // Process_Qty, just below, is nullable.
                    b.Property<int>("MaterialBalance")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Model")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Mold")
                        .HasColumnType("TEXT");

                    b.Property<string>("Operator")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Preparator")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Process_Qty")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("WorksheetId")
                        .HasColumnType("TEXT");

                    b.HasKey("ProcessId");

                    b.HasIndex("LotNumber");

                    b.HasIndex("WorksheetId");

                    b.ToTable("Processes", (string)null);
                });

            // State is unique, so each inspection state text can occur only once. ReferenceValue
            // is a non-null integer stored alongside it.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ProcessInspection", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ReferenceValue")
                        .HasColumnType("INTEGER");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("State")
                        .IsUnique();

                    b.ToTable("ProcessInspections", (string)null);
                });

            // Each rights row belongs to one ProcessRoles row through the required RoleId. The
            // five bool columns each store 0 or 1 for one kind of action on the item named by
            // MenuItem.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ProcessRolesRight", b =>
                {
                    b.Property<string>("ProcessRoleRightId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<bool>("CreateRight")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<bool>("DeleteRight")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ExportRight")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ImportRight")
                        .HasColumnType("INTEGER");

                    b.Property<string>("MenuItem")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("RoleId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("UpdateRight")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("ProcessRoleRightId");

                    b.HasIndex("RoleId");

                    b.ToTable("ProcessRolesRights", (string)null);
                });

            // Roles are looked up by RoleName, which is unique, and by Level, which is indexed but
            // not unique, so several roles can share a level. Deleting a role cascades to its
            // rights rows, as set in the relationship section.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ProcessRoles", b =>
                {
                    b.Property<string>("RoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<int>("Level")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RoleDescription")
                        .HasMaxLength(500)
                        .HasColumnType("TEXT");

                    b.Property<string>("RoleName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("RoleId");

                    b.HasIndex("Level");

                    b.HasIndex("RoleName")
                        .IsUnique();

                    b.ToTable("ProcessRoles", (string)null);
                });

            // ItemName is unique here, so each reference material name appears once. ItemGroup is
            // required but is not indexed.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ReferenceMaterial", b =>
                {
                    b.Property<string>("ReferenceMaterialId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemGroup")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("ReferenceMaterialId");

                    b.HasIndex("ItemName")
                        .IsUnique();

                    b.ToTable("ReferenceMaterials", (string)null);
                });

            // ReferenceJobs is the principal table for the StockLots foreign key added in Up. Its
            // ReferenceJobId is the value a lot's new ReferenceJobId column must hold when it is
            // not null.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ReferenceJob", b =>
                {
                    b.Property<string>("ReferenceJobId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // AccumulatedQty is a non-null REAL. It is stored on the job itself,
                    // separately from any StockLot quantities.
                    b.Property<double>("AccumulatedQty")
                        .HasColumnType("REAL");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemtype")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemGroup")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceItemtype")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("ReferenceNo")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("ReturnNo")
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("ReferenceJobId");

                    b.HasIndex("Fgitemtype");

                    // ReferenceNo is unique, so two jobs cannot share a reference number.
                    // ReturnNo, just below, is optional and not indexed.
                    b.HasIndex("ReferenceNo")
                        .IsUnique();

                    b.ToTable("ReferenceJobs", (string)null);
                });

            // Request is the parent of Labels, child requests and StockLots, as the relationships
            // below show. RequestFrom is required and indexed. The approval and rejection fields
            // are all nullable, so a new request needs none of them.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Request", b =>
                {
                    b.Property<string>("RequestId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("ApprovedBy")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("ApprovedDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("DateNeeded")
                        .HasColumnType("TEXT");

                    b.Property<string>("RejectedBy")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("RejectedDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("RejectionReason")
                        .HasColumnType("TEXT");

                    b.Property<string>("RequestFrom")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Status")
                        .HasColumnType("TEXT");

                    b.HasKey("RequestId");

                    b.HasIndex("RequestFrom");

                    b.ToTable("Requests", (string)null);
                });

            // Each child request must belong to a parent Request, and it may also point to a
            // Worksheet. Both foreign key columns are indexed.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.RequestChildRequest", b =>
                {
                    b.Property<string>("ChildId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("ParentRequestId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Pcs")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RefCode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("WorksheetId")
                        .HasColumnType("TEXT");

                    b.HasKey("ChildId");

                    b.HasIndex("ParentRequestId");

                    b.HasIndex("WorksheetId");

                    b.ToTable("RequestChildRequests", (string)null);
                });

            // Each ledger entry must belong to a StockLot through the required StockLotId. It can
            // also reference up to two worksheets: WorksheetId and ConsumedByWorksheetId are
            // separate nullable columns, each with its own relationship below.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.StockLedger", b =>
                {
                    b.Property<string>("LedgerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("ChildCode")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("ConsumedByWorksheetId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    // EntryType is stored as a non-null INTEGER and is indexed, so entries can be
                    // filtered by type cheaply.
                    b.Property<int>("EntryType")
                        .HasColumnType("INTEGER");

                    b.Property<double>("QuantityConsumed")
                        .HasColumnType("REAL");

                    b.Property<double>("QuantityProduced")
                        .HasColumnType("REAL");

                    b.Property<string>("SourceReference")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("SourceType")
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    b.Property<string>("StockLotId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("WorksheetId")
                        .HasColumnType("TEXT");

                    b.HasKey("LedgerId");

                    b.HasIndex("ConsumedByWorksheetId");

                    b.HasIndex("CreatedAt");

                    b.HasIndex("EntryType");

                    // This index on StockLotId is the one the first statement in Up can use to
                    // find the ledger entries of the 'reference' lots.
                    b.HasIndex("StockLotId");

                    b.HasIndex("WorksheetId");

                    b.ToTable("StockLedgerEntries", (string)null);
                });

            // This block is the StockLot table as it stands after Up. It is identical to the shape
            // before the migration apart from the ReferenceJobId property and the index on it,
            // which were added here.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.StockLot", b =>
                {
                    b.Property<string>("StockLotId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgitemtype")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>("Fgmcode")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemGroup")
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<double>("QuantityConsumed")
                        .HasColumnType("REAL");

                    b.Property<double>("QuantityReceived")
                        .HasColumnType("REAL");

                    b.Property<string>("RawMaterialitemtype")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    // New in this snapshot; it matches the column added in Up, and the index and
                    // relationship to ReferenceJob below are built on it.
                    b.Property<string>("ReferenceJobId")
                        .HasColumnType("TEXT");

                    b.Property<string>("RequestId")
                        .HasColumnType("TEXT");

                    b.Property<string>("SourceReference")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    // This is the column both delete statements in Up filter on. It is required,
                    // so every lot has some SourceType, and the value 'reference' marks the lots
                    // that Up removes.
                    b.Property<string>("SourceType")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    b.Property<string>("WorksheetId")
                        .HasColumnType("TEXT");

                    b.HasKey("StockLotId");

                    b.HasIndex("Fgitemtype");

                    b.HasIndex("ReferenceJobId");

                    b.HasIndex("RequestId");

                    // In a composite index, the leading column can be searched on its own. This
                    // index helps queries that filter on RawMaterialitemtype alone or together
                    // with WorksheetId. WorksheetId also has its own index two lines down, so
                    // lookups by worksheet alone are covered too.
                    b.HasIndex("RawMaterialitemtype", "WorksheetId");

                    // SourceType leads this index, so the 'reference' filter in both Up statements
                    // can use it. A query on SourceType and SourceReference together, for example
                    // 'reference' plus a specific reference, can use the full index.
                    b.HasIndex("SourceType", "SourceReference");

                    b.HasIndex("WorksheetId");

                    b.ToTable("StockLots", (string)null);
                });

            // Username is unique and required, so login names cannot repeat. Department, Is_Active
            // and ProcessRole are indexed for filtering users. The date fields are stored as plain
            // strings here, except CreatedAt and UpdatedAt.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.User", b =>
                {
                    b.Property<string>("Uid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("DateHired")
                        .HasColumnType("TEXT");

                    b.Property<string>("DateModified")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("DateModifiedMachine")
                        .HasColumnType("TEXT");

                    b.Property<string>("Department")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<bool?>("Is_Active")
                        .HasColumnType("INTEGER");

                    b.Property<bool?>("Is_FirstLogin")
                        .HasColumnType("INTEGER");

                    b.Property<string>("My_Work_Stations")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("PasswordHash")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("ProcessRole")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Remarks")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.HasIndex("Department");

                    b.HasIndex("Is_Active");

                    b.HasIndex("ProcessRole");

                    b.HasIndex("Username")
                        .IsUnique();

                    b.ToTable("Users", (string)null);
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.WasteMaterial", b =>
                {
                    b.Property<string>("WasteMaterialId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    // AllowedPercentage and Percentage are stored as TEXT strings, not numbers.
                    // Any numeric comparison against them has to parse the text first.
                    b.Property<string>("AllowedPercentage")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemCode")
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemDes")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemGroup")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<string>("Percentage")
                        .HasColumnType("TEXT");

                    b.Property<bool>("RequireRemarksIfExceed")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("WasteMaterialId");

                    b.HasIndex("ItemDes");

                    // The unique pair (ItemGroup, ItemDes) lets the same description appear under
                    // different groups but not twice in one group. For example, group A with
                    // description X and group B with description X can both exist, but a second A
                    // and X row cannot. The separate ItemDes index above covers lookups by
                    // description alone, which this composite index cannot serve because it leads
                    // with ItemGroup.
                    b.HasIndex("ItemGroup", "ItemDes")
                        .IsUnique();

                    b.ToTable("WasteMaterials", (string)null);
                });

            // Worksheet is the parent of Labels, Processes, child requests, StockLots and two
            // kinds of ledger entries, as the navigation block at the end lists. Its key is
            // spelled WorkSheetId.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Worksheet", b =>
                {
                    b.Property<string>("WorkSheetId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<double?>("Humidity")
                        .HasColumnType("REAL");

                    b.Property<bool>("IsChild")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("LabelDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("LabelMcode")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("LotNumber")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Pcs")
                        .HasColumnType("INTEGER");

                    b.Property<string>("RefCode")
                        .HasColumnType("TEXT");

                    // Worksheet has its own nullable, indexed ReferenceJobId column. This model
                    // sets up no relationship for it, so it is stored as a plain column with no
                    // foreign key.
                    b.Property<string>("ReferenceJobId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Status")
                        .HasColumnType("INTEGER");

                    b.Property<double?>("Temperature")
                        .HasColumnType("REAL");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("UpdatedBy")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("UpdatedRemarks")
                        .HasColumnType("TEXT");

                    b.HasKey("WorkSheetId");

                    b.HasIndex("ReferenceJobId");

                    b.ToTable("Worksheets", (string)null);
                });

            // ProductionModel shares the Models table with its base type. It adds only the
            // WorkstationName column and its index.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ProductionModel", b =>
                {
                    b.HasBaseType("BelbeRex._0.DB.DbModel.Model");

                    // WorkstationName is required on ProductionModel. In a table-per-hierarchy
                    // mapping the column still has to accept null, because base Model rows in the
                    // same table have no workstation.
                    b.Property<string>("WorkstationName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasIndex("WorkstationName");

                    // Rows saved as ProductionModel get 'ProductionModel' in the ModelKind column,
                    // which is how EF Core picks the type when reading a row back.
                    b.HasDiscriminator().HasValue("ProductionModel");
                });

            // From here on the blocks revisit each entity to add its relationships, after every
            // property and key above has been declared. Navigation names in quotes must match the
            // properties on the entity classes.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Bom", b =>
                {
                    // This pairs with the unique ModelId index above to form a one-to-one link.
                    // Deleting a Model deletes its Bom. Because of the cascades below, that in
                    // turn deletes the Bom's BomComponents and McodeMasters.
                    b.HasOne("BelbeRex._0.DB.DbModel.Model", "Model")
                        .WithOne("Bom")
                        .HasForeignKey("BelbeRex._0.DB.DbModel.Bom", "ModelId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Model");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.BomComponent", b =>
                {
                    // Components cannot exist without their Bom: BomId is required, and deleting
                    // the Bom removes them.
                    b.HasOne("BelbeRex._0.DB.DbModel.Bom", "Bom")
                        .WithMany("Components")
                        .HasForeignKey("BomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Restrict on this link blocks deleting any Model whose key still appears in
                    // some component's FgmcodeGenerated. So a Model can be deleted only when no
                    // component refers to it this way, even though its own Bom would cascade away.
                    b.HasOne("BelbeRex._0.DB.DbModel.Model", "Model")
                        .WithMany()
                        .HasForeignKey("FgmcodeGenerated")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Bom");

                    b.Navigation("Model");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.BomHistory", b =>
                {
                    // Both BomHistory links use Restrict. An ItemBuilder or Location that history
                    // rows still point at cannot be deleted until those rows are removed or
                    // changed.
                    b.HasOne("BelbeRex._0.DB.DbModel.ItemBuilder", "ItemBuilder")
                        .WithMany("BomHistories")
                        .HasForeignKey("Fgitemtype")
                        .OnDelete(DeleteBehavior.Restrict);

                    // The UserLocation navigation uses UpdatedBy as its foreign key, so UpdatedBy
                    // values must match a Location's primary key, LocationId.
                    b.HasOne("BelbeRex._0.DB.DbModel.Location", "UserLocation")
                        .WithMany("BomHistories")
                        .HasForeignKey("UpdatedBy")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("ItemBuilder");

                    b.Navigation("UserLocation");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Label", b =>
                {
                    // Neither Label relationship sets OnDelete, so EF Core's default for an
                    // optional relationship applies. Labels are not deleted along with their
                    // Request or Worksheet.
                    b.HasOne("BelbeRex._0.DB.DbModel.Request", "Request")
                        .WithMany("Labels")
                        .HasForeignKey("RequestId");

                    b.HasOne("BelbeRex._0.DB.DbModel.Worksheet", "Worksheet")
                        .WithMany("Labels")
                        .HasForeignKey("WorksheetId");

                    b.Navigation("Request");

                    b.Navigation("Worksheet");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.McodeMaster", b =>
                {
                    // A McodeMaster is deleted when either its Bom or its ItemBuilder is deleted.
                    // Both relationships are required and cascade.
                    b.HasOne("BelbeRex._0.DB.DbModel.Bom", "Bom")
                        .WithMany("McodeMasters")
                        .HasForeignKey("BomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("BelbeRex._0.DB.DbModel.ItemBuilder", "ItemBuilder")
                        .WithMany("McodeMasters")
                        .HasForeignKey("Fgitemtype")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Bom");

                    b.Navigation("ItemBuilder");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Model", b =>
                {
                    // Restrict here means an ItemBuilder cannot be deleted while any Model still
                    // names it in ItemName. That covers ProductionModel rows too, since they share
                    // the table.
                    b.HasOne("BelbeRex._0.DB.DbModel.ItemBuilder", "ItemBuilder")
                        .WithMany("Models")
                        .HasForeignKey("ItemName")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("ItemBuilder");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Process", b =>
                {
                    // The Process–Worksheet link is optional and sets no delete behaviour, so EF
                    // Core's default applies and processes are not removed with their worksheet.
                    b.HasOne("BelbeRex._0.DB.DbModel.Worksheet", "Worksheet")
                        .WithMany("Processes")
                        .HasForeignKey("WorksheetId");

                    b.Navigation("Worksheet");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ProcessRolesRight", b =>
                {
                    // Deleting a role deletes all of its rights rows. Each rights row must have a
                    // role.
                    b.HasOne("BelbeRex._0.DB.DbModel.ProcessRoles", "Role")
                        .WithMany("Rights")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Role");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.RequestChildRequest", b =>
                {
                    // A child request must have a parent Request, and deleting the parent removes
                    // every child with it.
                    b.HasOne("BelbeRex._0.DB.DbModel.Request", "ParentRequest")
                        .WithMany("ChildRequests")
                        .HasForeignKey("ParentRequestId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Although this link is optional, it cascades. Deleting a Worksheet also
                    // deletes any child requests that point at it.
                    b.HasOne("BelbeRex._0.DB.DbModel.Worksheet", "Worksheet")
                        .WithMany("ChildRequests")
                        .HasForeignKey("WorksheetId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ParentRequest");

                    b.Navigation("Worksheet");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.StockLedger", b =>
                {
                    // Both worksheet links on a ledger entry use SetNull. Deleting a worksheet
                    // keeps the ledger entry and clears only the matching column, so the entry
                    // stays attached to its lot.
                    b.HasOne("BelbeRex._0.DB.DbModel.Worksheet", "ConsumedByWorksheet")
                        .WithMany("ConsumedLedgerEntries")
                        .HasForeignKey("ConsumedByWorksheetId")
                        .OnDelete(DeleteBehavior.SetNull);

                    // Cascade from StockLot means deleting a lot through EF Core also deletes its
                    // ledger entries. The raw SQL in Up deletes the entries explicitly before the
                    // lots, so it does not rely on this cascade.
                    b.HasOne("BelbeRex._0.DB.DbModel.StockLot", "StockLot")
                        .WithMany("Ledgers")
                        .HasForeignKey("StockLotId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("BelbeRex._0.DB.DbModel.Worksheet", "Worksheet")
                        .WithMany("LedgerEntries")
                        .HasForeignKey("WorksheetId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ConsumedByWorksheet");

                    b.Navigation("StockLot");

                    b.Navigation("Worksheet");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.StockLot", b =>
                {
                    // Every lot must reference an ItemBuilder through Fgitemtype. Restrict blocks
                    // deleting a builder that any lot still uses.
                    b.HasOne("BelbeRex._0.DB.DbModel.ItemBuilder", "ItemBuilder")
                        .WithMany()
                        .HasForeignKey("Fgitemtype")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Link to ReferenceJob with no inverse collection, matching the foreign
                    // key added in Up. Restrict means a reference job that lots point at has to be
                    // unlinked before it can be deleted.
                    b.HasOne("BelbeRex._0.DB.DbModel.ReferenceJob", "ReferenceJob")
                        .WithMany()
                        .HasForeignKey("ReferenceJobId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Deleting a Request or a Worksheet clears the matching column on its lots
                    // instead of deleting them. This differs from the Restrict behaviour of the
                    // new ReferenceJob link above.
                    b.HasOne("BelbeRex._0.DB.DbModel.Request", "Request")
                        .WithMany("StockLots")
                        .HasForeignKey("RequestId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne("BelbeRex._0.DB.DbModel.Worksheet", "Worksheet")
                        .WithMany("StockLots")
                        .HasForeignKey("WorksheetId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("ItemBuilder");

                    b.Navigation("ReferenceJob");

                    b.Navigation("Request");

                    b.Navigation("Worksheet");
                });

            // Deleting an ItemBuilder deletes every WasteMaterial whose ItemGroup matches its key.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.WasteMaterial", b =>
                {
                    b.HasOne("BelbeRex._0.DB.DbModel.ItemBuilder", "ItemBuilder")
                        .WithMany("WasteMaterials")
                        .HasForeignKey("ItemGroup")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ItemBuilder");
                });

            // These last blocks declare the collection navigations on the principal side, pairing
            // each one with the WithMany or WithOne name used above. ReferenceJob has no block
            // here because its link from StockLot uses WithMany() with no collection name.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Bom", b =>
                {
                    b.Navigation("Components");

                    b.Navigation("McodeMasters");
                });

            // ItemBuilder exposes four of its dependents as collections. Its StockLot link was
            // configured with an unnamed WithMany, so there is no StockLots collection on this
            // side.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ItemBuilder", b =>
                {
                    b.Navigation("BomHistories");

                    b.Navigation("McodeMasters");

                    b.Navigation("Models");

                    b.Navigation("WasteMaterials");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Location", b =>
                {
                    b.Navigation("BomHistories");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Model", b =>
                {
                    b.Navigation("Bom");
                });

            modelBuilder.Entity("BelbeRex._0.DB.DbModel.ProcessRoles", b =>
                {
                    b.Navigation("Rights");
                });

            // These three collections match the WithMany names used by Label, RequestChildRequest
            // and StockLot above. A Request can therefore be loaded with its labels, child
            // requests and lots.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Request", b =>
                {
                    b.Navigation("ChildRequests");

                    b.Navigation("Labels");

                    b.Navigation("StockLots");
                });

            // Ledgers is the inverse of StockLedger.StockLot, the same relationship whose cascade
            // removes a lot's entries when the lot is deleted.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.StockLot", b =>
                {
                    b.Navigation("Ledgers");
                });

            // Worksheet has two separate ledger collections because StockLedger points at it
            // through two foreign keys. LedgerEntries follows WorksheetId and
            // ConsumedLedgerEntries follows ConsumedByWorksheetId.
            modelBuilder.Entity("BelbeRex._0.DB.DbModel.Worksheet", b =>
                {
                    b.Navigation("ChildRequests");

                    b.Navigation("ConsumedLedgerEntries");

                    b.Navigation("Labels");

                    b.Navigation("LedgerEntries");

                    b.Navigation("Processes");

                    b.Navigation("StockLots");
                });
#pragma warning restore 612, 618
        }
    }
}
