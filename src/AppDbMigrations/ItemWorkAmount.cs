namespace AppDbMigrations
{
    /// <summary>
    /// Quantity already taken from an earlier line, keyed by item and work numbers.
    /// </summary>
    public sealed record ItemWorkAmount<T1, T2, T3, T4>(T1 ItemNo, T2 WorkNo, T3 ServiceNo, T4 Quantity);
}
