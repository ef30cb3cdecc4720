/*
 * Outcome for each import row: imported, skipped as a duplicate, or error.
 */
namespace BelbeRex._0.Model.PartyExchange
{
    public enum ImportRowStatus
    {
        Imported,
        SkippedDuplicate,
        Error
    }

}
