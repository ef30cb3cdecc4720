namespace BelbeRex._0.Model.PartyExchange
{
    /// <summary>The outcome of importing one row of a party file (shown in the results grid).</summary>
    public class PartyImportResult
    {
        /// <summary>The row's line in the file, counting the header as line 1.</summary>
        public int RowNumber { get; set; }
        public string Name { get; set; }
        public ImportRowStatus Status { get; set; }
        public string Message { get; set; }
    }
}
