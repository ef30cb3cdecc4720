/*
 * Pairs a display label with a DocNumberResetPolicy value for choosing.
 */
using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.Model;

public class ResetPolicyOption
{
    public string Label { get; set; }
    public DocNumberResetPolicy Value { get; set; }
}
