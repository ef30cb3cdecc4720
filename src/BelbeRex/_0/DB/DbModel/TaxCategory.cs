/*
 * Entity for a tax category with a code, name, description and a single rate that defaults to 5,
 * keyed by a GUID string.
 */
namespace BelbeRex._0.DB.DbModel;

public class TaxCategory
{
    public string TaxCategoryId { get; set; } = Guid.NewGuid().ToString();
    public string? TaxCode { get; set; }
    public string? TaxCategoryName { get; set; }
    public string? TaxCategoryDescription { get; set; }
    public double TaxRate { get; set; } = 5;
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
}
