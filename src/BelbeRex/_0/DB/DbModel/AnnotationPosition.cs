/*
 * Independent enums for annotation placement, document-number reset policy, normal ledger balance
 * and tax registration kind.
 */
namespace BelbeRex._0.DB.DbModel
{
    public enum AnnotationPosition
    {
        Prefix = 0,
        Suffix
    }
    public enum DocNumberResetPolicy
    {
        Never = 0,
        CalendarYear,
        FinancialYear
    }
    public enum GLNormalBalance
    {
        /// <summary>
        /// Starts at 1, so a default 0 matches no member.
        /// </summary>
        Debit = 1, Credit = 2
    }
    public enum TaxType
    {
        Regular,
        Composition,
        NotRegistered,      // unregistered

    }
}
