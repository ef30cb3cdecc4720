namespace Migrations
{
    /// <summary>
    /// Party role of a ledger or document side, and the display mode a loader hands to the head.
    /// LoadCombox reads Debitor as "the party is the receiver".
    /// </summary>
    public enum Level
    {
        Other = 0,
        Debitor = 1,
        Creditor = 2,
        Person,
        GrpCustomer,
        GrpSupplier,
        Primary,
        Secondary,
        ByProvider,
        ByReceipt,
        Purchase,
        Transfar
    }
}
