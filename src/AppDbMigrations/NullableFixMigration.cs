/*
 * Defines an Entity Framework Core migration for AppDbContext that changes only nullability. Up
 * lets three string columns of the table named by GetCachedString87 accept NULL, and Down makes
 * them required again with a default value. Each AlterColumn call repeats the column's store type
 * and maximum length as both its new and its old values, so nothing but the null rule changes.
 * BuildTargetModel rebuilds the whole model as it stands once this migration is applied, with
 * entity, property and table names looked up through EncodedStringTable. In that model, the entity
 * mapped to GetCachedString87 lists the same three properties with the same lengths and without
 * IsRequired, which matches the state Up produces.
 */
#nullable disable
using System;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace AppDbMigrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20260329110837_nullablefix")]
    public class NullableFixMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This is the first of three independent column changes, and their order does not
            // matter because each one touches a different column. type equals oldType, and
            // maxLength equals oldMaxLength at 100, so the change differs only in nullability.
            // oldNullable is omitted and so takes its default of false, which tells EF that the
            // column was non-nullable before Up runs.
            migrationBuilder.AlterColumn<string>(
                name: EncodedStringTable.GetCachedString196(),
                table: EncodedStringTable.GetCachedString87(),
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 100,
                nullable: true,
                oldClrType: typeof(string),
                oldType: EncodedStringTable.GetCachedString197(),
                oldMaxLength: 100);

            // Makes the same change to the column named by GetCachedString198 and keeps its
            // 100-character limit. In BuildTargetModel, this column appears on the entity mapped
            // to GetCachedString87 with HasMaxLength(100) and no IsRequired, which is exactly the
            // state this call leaves.
            migrationBuilder.AlterColumn<string>(
                name: EncodedStringTable.GetCachedString198(),
                table: EncodedStringTable.GetCachedString87(),
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 100,
                nullable: true,
                oldClrType: typeof(string),
                oldType: EncodedStringTable.GetCachedString197(),
                oldMaxLength: 100);

            // The third column, GetCachedString199, is the only one of the three with a
            // 500-character limit. maxLength and oldMaxLength are both 500, so the limit stays
            // where it is and only NULL becomes newly accepted.
            migrationBuilder.AlterColumn<string>(
                name: EncodedStringTable.GetCachedString199(),
                table: EncodedStringTable.GetCachedString87(),
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 500,
                nullable: true,
                oldClrType: typeof(string),
                oldType: EncodedStringTable.GetCachedString197(),
                oldMaxLength: 500);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up column by column, in the same order. Passing nullable: false with
            // oldNullable: true tells EF that it is moving the column from nullable back to
            // required. The default value from GetCachedString200 becomes the column default, so
            // an insert that omits the column still gets a value once NULL is refused again. Rows
            // that hold NULL at that point conflict with the restored rule, and how they are
            // filled depends on how the database provider handles this alter.
            migrationBuilder.AlterColumn<string>(
                name: EncodedStringTable.GetCachedString196(),
                table: EncodedStringTable.GetCachedString87(),
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 100,
                nullable: false,
                defaultValue: EncodedStringTable.GetCachedString200(),
                oldClrType: typeof(string),
                oldType: EncodedStringTable.GetCachedString197(),
                oldMaxLength: 100,
                oldNullable: true);

            // Mirrors the second Up call: column GetCachedString198 becomes required again with
            // the same 100-character limit and the same default string as the other two columns.
            // The store type is passed unchanged as both type and oldType.
            migrationBuilder.AlterColumn<string>(
                name: EncodedStringTable.GetCachedString198(),
                table: EncodedStringTable.GetCachedString87(),
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 100,
                nullable: false,
                defaultValue: EncodedStringTable.GetCachedString200(),
                oldClrType: typeof(string),
                oldType: EncodedStringTable.GetCachedString197(),
                oldMaxLength: 100,
                oldNullable: true);

            // Mirrors the third Up call and keeps the 500 limit. All three Down calls share the
            // GetCachedString200 default, so each restored column falls back to that one value
            // when an insert omits it.
            migrationBuilder.AlterColumn<string>(
                name: EncodedStringTable.GetCachedString199(),
                table: EncodedStringTable.GetCachedString87(),
                type: EncodedStringTable.GetCachedString197(),
                maxLength: 500,
                nullable: false,
                defaultValue: EncodedStringTable.GetCachedString200(),
                oldClrType: typeof(string),
                oldType: EncodedStringTable.GetCachedString197(),
                oldMaxLength: 500,
                oldNullable: true);
        }

        /// <summary>
        /// Builds, through string-named Entity calls, the full model as it stands once this
        /// migration has been applied; it does not touch the database. The work runs in three
        /// phases: each entity's properties, key, indexes and table or view mapping; then every
        /// relationship; then the inverse navigations on principal entities. Relationships come
        /// after all entities, so each HasOne names a type whose key and foreign-key properties are
        /// already configured. Throughout, one store type (GetCachedString197) serves both string
        /// and DateTime properties, GetCachedString202 serves int and bool, and GetCachedString234
        /// serves double.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records a model-wide annotation as a name/value pair. It configures no entity and
            // applies to the model as a whole.
            modelBuilder.HasAnnotation(EncodedStringTable.GetCachedString170(), EncodedStringTable.GetCachedString171());

            // This entity maps to the table named by GetCachedString86, and its key
            // GetCachedString55 is a string generated on add. It has a plain index on
            // GetCachedString99 and a unique index on GetCachedString54. The unique index is what
            // keeps the one-to-one link to GetCachedString193, set up later, valid: each
            // GetCachedString193 row can be referenced by at most one row here.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    // ValueGeneratedOnAdd on this string key means the model expects a value to be
                    // produced when a row is inserted without one.
                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A non-nullable DateTime stored with the same store type as strings. Together
                    // with 882, it appears on most entities in this model.
                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A nullable DateTime, unlike the 877 and 882 pair, so a row may leave it
                    // empty.
                    b.Property<DateTime?>(EncodedStringTable.GetCachedString878())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // IsRequired together with HasMaxLength(100) makes this a non-nullable string
                    // of at most 100 characters. Property 880, which follows, has the same limit
                    // but no IsRequired, so it may hold NULL.
                    b.Property<string>(EncodedStringTable.GetCachedString879())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString880())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString881())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The primary key is the generated string GetCachedString55. Other entities
                    // point at it through their own GetCachedString55 columns, as configured in
                    // the relationship phase.
                    b.HasKey(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    // Unique, so no two rows may share a GetCachedString54 value; this is what
                    // backs the one-to-one relationship declared later.
                    b.HasIndex(EncodedStringTable.GetCachedString54())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString86());
                });

            // This entity maps to GetCachedString87, the table whose three columns Up and Down
            // alter. Properties GetCachedString196, GetCachedString198 and GetCachedString199
            // appear here with HasMaxLength 100, 100 and 500 and without IsRequired, matching the
            // nullable state Up produces. Its key GetCachedString145 is a generated string. Its
            // foreign-key columns 55, 103 and 99 each get a non-unique index.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    // A generated string key, which is also the target of the one-to-one foreign
                    // key 145 on GetCachedString190.
                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required because the relationship to GetCachedString174 through this column
                    // is declared IsRequired. The other two foreign keys here, 55 and 99, stay
                    // optional.
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Matches the third AlterColumn call: at most 500 characters and nullable.
                    b.Property<string>(EncodedStringTable.GetCachedString199())
                        .HasMaxLength(500)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString787())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Matches the second AlterColumn call: at most 100 characters and nullable.
                    b.Property<string>(EncodedStringTable.GetCachedString198())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A bool property, which uses the same store type as the int properties
                    // (GetCachedString202).
                    b.Property<bool>(EncodedStringTable.GetCachedString883())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    // Required 100-character strings such as 787, 788 and 789 sit beside the
                    // nullable ones changed by this migration. Only the three columns named in Up
                    // lost their non-null rule.
                    b.Property<string>(EncodedStringTable.GetCachedString788())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Matches the first AlterColumn call: at most 100 characters and nullable.
                    b.Property<string>(EncodedStringTable.GetCachedString196())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString789())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The shortest limit in this entity: at most 20 characters, and never NULL.
                    b.Property<string>(EncodedStringTable.GetCachedString790())
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString145());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString103());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString87());
                });

            // This entity maps to GetCachedString72, and its string key GetCachedString103 is the
            // target of the required foreign key from the GetCachedString87 entity. Deleting one
            // of these rows cascades to those dependent rows. Property 884 is required and capped
            // at 50 characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString103())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString884())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString103());

                    b.ToTable(EncodedStringTable.GetCachedString72());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString175(), b =>
                {
                    // This entity maps to GetCachedString73 and is the only one here with an int
                    // key generated on add. It takes no part in any relationship in this model,
                    // either as principal or as dependent.
                    b.Property<int>(EncodedStringTable.GetCachedString885())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString886())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString887())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString888())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString889())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString890())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString891())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<bool>(EncodedStringTable.GetCachedString892())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString893())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString894())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.HasKey(EncodedStringTable.GetCachedString885());

                    b.ToTable(EncodedStringTable.GetCachedString73());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    // This entity maps to GetCachedString88 with generated string key 895. Three
                    // of its strings (896, 793 and 792) are required and have no length limit.
                    // Properties 55 and 99 are optional, indexed foreign keys to
                    // GetCachedString172 and GetCachedString179.
                    b.Property<string>(EncodedStringTable.GetCachedString895())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString896())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString793())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString792())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString794())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<bool>(EncodedStringTable.GetCachedString897())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString895());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString88());
                });

            // This entity maps to GetCachedString89. It has the same pair of optional, indexed
            // foreign keys (55 and 99) as the entity before it, plus a required 100-character
            // string 791.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString898())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString791())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString61())
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The tightest limit in this entity: at most 15 characters, and optional.
                    b.Property<string>(EncodedStringTable.GetCachedString899())
                        .HasMaxLength(15)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString898());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.ToTable(EncodedStringTable.GetCachedString89());
                });

            // This entity maps to GetCachedString74 and is keyed by the generated string 157.
            // Several other entities, including both view-mapped ones, refer to it through a 157
            // column.
            modelBuilder.Entity(EncodedStringTable.GetCachedString178(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The int and bool properties of this entity all use store type
                    // GetCachedString202. Property 902 is int?, so it alone among them may be
                    // NULL.
                    b.Property<int>(EncodedStringTable.GetCachedString900())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<bool>(EncodedStringTable.GetCachedString901())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<int?>(EncodedStringTable.GetCachedString902())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<int>(EncodedStringTable.GetCachedString903())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString884())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString157());

                    b.ToTable(EncodedStringTable.GetCachedString74());
                });

            // This entity maps to GetCachedString75 and is keyed by the generated string 99, the
            // same name other entities use for their foreign key to it. The unique index on 110
            // means no two rows may share that value; 110 itself is optional and capped at 50
            // characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString781())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional and up to 1000 characters, the largest limit used anywhere in this
                    // model.
                    b.Property<string>(EncodedStringTable.GetCachedString904())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString905())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString881())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString110())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int?>(EncodedStringTable.GetCachedString784())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString110())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString75());
                });

            // Entity GetCachedString180 has no HasKey call. It is mapped with ToTable(null)
            // followed by ToView, so it reads from the view named by GetCachedString906 rather
            // than from a table. Its only relationship is an optional link through 157 to
            // GetCachedString178, with no inverse collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    // double properties use store type GetCachedString234 throughout the model.
                    b.Property<double>(EncodedStringTable.GetCachedString770())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString711())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString769())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString768())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Here 885 is a string, while GetCachedString175 uses the same name for an int
                    // key; no relationship joins the two in this model.
                    b.Property<string>(EncodedStringTable.GetCachedString885())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString767())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    // Clearing the table mapping leaves the view given on the next line as the
                    // entity's only mapping. The null second argument there means no explicit
                    // schema.
                    b.ToTable((string)null);

                    b.ToView(EncodedStringTable.GetCachedString906(), (string)null);
                });

            // This entity maps to GetCachedString95 and is keyed by the generated string 907.
            // Property 116 is a required foreign key that cascades from GetCachedString191.
            // Property 114 is an optional foreign key to GetCachedString172 under Restrict. Both
            // are indexed.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString907())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // ValueGeneratedOnAdd here comes from the database default of 0.0, not from a
                    // key. EF leaves a property out of the insert when it holds the CLR default.
                    // So a row saved with 0.0 gets the database default, which is also 0.0, while
                    // a row saved with 2.5 is written as 2.5.
                    b.Property<double>(EncodedStringTable.GetCachedString766())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString234())
                        .HasDefaultValue(0.0);

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Optional and capped at 255 characters, as is 910 further down.
                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasMaxLength(255)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString908())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString909())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString910())
                        .HasMaxLength(255)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString907());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.ToTable(EncodedStringTable.GetCachedString95());
                });

            // This entity maps to GetCachedString76 with key 168. Property 118 is required, capped
            // at 100 characters and unique, so a second row with the same 118 value is rejected at
            // the index. Its only dependent is the join entity GetCachedString195.
            modelBuilder.Entity(EncodedStringTable.GetCachedString182(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString782())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString118())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString911())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString168());

                    b.HasIndex(EncodedStringTable.GetCachedString118())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString76());
                });

            // Entity GetCachedString183 maps to GetCachedString83. Its foreign-key columns 123,
            // 125, 127 and 129 are each indexed, and 125 points back to this same entity type. Of
            // the four, only 129 is required. Property 762 is required and capped at 200
            // characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString123())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString881())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString912())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString125())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString913())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString914())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString915())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required because the link to GetCachedString192 through this column is
                    // declared IsRequired.
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString916())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString123());

                    b.HasIndex(EncodedStringTable.GetCachedString125());

                    b.HasIndex(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString83());
                });

            // This entity maps to GetCachedString77. Its required 59 is capped at 100 characters
            // and unique. GetCachedString183 rows depend on it through 123 under Restrict, so a
            // row here cannot be removed while they reference it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString819())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString917())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // A nullable bool, stored with the same store type as the int properties.
                    b.Property<bool?>(EncodedStringTable.GetCachedString918())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString919())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString819());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString77());
                });

            // The second view-mapped entity, which reads from the view named by
            // GetCachedString925. Like GetCachedString180, it has no key and shares several
            // property names with that entity, such as 770, 711, 769, 157 and 885. It links to
            // GetCachedString178 through an optional 157 and to GetCachedString183 through a
            // required 140.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.Property<double>(EncodedStringTable.GetCachedString770())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString711())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString769())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString768())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString885())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Properties 920, 921, 767 and 768 are required strings with no length limit
                    // in this view-mapped entity.
                    b.Property<string>(EncodedStringTable.GetCachedString920())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString921())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString767())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString922())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString923())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString912())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString924())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.ToTable((string)null);

                    // The same view mapping as GetCachedString180: the table mapping is cleared on
                    // the line before, then the entity is mapped to a view with no explicit
                    // schema.
                    b.ToView(EncodedStringTable.GetCachedString925(), (string)null);
                });

            // This entity maps to GetCachedString78 and is keyed by the generated string 127.
            // Property 133 is required, capped at 50 characters and unique. GetCachedString183
            // refers to it through an optional 127 column, with no inverse collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString186(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString127())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString926())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString927())
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString133())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString239())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString127());

                    b.HasIndex(EncodedStringTable.GetCachedString133())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString78());
                });

            // This entity maps to GetCachedString79. Its key 928 is the only single-column key in
            // this model not marked ValueGeneratedOnAdd, so its value has to be set before insert.
            // It takes part in no relationship here.
            modelBuilder.Entity(EncodedStringTable.GetCachedString187(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString928())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString929())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString930())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString928());

                    b.ToTable(EncodedStringTable.GetCachedString79());
                });

            // This entity maps to GetCachedString80, and its unique, required 59 is capped at 50
            // characters. The same-named property on GetCachedString184 and GetCachedString192
            // allows 100 instead. GetCachedString190 rows point to this entity through 148 under
            // Restrict.
            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString881())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString903())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString148());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString80());
                });

            // This entity maps to GetCachedString96 and has five indexed foreign-key columns.
            // Property 116 is required and cascades from GetCachedString191. Properties 138, 140
            // and 112 each point to GetCachedString183 under Restrict, and 136 links optionally to
            // GetCachedString191.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString931())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString932())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString136())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString764())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<double>(EncodedStringTable.GetCachedString912())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString116())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString931());

                    b.HasIndex(EncodedStringTable.GetCachedString136());

                    b.HasIndex(EncodedStringTable.GetCachedString138());

                    b.HasIndex(EncodedStringTable.GetCachedString140());

                    b.HasIndex(EncodedStringTable.GetCachedString116());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString96());
                });

            // This entity maps to GetCachedString90. The unique index on 145 enforces its
            // one-to-one link to GetCachedString173: each such row is referenced by at most one
            // row here. The other three foreign keys (55, 99 and 148) have plain indexes, so many
            // rows may share them.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString850())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString55())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString145())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<int>(EncodedStringTable.GetCachedString933())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString934())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString935())
                        .HasMaxLength(200)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString148())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString850());

                    b.HasIndex(EncodedStringTable.GetCachedString55());

                    // Unique, unlike the other indexes in this block, because it backs the
                    // one-to-one link through 145.
                    b.HasIndex(EncodedStringTable.GetCachedString145())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString148());

                    b.ToTable(EncodedStringTable.GetCachedString90());
                });

            // Entity GetCachedString191 maps to GetCachedString94. It has the most foreign keys of
            // any dependent here, six in all, and each has its own index. Properties 152, 156, 160
            // and 114 are required and capped at 50 characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString867())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString152())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString154())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString936())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasMaxLength(1000)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString156())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // Required, because the link to GetCachedString178 through 157 is declared
                    // IsRequired with cascade.
                    b.Property<string>(EncodedStringTable.GetCachedString157())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<bool>(EncodedStringTable.GetCachedString937())
                        .HasColumnType(EncodedStringTable.GetCachedString202());

                    b.Property<string>(EncodedStringTable.GetCachedString881())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString938())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<string>(EncodedStringTable.GetCachedString160())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString114())
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString163())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<double>(EncodedStringTable.GetCachedString939())
                        .HasColumnType(EncodedStringTable.GetCachedString234());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString867());

                    b.HasIndex(EncodedStringTable.GetCachedString152());

                    b.HasIndex(EncodedStringTable.GetCachedString154());

                    b.HasIndex(EncodedStringTable.GetCachedString157());

                    b.HasIndex(EncodedStringTable.GetCachedString160());

                    b.HasIndex(EncodedStringTable.GetCachedString114());

                    b.HasIndex(EncodedStringTable.GetCachedString163());

                    // A composite unique index: two rows may not hold the same pair, but either
                    // column alone may repeat. For example, (A, X) and (A, Y) may coexist, while a
                    // second (A, X) is rejected.
                    b.HasIndex(EncodedStringTable.GetCachedString156(), EncodedStringTable.GetCachedString157())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString94());
                });

            // This entity maps to GetCachedString81 and is keyed by 129. It is the required
            // principal of GetCachedString183 through 129 under Restrict. Its three string
            // properties are all required, with limits of 255, 100 and 10.
            modelBuilder.Entity(EncodedStringTable.GetCachedString192(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString129())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // At most 10 characters, the smallest limit in this model, and required.
                    b.Property<string>(EncodedStringTable.GetCachedString940())
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString129());

                    b.ToTable(EncodedStringTable.GetCachedString81());
                });

            // Entity GetCachedString193 maps to GetCachedString84 and is keyed by the generated
            // string 54. Properties 99 and 58 are required foreign keys that cascade from
            // GetCachedString179 and GetCachedString194. Property 56 is unique and capped at 100
            // characters.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    // Key 54 is the value that GetCachedString172 stores in its own 54 column for
                    // the one-to-one link.
                    b.Property<string>(EncodedStringTable.GetCachedString54())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString99())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString941())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString56())
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString942())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime?>(EncodedStringTable.GetCachedString943())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString54());

                    b.HasIndex(EncodedStringTable.GetCachedString99());

                    b.HasIndex(EncodedStringTable.GetCachedString56())
                        .IsUnique();

                    b.HasIndex(EncodedStringTable.GetCachedString58());

                    b.ToTable(EncodedStringTable.GetCachedString84());
                });

            // This entity maps to GetCachedString82, and its 59 is unique and required with no
            // length limit. Deleting one of its rows cascades to GetCachedString193 rows through
            // 58, and to GetCachedString195 join rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString877())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString762())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString59())
                        .IsRequired()
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<DateTime>(EncodedStringTable.GetCachedString882())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString58());

                    b.HasIndex(EncodedStringTable.GetCachedString59())
                        .IsUnique();

                    b.ToTable(EncodedStringTable.GetCachedString82());
                });

            // The first of five join entities, each with a two-column key and no other columns.
            // Each block declares both columns, makes the pair the key, and indexes only the
            // second column. The composite key already serves lookups by its leading column. For
            // the first four, the entity name and the table name are the same string.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString944())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString112())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    // The pair (944, 112) identifies a row, so the same pair cannot be stored
                    // twice, although either value alone may repeat.
                    b.HasKey(EncodedStringTable.GetCachedString944(), EncodedStringTable.GetCachedString112());

                    b.HasIndex(EncodedStringTable.GetCachedString112());

                    b.ToTable(EncodedStringTable.GetCachedString91());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString92(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString138())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString120())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString138(), EncodedStringTable.GetCachedString120());

                    b.HasIndex(EncodedStringTable.GetCachedString120());

                    b.ToTable(EncodedStringTable.GetCachedString92());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString93(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString140())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString131())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString140(), EncodedStringTable.GetCachedString131());

                    b.HasIndex(EncodedStringTable.GetCachedString131());

                    b.ToTable(EncodedStringTable.GetCachedString93());
                });

            // A join entity whose two key columns, 945 and 150, both refer to GetCachedString191,
            // as set in the relationship phase, so it links rows of that one type to each other.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString945())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString150())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString945(), EncodedStringTable.GetCachedString150());

                    b.HasIndex(EncodedStringTable.GetCachedString150());

                    b.ToTable(EncodedStringTable.GetCachedString97());
                });

            // A join between GetCachedString194 (through 58) and GetCachedString182 (through 168).
            // Unlike the other four join entities, its table name differs from its entity name,
            // and ToTable passes no explicit schema.
            modelBuilder.Entity(EncodedStringTable.GetCachedString195(), b =>
                {
                    b.Property<string>(EncodedStringTable.GetCachedString58())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.Property<string>(EncodedStringTable.GetCachedString168())
                        .HasColumnType(EncodedStringTable.GetCachedString197());

                    b.HasKey(EncodedStringTable.GetCachedString58(), EncodedStringTable.GetCachedString168());

                    b.HasIndex(EncodedStringTable.GetCachedString168());

                    b.ToTable(EncodedStringTable.GetCachedString85(), (string)null);
                });

            // The relationship phase starts here; each block from now on adds only relationships
            // and navigations to entities configured above.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    // An optional many-to-one link to GetCachedString179 with inverse collection
                    // GetCachedString86. No OnDelete is given, so EF's default for an optional
                    // relationship applies.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString86())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    // A one-to-one link. HasForeignKey names GetCachedString172 as the dependent,
                    // because in a one-to-one EF cannot infer which side holds the key, so 54 on
                    // this side stores a GetCachedString193 key. The unique index on 54 keeps the
                    // pairing one to one.
                    b.HasOne(EncodedStringTable.GetCachedString193(), EncodedStringTable.GetCachedString381())
                        .WithOne(EncodedStringTable.GetCachedString382())
                        .HasForeignKey(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString54());

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString381());
                });

            // Three links from the GetCachedString87 entity, all cascading. Only the link through
            // 103 is required, which is why 103 was marked IsRequired earlier.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    // Optional but cascading: when the GetCachedString172 row is deleted, rows
                    // that reference it through 55 are deleted as well.
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString382())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne(EncodedStringTable.GetCachedString174(), EncodedStringTable.GetCachedString785())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString103())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Also optional and cascading, through 99 to GetCachedString179.
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString87())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation(EncodedStringTable.GetCachedString382());

                    b.Navigation(EncodedStringTable.GetCachedString785());

                    b.Navigation(EncodedStringTable.GetCachedString380());
                });

            // Both links from GetCachedString176 are optional and have no explicit delete rule,
            // unlike the cascading links just above.
            modelBuilder.Entity(EncodedStringTable.GetCachedString176(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString382())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString88())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetCachedString382());

                    b.Navigation(EncodedStringTable.GetCachedString380());
                });

            // The same pattern for GetCachedString177: two optional links without an explicit
            // delete rule, each with the GetCachedString89 collection on the principal side.
            modelBuilder.Entity(EncodedStringTable.GetCachedString177(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString382())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString55());

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                        .WithMany(EncodedStringTable.GetCachedString89())
                        .HasForeignKey(EncodedStringTable.GetCachedString99());

                    b.Navigation(EncodedStringTable.GetCachedString382());

                    b.Navigation(EncodedStringTable.GetCachedString380());
                });

            // WithMany() takes no argument here, so GetCachedString178 has no collection
            // navigation back to these view rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString180(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString946())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.Navigation(EncodedStringTable.GetCachedString946());
                });

            // Two links with opposite delete rules. Deleting a GetCachedString172 row is refused
            // while any row here points to it through 114, whereas deleting a GetCachedString191
            // row cascades to every row holding its key in 116.
            modelBuilder.Entity(EncodedStringTable.GetCachedString181(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString947())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString948())
                        .WithMany(EncodedStringTable.GetCachedString949())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString947());

                    b.Navigation(EncodedStringTable.GetCachedString948());
                });

            // GetCachedString183 links to four principals. Three of them use Restrict, including
            // the self-reference through 125, whose GetCachedString951 collection gathers the rows
            // pointing at a given row. Because of Restrict, a row cannot be deleted while others
            // of its own type reference it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString184(), EncodedStringTable.GetCachedString782())
                        .WithMany(EncodedStringTable.GetCachedString83())
                        .HasForeignKey(EncodedStringTable.GetCachedString123())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString950())
                        .WithMany(EncodedStringTable.GetCachedString951())
                        .HasForeignKey(EncodedStringTable.GetCachedString125())
                        .OnDelete(DeleteBehavior.Restrict);

                    // An optional link with no explicit rule and no collection on
                    // GetCachedString186.
                    b.HasOne(EncodedStringTable.GetCachedString186(), EncodedStringTable.GetCachedString952())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString127());

                    // Required and Restrict: every row must reference a GetCachedString192 row,
                    // and that row cannot be removed while it is referenced.
                    b.HasOne(EncodedStringTable.GetCachedString192(), EncodedStringTable.GetCachedString924())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString129())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString782());

                    b.Navigation(EncodedStringTable.GetCachedString950());

                    b.Navigation(EncodedStringTable.GetCachedString952());

                    b.Navigation(EncodedStringTable.GetCachedString924());
                });

            // The required link through 140 cascades, while the 157 link is optional with no
            // explicit rule. Neither principal gets an inverse collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString185(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString946())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157());

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString946());

                    b.Navigation(EncodedStringTable.GetCachedString953());
                });

            // Five links. Three go to GetCachedString183 through 138, 140 and 112, each with its
            // own navigation and its own inverse collection (956, 957 and 960), so EF can tell
            // them apart; all three are Restrict. The required link to GetCachedString191 through
            // 116 cascades.
            modelBuilder.Entity(EncodedStringTable.GetCachedString189(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString954())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString136());

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString955())
                        .WithMany(EncodedStringTable.GetCachedString956())
                        .HasForeignKey(EncodedStringTable.GetCachedString138())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString953())
                        .WithMany(EncodedStringTable.GetCachedString957())
                        .HasForeignKey(EncodedStringTable.GetCachedString140())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString191(), EncodedStringTable.GetCachedString948())
                        .WithMany(EncodedStringTable.GetCachedString958())
                        .HasForeignKey(EncodedStringTable.GetCachedString116())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString183(), EncodedStringTable.GetCachedString959())
                        .WithMany(EncodedStringTable.GetCachedString960())
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetCachedString954());

                    b.Navigation(EncodedStringTable.GetCachedString955());

                    b.Navigation(EncodedStringTable.GetCachedString953());

                    b.Navigation(EncodedStringTable.GetCachedString948());

                    b.Navigation(EncodedStringTable.GetCachedString959());
                });

            // All four links from GetCachedString190 are Restrict. The other three share the
            // inverse collection name GetCachedString962 on their different principals.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString961())
                        .WithMany(EncodedStringTable.GetCachedString962())
                        .HasForeignKey(EncodedStringTable.GetCachedString55())
                        .OnDelete(DeleteBehavior.Restrict);

                    // A one-to-one link with GetCachedString190 named as the dependent through
                    // 145, matching the unique index on 145. WithOne makes GetCachedString90 a
                    // single reference on GetCachedString173.
                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString963())
                        .WithOne(EncodedStringTable.GetCachedString90())
                        .HasForeignKey(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString145())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString964())
                        .WithMany(EncodedStringTable.GetCachedString962())
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(EncodedStringTable.GetCachedString188(), EncodedStringTable.GetCachedString965())
                        .WithMany(EncodedStringTable.GetCachedString962())
                        .HasForeignKey(EncodedStringTable.GetCachedString148())
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation(EncodedStringTable.GetCachedString963());

                    b.Navigation(EncodedStringTable.GetCachedString964());

                    b.Navigation(EncodedStringTable.GetCachedString961());

                    b.Navigation(EncodedStringTable.GetCachedString965());
                });

            // Six links from GetCachedString191. The required links through 152 and 157 cascade
            // from their principals. The links through 154 and 163 both go to GetCachedString173,
            // are optional, and have no inverse.
            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString172(), EncodedStringTable.GetCachedString966())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString152())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString967())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString154());

                    b.HasOne(EncodedStringTable.GetCachedString178(), EncodedStringTable.GetCachedString946())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString157())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required with Restrict: a GetCachedString190 row cannot be deleted while any
                    // row here holds its key in 160. The link through 114 below points to the same
                    // principal and is kept apart by separate collections (969 and 970).
                    b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString968())
                        .WithMany(EncodedStringTable.GetCachedString969())
                        .HasForeignKey(EncodedStringTable.GetCachedString160())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString190(), EncodedStringTable.GetCachedString947())
                        .WithMany(EncodedStringTable.GetCachedString970())
                        .HasForeignKey(EncodedStringTable.GetCachedString114())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // A second optional link to GetCachedString173, through 163, with its own
                    // navigation 971 so EF keeps it separate from the 154 link.
                    b.HasOne(EncodedStringTable.GetCachedString173(), EncodedStringTable.GetCachedString971())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString163());

                    b.Navigation(EncodedStringTable.GetCachedString966());

                    b.Navigation(EncodedStringTable.GetCachedString967());

                    b.Navigation(EncodedStringTable.GetCachedString946());

                    b.Navigation(EncodedStringTable.GetCachedString968());

                    b.Navigation(EncodedStringTable.GetCachedString947());

                    b.Navigation(EncodedStringTable.GetCachedString971());
                });

            // Both links are required and cascade, so removing either the GetCachedString179 row
            // or the GetCachedString194 row removes the GetCachedString193 rows that reference it.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString179(), EncodedStringTable.GetCachedString380())
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString99())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString194(), EncodedStringTable.GetCachedString57())
                        .WithMany(EncodedStringTable.GetCachedString84())
                        .HasForeignKey(EncodedStringTable.GetCachedString58())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(EncodedStringTable.GetCachedString380());

                    b.Navigation(EncodedStringTable.GetCachedString57());
                });

            // A null navigation means the join row has no reference property to either side, and
            // WithMany() leaves the principals without a collection. Both key columns are required
            // and cascade, so deleting either principal removes its join rows.
            modelBuilder.Entity(EncodedStringTable.GetCachedString91(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString183(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString944())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString190(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString112())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The same cascade pattern as the previous join entity; here 138 refers to
            // GetCachedString190 and 120 to GetCachedString183.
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

            // The same pattern again, with 140 referring to GetCachedString190 and 131 to
            // GetCachedString183; both cascade.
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

            // Both columns of this join key refer to GetCachedString191, and both use Restrict,
            // unlike the other join entities. A GetCachedString191 row therefore cannot be deleted
            // while it appears on either side of a pair.
            modelBuilder.Entity(EncodedStringTable.GetCachedString97(), b =>
                {
                    b.HasOne(EncodedStringTable.GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString150())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(EncodedStringTable.GetCachedString191(), null)
                        .WithMany()
                        .HasForeignKey(EncodedStringTable.GetCachedString945())
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Cascading links to GetCachedString182 through 168 and to GetCachedString194 through
            // 58, so deleting either principal removes its join rows.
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

            // The final phase declares the inverse navigations on principal entities, after both
            // ends of every relationship exist. Each name here was given in a WithMany or WithOne
            // call above, such as GetCachedString87 for the GetCachedString173 rows that point to
            // this entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString172(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString962());
                });

            // GetCachedString90 is the inverse of the one-to-one link from GetCachedString190, so
            // on this side it is a single reference rather than a collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString173(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString90());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString174(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString87());
                });

            // GetCachedString179 is the principal of five collections, one for each dependent type
            // that refers to it through 99 and names an inverse.
            modelBuilder.Entity(EncodedStringTable.GetCachedString179(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString86());

                    b.Navigation(EncodedStringTable.GetCachedString87());

                    b.Navigation(EncodedStringTable.GetCachedString88());

                    b.Navigation(EncodedStringTable.GetCachedString89());

                    b.Navigation(EncodedStringTable.GetCachedString962());
                });

            // Four collections on GetCachedString183: the self-reference (951) and the three links
            // from GetCachedString189 (956, 957 and 960).
            modelBuilder.Entity(EncodedStringTable.GetCachedString183(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString951());

                    b.Navigation(EncodedStringTable.GetCachedString956());

                    b.Navigation(EncodedStringTable.GetCachedString957());

                    b.Navigation(EncodedStringTable.GetCachedString960());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString184(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString83());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString188(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString962());
                });

            // These two collections keep apart the two required links from GetCachedString191 into
            // this entity.
            modelBuilder.Entity(EncodedStringTable.GetCachedString190(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString969());

                    b.Navigation(EncodedStringTable.GetCachedString970());
                });

            modelBuilder.Entity(EncodedStringTable.GetCachedString191(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString949());

                    b.Navigation(EncodedStringTable.GetCachedString958());
                });

            // GetCachedString382 is the reference back to GetCachedString172 for the one-to-one
            // link, not a collection.
            modelBuilder.Entity(EncodedStringTable.GetCachedString193(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString382());
                });

            // The collection of GetCachedString193 rows that point to this entity through 58, and
            // the last navigation declared in the model.
            modelBuilder.Entity(EncodedStringTable.GetCachedString194(), b =>
                {
                    b.Navigation(EncodedStringTable.GetCachedString84());
                });
        }
    }
}
