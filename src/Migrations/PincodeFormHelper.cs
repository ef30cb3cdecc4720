/*
 * Fills empty address fields from a six-digit pincode typed into a text box. AttachPincodeLookup
 * subscribes to the box's TextChanged event and hands each new valid pin to ApplyPincodeDataAsync.
 * That method fetches the record, then, through the application dispatcher, fills each supplied
 * field only where it is still blank.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.CustomXAML;

namespace Migrations
{
    public static class PincodeFormHelper
    {
        public static void AttachPincodeLookup(TextBox pincodeBox, TextBox? cityBox = null, TextBox? districtBox = null, SearchableComboBox? stateCombo = null, TextBox? countryBox = null)
        {
            if (pincodeBox == null)
                return;

            // Captured by the handler and shared across all its invocations, so re-firing with the
            // same pin does not repeat the lookup.
            string lastLookup = string.Empty;
            pincodeBox.TextChanged += async (s, e) =>
            {
                var pin = pincodeBox.Text?.Trim() ?? string.Empty;
                // Example: "56001" or "56001a" is ignored; "560010" passes once, then is skipped
                // until a different valid pin has been looked up.
                if (pin.Length != 6 || !pin.All(char.IsDigit) || pin == lastLookup)
                    return;

                lastLookup = pin;
                await ApplyPincodeDataAsync(pincodeBox, cityBox, districtBox, stateCombo, countryBox);
            };
        }

        private static async Task ApplyPincodeDataAsync(TextBox pincodeBox, TextBox? cityBox, TextBox? districtBox, SearchableComboBox? stateCombo, TextBox? countryBox)
        {
            // Re-reads the box rather than taking the pin from the handler, so the text is checked
            // again here.
            var pin = pincodeBox.Text?.Trim();
            if (string.IsNullOrWhiteSpace(pin) || pin.Length != 6)
                return;

            var result = await PincodeService.GetPincodeAsync(pin);
            if (result == null)
                return;

            await Application.Current.Dispatcher.InvokeAsync(() =>
            {
                SetIfEmpty(cityBox, result.City);
                SetIfEmpty(districtBox, result.District);
                SetIfEmpty(stateCombo, result.State);
                SetIfEmpty(countryBox, result.Country);
            });
        }

        private static void SetIfEmpty(TextBox? target, string? value)
        {
            if (target == null || string.IsNullOrWhiteSpace(value))
                return;
            // Text already in the box is kept; whitespace-only text counts as empty and is
            // overwritten.
            if (!string.IsNullOrWhiteSpace(target.Text))
                return;
            target.Text = value;
        }

        private static void SetIfEmpty(SearchableComboBox? target, string? stateName)
        {
            if (target == null || string.IsNullOrWhiteSpace(stateName))
                return;

            // An existing selection is kept; the name must also match a lookup entry, or nothing
            // is selected.
            if (target.SelectedItem != null)
                return;

            var state = LicensePlanLookup.FindEntryByName(stateName);
            if (state == null)
                return;

            // Selects by the matched entry's Name rather than the service's raw state string.
            target.SelectedValue = state.Name;
        }
    }
}
