/*
 * WPF dialog that creates a new HSN/SAC tax category or edits an existing one, with the mode fixed
 * by which constructor runs and held in _editing. Save_Click trims and validates the three text
 * boxes, then either inserts a new TaxCategory after a duplicate-code check or hands off to
 * SaveEdit. SaveEdit updates the description and, when the rate changes, maintains the rate
 * history table in the same database save. On success the saved entity is exposed through
 * CreatedTaxCategory and DialogResult is set to true, so a caller reads it after ShowDialog
 * returns.
 */
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using Migrations;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelbeRex._0.UI.Main_UI.NewStock_UI
{
    /// <summary>
    /// New / Edit HSN/SAC popup for the Item Creation tax category field.
    /// A fresh code can be prefilled; an existing code is edited with its
    /// code locked. A rate change closes the current rate history row and
    /// writes a new one.
    /// </summary>
    public partial class AddHsnDialog : Window
    {
        /// <summary>
        /// Set only on a successful save in either mode; it stays null after Cancel, a failed
        /// validation close or the not-found path.
        /// </summary>
        public TaxCategory? CreatedTaxCategory { get; private set; }
        /// <summary>
        /// Null in create mode; Save_Click and the history link branch on it.
        /// </summary>
        private readonly TaxCategory? _editing;

        public AddHsnDialog(string? prefillCode = null)
        {
            InitializeComponent();

            // A blank or whitespace-only prefill is ignored, so the Loaded handler then focuses
            // the code box.
            if (!string.IsNullOrWhiteSpace(prefillCode))
                CodeBox.Text = prefillCode.Trim();

            // Exceptions from DragMove are swallowed so a click that cannot start a drag does not
            // crash the dialog.
            MouseLeftButtonDown += delegate { try { DragMove(); } catch { } };

            Loaded += delegate
            {
                // Focus goes to the first field still needing input: the code box if empty,
                // otherwise the description.
                if (string.IsNullOrWhiteSpace(CodeBox.Text))
                    CodeBox.Focus();
                else
                    DescriptionBox.Focus();
            };
        }

        public AddHsnDialog(TaxCategory categoryToEdit)
        {
            InitializeComponent();

            _editing = categoryToEdit;
            HeaderText.Text = "Edit HSN/SAC Code";
            Title = "Edit HSN/SAC";
            SaveButton.Content = "Update";

            CodeBox.Text = categoryToEdit.TaxCode;
            CodeBox.IsReadOnly = true;       // natural key is immutable on edit
            CodeBox.Opacity = 0.6;           // "locked" affordance

            DescriptionBox.Text = categoryToEdit.TaxCategoryDescription;
            // Invariant culture matches the invariant parse in Save_Click, so 12.5 round-trips as
            // "12.5" rather than "12,5".
            RateBox.Text = categoryToEdit.TaxRate.ToString(CultureInfo.InvariantCulture);
            RateChangeNote.Visibility = Visibility.Visible;   // history insert note
            ViewHistoryLink.Visibility = Visibility.Visible;  // transparency link

            MouseLeftButtonDown += delegate { try { DragMove(); } catch { } };

            Loaded += delegate { DescriptionBox.Focus(); };
        }

        /// <summary>Opens the rate history dialog for the code being edited.</summary>
        private void ViewHistoryLink_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_editing == null) return; // only shown in edit mode anyway
            // Passes both the id and the code; the history dialog is modal and owned by this
            // window.
            new TaxRateHistoryDialog(_editing.TaxCategoryId, _editing.TaxCode) { Owner = this }.ShowDialog();
        }

        // ------------------------------------------------------------------
        // Input masks — code = digits only, rate = digits + decimal point
        // ------------------------------------------------------------------

        private void Code_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Each typed chunk must parse as an int, so "7" passes while "." or "a" is blocked.
            e.Handled = !int.TryParse(e.Text, out _);
        }

        private void Rate_PreviewTextInput(object sender, TextCompositionEventArgs e)
            => InputValidation.BlockNonMatchingTextInput(sender, e);

        // ------------------------------------------------------------------
        // Save
        // ------------------------------------------------------------------

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            // Null text becomes empty and surrounding spaces are dropped before any check.
            var code = CodeBox.Text?.Trim() ?? string.Empty;
            var desc = DescriptionBox.Text?.Trim() ?? string.Empty;
            var rateText = RateBox.Text?.Trim() ?? string.Empty;

            // HSN codes are at least 2 (chapter) digits
            if (code.Length < 2)
            {
                // Only the length is checked, so "4" is rejected and "84" accepted.
                MessageDialogs.ShowWarning("HSN/SAC code is required (minimum 2 digits).", "Validation");
                CodeBox.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(desc))
            {
                MessageDialogs.ShowWarning("Description is required.", "Validation");
                DescriptionBox.Focus();
                return;
            }
            // NumberStyles.Float with invariant culture accepts "18.5" and "1e1" (10) but rejects
            // "18,5"; both bounds are inclusive, so 0 and 100 pass.
            if (!double.TryParse(rateText, NumberStyles.Float, CultureInfo.InvariantCulture, out var rate) ||
                rate < 0 || rate > 100)
            {
                MessageDialogs.ShowWarning("GST rate must be a number between 0 and 100.", "Validation");
                RateBox.Focus();
                return;
            }

            // One context per save, disposed when Save_Click returns; SaveEdit works inside it.
            using var db = new AppDbContext();

            // Edit mode skips the duplicate check because the code box is read-only there.
            if (_editing != null)
            {
                SaveEdit(db, desc, rate);
                return;
            }

            // Exact match on the trimmed code; a hit keeps the dialog open.
            if (db.TaxCategories.FirstOrDefault(t => t.TaxCode == code) != null)
            {
                MessageDialogs.ShowWarning($"HSN/SAC code '{code}' already exists. Pick it from the dropdown instead.", "Duplicate");
                return;
            }

            // No history row is written on create; SaveEdit later uses CreatedDateTime as the
            // start of the first closed row.
            var tc = new TaxCategory
            {
                TaxCode = code,
                TaxCategoryDescription = desc,
                TaxRate = rate,
                CreatedDateTime = DateTime.UtcNow,
                UpdatedDateTime = DateTime.UtcNow
            };
            db.TaxCategories.Add(tc);
            db.SaveChanges();

            CreatedTaxCategory = tc;
            DialogResult = true;
            Close();
        }

        // A rate change closes the current history row and writes a new
        // one (past = old rate, future = new rate).
        private void SaveEdit(AppDbContext db, string desc, double rate)
        {
            // Reloaded by id in this context so the changes below are tracked and saved here.
            var entity = db.TaxCategories.FirstOrDefault(t => t.TaxCategoryId == _editing!.TaxCategoryId);
            if (entity == null)
            {
                MessageDialogs.ShowWarning("This HSN/SAC code no longer exists.", "Not Found");
                // Reached when the row was removed after the dialog opened.
                DialogResult = false;
                Close();
                return;
            }

            // Exact comparison: re-entering 18 over 18 writes no history and only updates the
            // description.
            if (rate != entity.TaxRate)
            {
                // One timestamp ends the old row and starts the new one, leaving no gap or
                // overlap.
                var now = DateTime.UtcNow;

                // Only the current (EffectiveTo == null) row closes. A code
                // without one gets a closed row synthesized from its single
                // rate + CreatedDateTime.
                var current = db.TaxCategoryRateHistories
                    .Where(h => h.TaxCategoryId == entity.TaxCategoryId && h.EffectiveTo == null)
                    .OrderByDescending(h => h.EffectiveFrom)
                    .FirstOrDefault();
                // Trace: created at 18, changed to 12 at T1 gives a synthesized row (18, created
                // to T1) plus an open row (12, from T1); a later change to 5 at T2 closes the 12
                // row at T2 and opens (5, from T2).
                if (current != null)
                {
                    current.EffectiveTo = now;
                }
                else
                {
                    db.TaxCategoryRateHistories.Add(new TaxCategoryRateHistory
                    {
                        TaxCategoryId = entity.TaxCategoryId,
                        TaxRate = entity.TaxRate,          // the pre-change (old) rate
                        EffectiveFrom = entity.CreatedDateTime,
                        EffectiveTo = now
                    });
                }

                db.TaxCategoryRateHistories.Add(new TaxCategoryRateHistory
                {
                    TaxCategoryId = entity.TaxCategoryId,
                    TaxRate = rate,
                    EffectiveFrom = now,
                    EffectiveTo = null
                });

                // Must come after the synthesized row, which reads entity.TaxRate as the old rate.
                entity.TaxRate = rate;
            }

            // Description and UpdatedDateTime are written whether or not the rate changed.
            entity.TaxCategoryDescription = desc;
            entity.UpdatedDateTime = DateTime.UtcNow;
            // A single SaveChanges commits the row closing, the inserts and the entity update
            // together.
            db.SaveChanges();

            CreatedTaxCategory = entity;
            DialogResult = true;
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // CreatedTaxCategory stays null, so a caller sees no result.
            DialogResult = false;
            Close();
        }
    }
}
