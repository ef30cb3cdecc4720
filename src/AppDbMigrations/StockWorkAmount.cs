namespace AppDbMigrations
{
    /// <summary>
    /// Quantity already taken from an earlier line, keyed by stock, work and service ids.
    /// </summary>
    public sealed record StockWorkAmount<T1, T2, T3, T4>(T1 StockId, T2 WorkId, T3 ServiceId, T4 Quantity);
}
