/*
 * Entity linking a child transaction to a parent transaction by their ids. It has a GUID string
 * key and creation and update timestamps.
 */
namespace BelbeRex._0.DB.DbModel;

public class LinkedRecords
{
    public string LinkedRecordId { get; set; } = Guid.NewGuid().ToString();
    public string? ChildRecodId { get; set; }
    public string? ParentRecordId { get; set; }
    public DateTime CreatedDateTime { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedDateTime { get; set; } = DateTime.UtcNow;

    // Navigation properties
    public Transactions? ChildTransaction { get; set; }
    public Transactions? ParentTransaction { get; set; }
}
