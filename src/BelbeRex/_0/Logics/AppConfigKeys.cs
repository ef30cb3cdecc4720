namespace BelbeRex._0.Logics
{
    /// <summary>
    /// AppConfig keys and values as Configure writes them (each flag is stored as "true"/"false").
    /// The constant names are older than the keys: BookKeepingStatus is the stock tracking flag,
    /// DocumentBackupEnabled the job work flag, BookKeepingType the date format,
    /// InvoiceAnnotationByIssueId the material transform on job flag.
    /// </summary>
    public static class AppConfigKeys
    {
        public const string BookKeepingStatus = "TrackStock";
        public const string DefaultBookKeepingStatus = "true";
        public const string BookKeepingType = "DateFormat";
        public const string DefaultBookkeepingType = "dd/MM/yyyy";
        public const string DocumentBackupEnabled = "EnableJobTransaction";
        public const string AnnotationSortingByIssueDate = "AllowCustomItemNumber";
        public const string DefaultPreIdAsGood = "EnableMaterialCategorySegregation";
        public const string DefaultPreIdAsJob = "EnableJobCategorySegregation";
        public const string DefaultPreIdAsService = "EnableServiceCategorySegregation";
        public const string DefaultAnnotationAsGood = "DefaultMaterialNumberFormat";
        public const string DefaultAnnotationAsJob = "DefaultJobNumberFormat";
        public const string DefaultAnnotationAsService = "DefaultServiceNumberFormat";
        public const string InvoiceAnnotationByIssueId = "EnableMaterialTransformOnJob";
    }
}
