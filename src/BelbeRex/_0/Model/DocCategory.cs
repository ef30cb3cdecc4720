namespace BelbeRex._0.Model
{
    /// <summary>
    /// Document type names (DocTypes.TypeName) that the job-material balance counts even though
    /// they transfer ownership: КВхСписок adds when the own firm receives it, ИзСписка subtracts
    /// when the own firm provides it.
    /// </summary>
    public static class DocCategory
    {
        public const string КВхСписок = nameof(КВхСписок);
        public const string ИзСписка = nameof(ИзСписка);
    }
}
