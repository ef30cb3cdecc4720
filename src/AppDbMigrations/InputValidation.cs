/*
 * Restricts what users can type into WPF text boxes. The two Block handlers cancel input by
 * setting Handled before it reaches the box, while LimitDecimalPlaces runs after the text has
 * changed and rewrites it.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AppDbMigrations
{
    static class InputValidation
    {
        public static void BlockMatchingTextInput(object sender, TextCompositionEventArgs e)
        {
            // Any character outside 0-9 rejects the whole composition, so pasting "12a" inserts
            // nothing.
            var regex = new Regex(@"[^0-9]");
            e.Handled = regex.IsMatch(e.Text);
        }

        public static void BlockNonMatchingTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // Builds the text as it would look after the input, replacing any selection. With
            // "12.3" and the caret at the end, typing "4" gives "12.34" and is allowed, then "5"
            // gives "12.345" and is blocked.
            string newText = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength)
                                            .Insert(textBox.SelectionStart, e.Text);

            // Allow up to 2 decimal places
            e.Handled = !Regex.IsMatch(newText, @"^\d*\.?\d{0,2}$");
        }

        public static void LimitDecimalPlaces(object sender, TextChangedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (!double.TryParse(textBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double result))
            {
                // Empty text also fails to parse and becomes "0.00". Setting Text raises
                // TextChanged again, but "0.00" parses and has two decimals, so nothing more
                // changes.
                textBox.Text = "0.00";
            }
            else
            {
                int decimalIndex = textBox.Text.IndexOf('.');
                if (decimalIndex >= 0 && textBox.Text.Length - decimalIndex - 1 > 2)
                {
                    // For example, "1.239" has three digits after the point and becomes "1.24".
                    textBox.Text = Math.Round(result, 2).ToString(CultureInfo.InvariantCulture);
                    textBox.CaretIndex = textBox.Text.Length; // Keep cursor at end
                }
            }
        }
    }
}
