/*
 * Holds a fixed, read-only list of code and name pairs taken from the STATES constants, and finds
 * an entry or its code by name. Lookup trims the input and ignores case, and returns null instead
 * of throwing when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static BelbeRex._0.Core.Common;

namespace Migrations;

/// <summary>
/// Both properties are init-only, so an entry cannot change after it is built.
/// </summary>
public sealed class LookupEntry
{
    public string Name { get; init; } = string.Empty;

    public string Code { get; init; } = string.Empty;
}

public static class LicensePlanLookup
{
    /// <summary>
    /// The list holds 36 entries. FirstOrDefault returns the first name match, so if two entries
    /// shared a name, the one earlier in this order would win.
    /// </summary>
    public static readonly IReadOnlyList<LookupEntry> Entries =
    [
        new LookupEntry { Code = STATES.CODE.AN, Name = STATES.NAME.AN },
        new LookupEntry { Code = STATES.CODE.AP, Name = STATES.NAME.AP },
        new LookupEntry { Code = STATES.CODE.AR, Name = STATES.NAME.AR },
        new LookupEntry { Code = STATES.CODE.AS, Name = STATES.NAME.AS },
        new LookupEntry { Code = STATES.CODE.BR, Name = STATES.NAME.BR },
        new LookupEntry { Code = STATES.CODE.CH, Name = STATES.NAME.CH },
        new LookupEntry { Code = STATES.CODE.CT, Name = STATES.NAME.CT },
        new LookupEntry { Code = STATES.CODE.DH, Name = STATES.NAME.DH },
        new LookupEntry { Code = STATES.CODE.DL, Name = STATES.NAME.DL },
        new LookupEntry { Code = STATES.CODE.GA, Name = STATES.NAME.GA },
        new LookupEntry { Code = STATES.CODE.GJ, Name = STATES.NAME.GJ },
        new LookupEntry { Code = STATES.CODE.HR, Name = STATES.NAME.HR },
        new LookupEntry { Code = STATES.CODE.HP, Name = STATES.NAME.HP },
        new LookupEntry { Code = STATES.CODE.JK, Name = STATES.NAME.JK },
        new LookupEntry { Code = STATES.CODE.JH, Name = STATES.NAME.JH },
        new LookupEntry { Code = STATES.CODE.KA, Name = STATES.NAME.KA },
        new LookupEntry { Code = STATES.CODE.KL, Name = STATES.NAME.KL },
        new LookupEntry { Code = STATES.CODE.LA, Name = STATES.NAME.LA },
        new LookupEntry { Code = STATES.CODE.LD, Name = STATES.NAME.LD },
        new LookupEntry { Code = STATES.CODE.MP, Name = STATES.NAME.MP },
        new LookupEntry { Code = STATES.CODE.MH, Name = STATES.NAME.MH },
        new LookupEntry { Code = STATES.CODE.MN, Name = STATES.NAME.MN },
        new LookupEntry { Code = STATES.CODE.ML, Name = STATES.NAME.ML },
        new LookupEntry { Code = STATES.CODE.MZ, Name = STATES.NAME.MZ },
        new LookupEntry { Code = STATES.CODE.NL, Name = STATES.NAME.NL },
        new LookupEntry { Code = STATES.CODE.OD, Name = STATES.NAME.OD },
        new LookupEntry { Code = STATES.CODE.PY, Name = STATES.NAME.PY },
        new LookupEntry { Code = STATES.CODE.PB, Name = STATES.NAME.PB },
        new LookupEntry { Code = STATES.CODE.RJ, Name = STATES.NAME.RJ },
        new LookupEntry { Code = STATES.CODE.SK, Name = STATES.NAME.SK },
        new LookupEntry { Code = STATES.CODE.TN, Name = STATES.NAME.TN },
        new LookupEntry { Code = STATES.CODE.TG, Name = STATES.NAME.TG },
        new LookupEntry { Code = STATES.CODE.TR, Name = STATES.NAME.TR },
        new LookupEntry { Code = STATES.CODE.UP, Name = STATES.NAME.UP },
        new LookupEntry { Code = STATES.CODE.UK, Name = STATES.NAME.UK },
        new LookupEntry { Code = STATES.CODE.WB, Name = STATES.NAME.WB }
    ];

    /// <summary>
    /// Returns null for null, empty or whitespace input, and for a name that matches no entry.
    /// </summary>
    public static LookupEntry? FindEntryByName(string? stateName)
    {
        // This check runs before Trim, so Trim is never called on null.
        if (string.IsNullOrWhiteSpace(stateName))
        {
            return null;
        }

        // Only the input is trimmed, not the stored Name. So an entry's name upper-cased and
        // padded with spaces still finds that entry, but a stored Name with its own padding would
        // never match.
        var trimmedStateName = stateName.Trim();

        return Entries.FirstOrDefault(state =>
            string.Equals(state.Name, trimmedStateName, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Gives null wherever FindEntryByName gives null; otherwise it gives that entry's Code.
    /// </summary>
    public static string? GetCodeByName(string? stateName)
    {
        return FindEntryByName(stateName)?.Code;
    }
}
