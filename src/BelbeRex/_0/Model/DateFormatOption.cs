/*
 * Pairs the text shown for a date format choice with the value it stands for.
 */
namespace BelbeRex._0.Model;

public class DateFormatOption
{
    public string Label { get; set; }
    public string Value { get; set; }
}
