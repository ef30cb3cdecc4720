/*
 * A unit of measure with a name, description, symbol, GUID-string id and UTC timestamps set at
 * construction.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class Unit
    {
        public string UnitId { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
        public string Description { get; set; }
        public string Symbol { get; set; }
        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    }
}
