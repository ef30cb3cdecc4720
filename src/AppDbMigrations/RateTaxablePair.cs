namespace AppDbMigrations;

/// <summary>
/// A tax rate with the taxable value it applies to (one bill line in the GSTR-1 grouping).
/// </summary>
public record RateTaxablePair<TRate, TValue>(TRate Rate, TValue TaxableValue);
