/*
 * Holds the key strings under which AppConfig rows are stored and the values they are compared
 * with. Keeping them in one place means every reader and writer uses the same spelling.
 */
namespace BelbeRex._0.Logics
{
    /// <summary>
    /// AppConfig keys and values as Configure writes them (each flag is stored as "true"/"false").
    /// </summary>
    public static class AppConfigKeys
    {
        public const string TrackStock = "TrackStock";
        /// <summary>
        /// This is the stored text for an enabled flag.
        /// </summary>
        public const string EnabledValue = "true";
        public const string DateFormat = "DateFormat";
        /// <summary>
        /// This is the format string offered for the DateFormat key: a two-digit day, a two-digit
        /// month and a four-digit year, separated by slashes.
        /// </summary>
        public const string DefaultDateFormat = "dd/MM/yyyy";
        public const string EnableJobTransaction = "EnableJobTransaction";
        public const string AllowCustomItemNumber = "AllowCustomItemNumber";
        /// <summary>
        /// There are three separate flags for segregation by category, one for each item kind:
        /// material, job and service.
        /// </summary>
        public const string EnableMaterialCategorySegregation = "EnableMaterialCategorySegregation";
        public const string EnableJobCategorySegregation = "EnableJobCategorySegregation";
        public const string EnableServiceCategorySegregation = "EnableServiceCategorySegregation";
        /// <summary>
        /// There are three number-format keys, again one for each item kind.
        /// </summary>
        public const string DefaultMaterialNumberFormat = "DefaultMaterialNumberFormat";
        public const string DefaultJobNumberFormat = "DefaultJobNumberFormat";
        public const string DefaultServiceNumberFormat = "DefaultServiceNumberFormat";
        public const string EnableMaterialTransformOnJob = "EnableMaterialTransformOnJob";
    }
}
