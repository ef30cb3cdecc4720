/*
 * Subclasses the WPF DatePicker with no added members, giving XAML its own type to target.
 */
using System.Windows.Controls;

namespace BelbeRex._0.CustomXAML
{
    public class CustomDatePicker : DatePicker
    {
    }
}
