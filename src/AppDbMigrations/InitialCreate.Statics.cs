/*
 * Holds, for the InitialCreate migration's target model, one shared ColumnDefinitions instance and
 * fifty-six static delegate slots. Each slot is an Action<EntityTypeBuilder>, the shape EF's
 * ModelBuilder.Entity(string, Action<EntityTypeBuilder>) accepts to configure one entity type. The
 * slots start null and hold nothing but the delegate once it is set. Being static, a delegate set
 * through one InitialCreate instance is seen by every other one in the process. The class is
 * private and nested, so only InitialCreate's own code can reach the slots.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace AppDbMigrations
{
    public partial class InitialCreate : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            // The one instance whose methods the cached delegates below point at.
            internal static readonly ColumnDefinitions EntityConfigurations = new ColumnDefinitions();

            // Each delegate is made on first use in BuildTargetModel and reused afterwards.
            internal static Action<EntityTypeBuilder> ConfigureEntity1;
            /// <summary>
            /// Like ConfigureEntity1, this slot is null until assigned. Because nullable checks are
            /// off in this file, nothing at compile time flags a read of a slot that has not been
            /// set.
            /// </summary>
            internal static Action<EntityTypeBuilder> ConfigureEntity2;
            internal static Action<EntityTypeBuilder> ConfigureEntity3;
            internal static Action<EntityTypeBuilder> ConfigureEntity4;
            internal static Action<EntityTypeBuilder> ConfigureEntity5;
            internal static Action<EntityTypeBuilder> ConfigureEntity6;
            internal static Action<EntityTypeBuilder> ConfigureEntity7;
            internal static Action<EntityTypeBuilder> ConfigureEntity8;
            internal static Action<EntityTypeBuilder> ConfigureEntity9;
            internal static Action<EntityTypeBuilder> ConfigureEntity10;
            internal static Action<EntityTypeBuilder> ConfigureEntity11;
            internal static Action<EntityTypeBuilder> ConfigureEntity12;
            internal static Action<EntityTypeBuilder> ConfigureEntity13;
            internal static Action<EntityTypeBuilder> ConfigureEntity14;
            internal static Action<EntityTypeBuilder> ConfigureEntity15;
            internal static Action<EntityTypeBuilder> ConfigureEntity16;
            internal static Action<EntityTypeBuilder> ConfigureEntity17;
            internal static Action<EntityTypeBuilder> ConfigureEntity18;
            internal static Action<EntityTypeBuilder> ConfigureEntity19;
            internal static Action<EntityTypeBuilder> ConfigureEntity20;
            internal static Action<EntityTypeBuilder> ConfigureEntity21;
            internal static Action<EntityTypeBuilder> ConfigureEntity22;
            internal static Action<EntityTypeBuilder> ConfigureEntity23;
            internal static Action<EntityTypeBuilder> ConfigureEntity24;
            internal static Action<EntityTypeBuilder> ConfigureEntity25;
            internal static Action<EntityTypeBuilder> ConfigureEntity26;
            internal static Action<EntityTypeBuilder> ConfigureEntity27;
            internal static Action<EntityTypeBuilder> ConfigureEntity28;
            internal static Action<EntityTypeBuilder> ConfigureEntity29;
            /// <summary>
            /// The number in each name only marks the slot's position. The field type says nothing
            /// about which entity a slot configures, so two slots can be swapped without a compile
            /// error.
            /// </summary>
            internal static Action<EntityTypeBuilder> ConfigureEntity30;
            internal static Action<EntityTypeBuilder> ConfigureEntity31;
            internal static Action<EntityTypeBuilder> ConfigureEntity32;
            internal static Action<EntityTypeBuilder> ConfigureEntity33;
            internal static Action<EntityTypeBuilder> ConfigureEntity34;
            internal static Action<EntityTypeBuilder> ConfigureEntity35;
            internal static Action<EntityTypeBuilder> ConfigureEntity36;
            internal static Action<EntityTypeBuilder> ConfigureEntity37;
            internal static Action<EntityTypeBuilder> ConfigureEntity38;
            internal static Action<EntityTypeBuilder> ConfigureEntity39;
            internal static Action<EntityTypeBuilder> ConfigureEntity40;
            internal static Action<EntityTypeBuilder> ConfigureEntity41;
            internal static Action<EntityTypeBuilder> ConfigureEntity42;
            internal static Action<EntityTypeBuilder> ConfigureEntity43;
            internal static Action<EntityTypeBuilder> ConfigureEntity44;
            internal static Action<EntityTypeBuilder> ConfigureEntity45;
            internal static Action<EntityTypeBuilder> ConfigureEntity46;
            internal static Action<EntityTypeBuilder> ConfigureEntity47;
            internal static Action<EntityTypeBuilder> ConfigureEntity48;
            internal static Action<EntityTypeBuilder> ConfigureEntity49;
            internal static Action<EntityTypeBuilder> ConfigureEntity50;
            internal static Action<EntityTypeBuilder> ConfigureEntity51;
            internal static Action<EntityTypeBuilder> ConfigureEntity52;
            internal static Action<EntityTypeBuilder> ConfigureEntity53;
            internal static Action<EntityTypeBuilder> ConfigureEntity54;
            internal static Action<EntityTypeBuilder> ConfigureEntity55;
            /// <summary>
            /// Fifty-sixth and last slot. All 56 slots have the same type and are independent of
            /// one another, so adding or removing one leaves the others untouched.
            /// </summary>
            internal static Action<EntityTypeBuilder> ConfigureEntity56;
        }
    }
}
