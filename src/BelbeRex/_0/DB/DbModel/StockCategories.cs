/*
 * Entity for a stock category of one StockVariant. It holds a name, description, annotation text,
 * a GenNewStock flag and job consumption settings, and lists the stocks filed under it.
 */
namespace BelbeRex._0.DB.DbModel;

public class StockCategories
{
    public string StockCategoryId { get; set; } = Guid.NewGuid().ToString();
    public StockVariant StockCategoryType { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public bool? GenNewStock { get; set; }
    public string? Annotations { get; set; }
    public DateTime CreatedDateTime { get; set; }= DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // ── Job Consumption Settings ──
    public bool IsConsumableJob { get; set; } = false;
    public string? OutputAnnotation { get; set; }
    public AnnotationPosition OutputAnnotationPosition { get; set; }
    public bool UseJobNoAsAnnotation { get; set; } = false;
    public bool UseMaterialAndJobAsAnnotation { get; set; } = false;
    public bool UseCustomTextAndMaterialAsAnnotation { get; set; } = false;
    
    public ICollection<Stock>? Stocks { get; set; }
}
