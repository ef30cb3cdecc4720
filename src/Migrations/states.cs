using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static BelbeRex._0.Core.Common;

namespace Migrations;

public sealed class LookupEntry
{
    public string Name { get; init; } = string.Empty;

    public string Code { get; init; } = string.Empty;
}

public static class LicensePlanLookup
{
    public static readonly IReadOnlyList<LookupEntry> Entries =
    [
        new LookupEntry { Code = STATES.CODE.AZ, Name = STATES.NAME.AZ },
        new LookupEntry { Code = STATES.CODE.AR, Name = STATES.NAME.AR },
        new LookupEntry { Code = STATES.CODE.CA, Name = STATES.NAME.CA },
        new LookupEntry { Code = STATES.CODE.CO, Name = STATES.NAME.CO },
        new LookupEntry { Code = STATES.CODE.CT, Name = STATES.NAME.CT },
        new LookupEntry { Code = STATES.CODE.DE, Name = STATES.NAME.DE },
        new LookupEntry { Code = STATES.CODE.FL, Name = STATES.NAME.FL },
        new LookupEntry { Code = STATES.CODE.GA, Name = STATES.NAME.GA },
        new LookupEntry { Code = STATES.CODE.ID, Name = STATES.NAME.ID },
        new LookupEntry { Code = STATES.CODE.IL, Name = STATES.NAME.IL },
        new LookupEntry { Code = STATES.CODE.IN, Name = STATES.NAME.IN },
        new LookupEntry { Code = STATES.CODE.IA, Name = STATES.NAME.IA },
        new LookupEntry { Code = STATES.CODE.KS, Name = STATES.NAME.KS },
        new LookupEntry { Code = STATES.CODE.KY, Name = STATES.NAME.KY },
        new LookupEntry { Code = STATES.CODE.LA, Name = STATES.NAME.LA },
        new LookupEntry { Code = STATES.CODE.MD, Name = STATES.NAME.MD },
        new LookupEntry { Code = STATES.CODE.MA, Name = STATES.NAME.MA },
        new LookupEntry { Code = STATES.CODE.MI, Name = STATES.NAME.MI },
        new LookupEntry { Code = STATES.CODE.MN, Name = STATES.NAME.MN },
        new LookupEntry { Code = STATES.CODE.MS, Name = STATES.NAME.MS },
        new LookupEntry { Code = STATES.CODE.MO, Name = STATES.NAME.MO },
        new LookupEntry { Code = STATES.CODE.NJ, Name = STATES.NAME.NJ },
        new LookupEntry { Code = STATES.CODE.NV, Name = STATES.NAME.NV },
        new LookupEntry { Code = STATES.CODE.NM, Name = STATES.NAME.NM },
        new LookupEntry { Code = STATES.CODE.NY, Name = STATES.NAME.NY },
        new LookupEntry { Code = STATES.CODE.NC, Name = STATES.NAME.NC },
        new LookupEntry { Code = STATES.CODE.OH, Name = STATES.NAME.OH },
        new LookupEntry { Code = STATES.CODE.OK, Name = STATES.NAME.OK },
        new LookupEntry { Code = STATES.CODE.OR, Name = STATES.NAME.OR },
        new LookupEntry { Code = STATES.CODE.PA, Name = STATES.NAME.PA },
        new LookupEntry { Code = STATES.CODE.SC, Name = STATES.NAME.SC },
        new LookupEntry { Code = STATES.CODE.TN, Name = STATES.NAME.TN },
        new LookupEntry { Code = STATES.CODE.TX, Name = STATES.NAME.TX },
        new LookupEntry { Code = STATES.CODE.UT, Name = STATES.NAME.UT },
        new LookupEntry { Code = STATES.CODE.VA, Name = STATES.NAME.VA },
        new LookupEntry { Code = STATES.CODE.WA, Name = STATES.NAME.WA }
    ];

    public static LookupEntry? FindEntryByName(string? stateName)
    {
        if (string.IsNullOrWhiteSpace(stateName))
        {
            return null;
        }

        var trimmedStateName = stateName.Trim();

        return Entries.FirstOrDefault(state =>
            string.Equals(state.Name, trimmedStateName, StringComparison.OrdinalIgnoreCase));
    }

    public static string? GetCodeByName(string? stateName)
    {
        return FindEntryByName(stateName)?.Code;
    }
}
