using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.Model;

/// <summary>
/// One document type's number format and reset policy on the Configure page.
/// </summary>
public class DocNumberFormatRow
{
    public string DocTypeId { get; set; }
    public string TypeName { get; set; }
    public string DisplayName { get; set; }
    public string? NumberFormat { get; set; }
    public DocNumberResetPolicy ResetPolicy { get; set; }
}
