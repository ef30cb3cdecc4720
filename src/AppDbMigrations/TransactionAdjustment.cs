namespace AppDbMigrations
{
    /// <summary>
    /// An amount adjusted against a transaction.
    /// </summary>
    public sealed record TransactionAdjustment<T1, T2, T3>(T1 TransactionsId, T2 Amount, T3 Description);
}
