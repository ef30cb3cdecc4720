/*
 * String key and value pair stored as one configuration row.
 */
namespace BelbeRex._0.DB.DbModel;

public class AppConfig
{
    public string? Key { get; set; }
    public string? Value { get; set; }
}
