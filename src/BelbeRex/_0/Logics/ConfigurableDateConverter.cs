using System;
using System.Windows;
using System.Windows.Markup;

namespace BelbeRex._0.Logics
{
    /// <summary>
    /// Formats a DateTime value with the date format taken from the
    /// application's configuration, using the invariant culture.
    /// </summary>
    public class ConfigurableDateConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Returns an empty string for null or any non-DateTime value, so a missing date shows as
        /// blank instead of failing the binding.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
                      System.Globalization.CultureInfo culture)
        {
            // Safety check: ensure the value is a DateTime before formatting.
            if (value is DateTime date)
                return date.ToString(LoadCombox.GetDateFormat(), System.Globalization.CultureInfo.InvariantCulture);

            return string.Empty;
        }

        /// <summary>
        /// Throws NotSupportedException, so this converter only works in one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // ConvertBack is only required for two-way bindings.
            throw new System.NotSupportedException();
        }
    }
}
