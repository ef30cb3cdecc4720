namespace BelbeRex._0.Model;

/// <summary>
/// One row of an ExpandableTreeGrid; Tag carries what the row's buttons open.
/// </summary>
public class ExpandableRow
{
    public string Name { get; set; }
    public string Code { get; set; }
    public double Balance { get; set; }
    public object Tag { get; set; }
    public bool IsActionable { get; set; }
    public List<ExpandableRow> Children { get; set; } = new();
}
