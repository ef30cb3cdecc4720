/*
 * Entity for a stock, work or service item, with description, rate, firm, tax category, unit and
 * category links. An item can point to a reference stock and a reference job, forming a series
 * chain. It also carries settings for how an output annotation is built. Navigation collections
 * list the parties, transaction detail rows and derived stocks connected to it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BelbeRex._0.DB.DbModel;

public class Stock
{
    public string StockId { get; set; } = Guid.NewGuid().ToString();
    public string? StockNo { get; set; }
    public string? WorkNo { get; set; }
    public string? ServiceNo { get; set; }
    public string? SerialNo { get; set; }
    public string? CategoryId { get; set; }
    /// <summary>
    /// Description and TaxCategoryId are non-nullable strings with no default, so both start null
    /// on a new Stock until they are set.
    /// </summary>
    public string Description { get; set; }
    public double Rate { get; set; }
    public string? FirmId { get; set; }
    public string TaxCategoryId { get; set; }
    public string? UnitId { get; set; }
    
    public string? OldId { get; set; }
    
    // ── Series Chain ──
    public string? ReferenceStockId { get; set; }
    public string? ReferenceJobId { get; set; }

    // ── Annotation Config ──
    public bool ConsumesMaterial { get; set; }
    public string? OutputAnnotation { get; set; }
    public AnnotationPosition OutputAnnotationPosition { get; set; }
    public bool UseJobNoAsAnnotation { get; set; }
    public bool UseMaterialAndJobAsAnnotation { get; set; }
    public bool UseCustomTextAndMaterialAsAnnotation { get; set; }
    
    // Public helper to get identifiers for display
    [NotMapped]
    public string? DisplayNo => StockNo ?? WorkNo ?? ServiceNo;
    
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    
    // Navigation properties
    public ICollection<TransactionEntity>? Suppliers { get; set; }
    public ICollection<TransactionEntity>? Jobbers { get; set; }
    public ICollection<TransactionEntity>? Servicers { get; set; }
    public TaxCategory? TaxCategory { get; set; }
    public Unit? Unit { get; set; }
    public StockCategories? Category { get; set; }
    public Stock? ReferenceStock { get; set; }
    public Stock? ReferenceJob { get; set; }
    public ICollection<TransactionDetails>? StockTDetails { get; set; }
    public ICollection<TransactionDetails>? WorkTDetails { get; set; }
    public ICollection<TransactionDetails>? ServiceTDetails { get; set; }
    public ICollection<Stock>? DerivedStocks { get; set; }
}
