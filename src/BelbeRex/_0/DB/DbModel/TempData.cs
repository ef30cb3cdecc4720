/*
 * Holds a named string value with a GUID-string id, plus UTC creation and update times set when
 * the object is built.
 */
namespace BelbeRex._0.DB.DbModel
{
    public class TempData
    {
        public string TempDataId { get; set; } = Guid.NewGuid().ToString();
        public string TempDataName { get; set; }
        public string TempDataValue { get; set; }
        public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
        public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;
    }
}
