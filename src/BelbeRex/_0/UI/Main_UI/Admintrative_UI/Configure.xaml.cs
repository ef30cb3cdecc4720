/*
 * Settings page that reads key/value application settings and per-document-type numbering formats
 * from the database into toggles, text boxes and a list, then writes them back. Page_Loaded calls
 * LoadSettings, which fills the controls, applies the Job Transaction dependencies, caches every
 * document-type row in _allDocNumberFormatRows and binds the visible subset to
 * DocNumberFormatList. The Job toggle decides which dependent toggles stay usable and which
 * document-type rows are listed. SaveAll_Click checks the listed rows and the three master
 * formats, asks for confirmation through a Validate dialog, and then commits config upserts and
 * document-type edits with a single SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    public partial class Configure : System.Windows.Controls.Page
    {
        // Single source of truth for the DocNumberReset dropdown.
        public static readonly List<ResetPolicyOption> ResetPolicyOptions = new()
        {
            new ResetPolicyOption { Label = "Never resets", Value = DocNumberResetPolicy.Never },
            new ResetPolicyOption { Label = "Resets every Calendar Year", Value = DocNumberResetPolicy.CalendarYear },
            new ResetPolicyOption { Label = "Resets every Financial Year", Value = DocNumberResetPolicy.FinancialYear },
        };

        /// <summary>
        /// Every document-type row loaded from the database; the list control is bound either to
        /// this list or to a filtered copy of it, so the job-only rows can be hidden and shown
        /// again without reloading.
        /// </summary>
        private List<DocNumberFormatRow> _allDocNumberFormatRows = new();

        /// <summary>
        /// Fixed date used only to render each pattern in the date-format dropdown labels.
        /// </summary>
        private static readonly System.DateTime DateFormatSample = new System.DateTime(2026, 11, 25);

        /// <summary>
        /// Each label is the sample date formatted with the invariant culture, then two spaces,
        /// then the pattern in parentheses, so users see real output beside the pattern that gets
        /// stored.
        /// </summary>
        public static readonly List<DateFormatOption> DateFormatOptions = new[]
        {
            "dd/MM/yyyy", "dd/MM/yy", "dd/MMM/yyyy", "dd/MMM/yy",
            "MM/dd/yyyy", "MM/dd/yy", "MMM/dd/yyyy", "MMM/dd/yy",
        }
        .Select(f => new DateFormatOption
        {
            Value = f,
            Label = DateFormatSample.ToString(f, System.Globalization.CultureInfo.InvariantCulture) + "  (" + f + ")",
        })
        .ToList();

        // Job-linked doc types hidden from the list while Job Transaction is OFF
        // (Sell/Purchase × In/Out/Damage).
        private static readonly HashSet<string> JobOnlyDocTypeNames = new()
        {
            "SellJobMaterialIn", "SellJobMaterialOut", "SellJobMaterialDamage",
            "PurchaseJobMaterialIn", "PurchaseJobMaterialOut", "PurchaseJobMaterialDamage",
        };

        public Configure()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            LoadSettings();
        }

        private void LoadSettings()
        {
            using var db = new AppDbContext();
            // A missing key, a null value or any text other than the exact lowercase "true" leaves
            // the toggle unchecked; SaveConfig writes booleans in that same form.
            TrackStockToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "TrackStock")?.Value == "true";
            EnableJobToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "EnableJobTransaction")?.Value == "true";
            MaterialSegToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "EnableMaterialCategorySegregation")?.Value == "true";
            JobSegToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "EnableJobCategorySegregation")?.Value == "true";
            ServiceSegToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "EnableServiceCategorySegregation")?.Value == "true";
            MaterialTransformToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "EnableMaterialTransformOnJob")?.Value == "true";
            AllowCustomItemNumberToggle.IsChecked = db.AppConfigs.FirstOrDefault(c => c.Key == "AllowCustomItemNumber")?.Value == "true";
            MaterialNumberFormatBox.Text = db.AppConfigs.FirstOrDefault(c => c.Key == "DefaultMaterialNumberFormat")?.Value ?? "";
            JobNumberFormatBox.Text = db.AppConfigs.FirstOrDefault(c => c.Key == "DefaultJobNumberFormat")?.Value ?? "";
            ServiceNumberFormatBox.Text = db.AppConfigs.FirstOrDefault(c => c.Key == "DefaultServiceNumberFormat")?.Value ?? "";
            // The default footer applies only when the key is missing or its value is null; a
            // stored empty string stays empty.
            InvoiceFooterTextBox.Text = db.AppConfigs.FirstOrDefault(c => c.Key == "InvoiceFooterText")?.Value
                ?? "SUBJECT TO {CITY} JURISDICTION ONLY";
            DateFormatBox.SelectedValue = db.AppConfigs.FirstOrDefault(c => c.Key == "DateFormat")?.Value ?? "dd/MM/yyyy";
            // Must run after the toggles are filled, because it reads EnableJobToggle and may
            // uncheck the Material Transform and Job segregation toggles.
            ApplyJobEnabledDependencies();
            UpdateNumberingPreview(MaterialNumberFormatBox, MaterialNumberingPreview);
            UpdateNumberingPreview(JobNumberFormatBox, JobNumberingPreview);
            UpdateNumberingPreview(ServiceNumberFormatBox, ServiceNumberingPreview);

            // The list refresh inside ApplyJobEnabledDependencies ran before these rows were
            // loaded, so the rows are filtered again here.
            LoadDocNumberFormats();
            RefreshDocNumberFormatVisibility();

            // Throwaway document type that is never added to the context; it only feeds the
            // example text with the next number for the current time.
            var sample = new DocTypes { DocTypeId = Guid.NewGuid().ToString(), TypeName = "x", NumberFormat = "PB/{FY}/Q{Q}/{SEQ:0000}" };
            ExampleOutputRun.Text = DbOperations.NextDocumentNumber(sample, System.DateTime.Now);
        }

        private void LoadDocNumberFormats()
        {
            // Excludes ManualJobReceiving from the editable list and sorts by display name,
            // falling back to the type name when no display name is set.
            using var db = new AppDbContext();
            // Source list filtered by visibility via RefreshDocNumberFormatVisibility().
            _allDocNumberFormatRows = db.DocTypes
                .Where(t => t.TypeName != "ManualJobReceiving")
                .OrderBy(t => t.DisplayName ?? t.TypeName)
                .Select(t => new DocNumberFormatRow
                {
                    DocTypeId = t.DocTypeId,
                    TypeName = t.TypeName,
                    DisplayName = t.DisplayName ?? t.TypeName,
                    NumberFormat = t.NumberFormat,
                    ResetPolicy = t.NumberResetPolicy
                })
                .ToList();
        }

        private void RefreshDocNumberFormatVisibility()
        {
            // IsChecked is nullable, so an indeterminate state counts as off.
            bool jobEnabled = EnableJobToggle.IsChecked == true;
            // When Job is on, the cached list itself is bound; when off, a new filtered list is
            // bound, and SaveAll_Click later validates and saves only the rows in whichever list
            // is bound.
            DocNumberFormatList.ItemsSource = jobEnabled
                ? _allDocNumberFormatRows
                : _allDocNumberFormatRows.Where(r => !JobOnlyDocTypeNames.Contains(r.TypeName)).ToList();
        }

        /// <summary>
        /// Cascades the Job Transaction master toggle across all dependent controls:
        /// enables/disables Material-Trans, hides the Job segregation row and refreshes the doc number list.
        /// Unchecks the dependents while off so their state is not saved as enabled.
        /// </summary>
        private void ApplyJobEnabledDependencies()
        {
            // Called both on load and whenever the Job toggle changes, so the dependent controls
            // always follow the master toggle.
            bool jobEnabled = EnableJobToggle.IsChecked == true;
            MaterialTransformToggle.IsEnabled = jobEnabled;
            // Turning Job off clears the dependents so that a later save stores them as "false"
            // rather than leaving them enabled while hidden or disabled.
            if (!jobEnabled && MaterialTransformToggle.IsChecked == true)
                MaterialTransformToggle.IsChecked = false;
            if (!jobEnabled && JobSegToggle.IsChecked == true)
                JobSegToggle.IsChecked = false;
            JobSegRow.Visibility = jobEnabled ? Visibility.Visible : Visibility.Collapsed;
            RefreshDocNumberFormatVisibility();
        }

        private void EnableJobToggle_Changed(object sender, RoutedEventArgs e)
        {
            ApplyJobEnabledDependencies();
        }

        // The three master number formats share the same preview + syntax check.
        private static void UpdateNumberingPreview(TextBox formatBox, TextBlock previewBlock)
        {
            // Invalid text shows the validator's message in small red type; valid text shows a
            // bold green preview.
            if (!LoadCombox.ValidateCode(formatBox.Text, out var formatError))
            {
                previewBlock.FontSize = 11;
                previewBlock.FontWeight = System.Windows.FontWeights.Normal;
                previewBlock.Foreground = new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromRgb(231, 76, 60)); // red
                previewBlock.Text = formatError!;
            }
            else
            {
                previewBlock.FontSize = 16;
                previewBlock.FontWeight = System.Windows.FontWeights.Bold;
                previewBlock.Foreground = new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromRgb(39, 174, 96)); // green
                // An empty or whitespace format previews as "1"; otherwise the preview is whatever
                // IncrementNumber returns for the format with 0.
                previewBlock.Text = string.IsNullOrWhiteSpace(formatBox.Text)
                    ? "1" // plain counter
                    : LoadCombox.IncrementNumber(formatBox.Text, 0);
            }
        }

        private void MaterialNumberingPreview_Changed(object sender, System.Windows.Controls.TextChangedEventArgs e)
            => UpdateNumberingPreview(MaterialNumberFormatBox, MaterialNumberingPreview);

        private void JobNumberingPreview_Changed(object sender, System.Windows.Controls.TextChangedEventArgs e)
            => UpdateNumberingPreview(JobNumberFormatBox, JobNumberingPreview);

        private void ServiceNumberingPreview_Changed(object sender, System.Windows.Controls.TextChangedEventArgs e)
            => UpdateNumberingPreview(ServiceNumberFormatBox, ServiceNumberingPreview);

        private void SaveAll_Click(object sender, RoutedEventArgs e)
        {
            // Only the rows currently bound are checked and saved, so with Job off the hidden
            // job-only types keep their stored format and reset policy.
            var rowsToSave = DocNumberFormatList.ItemsSource as List<DocNumberFormatRow> ?? new List<DocNumberFormatRow>();
            foreach (var row in rowsToSave)
            {
                // The first invalid row stops the save with a warning naming that row; nothing is
                // written.
                if (!DbOperations.ValidateNumberFormat(row.NumberFormat, out var error))
                {
                    MessageDialogs.ShowWarning(row.DisplayName + ": " + error, "Invalid Format");
                    return;
                }
            }

            // Also validate the three master number formats.
            foreach (var (tb, label) in new[]
            {
                (MaterialNumberFormatBox, "Material"),
                (JobNumberFormatBox, "Job"),
                (ServiceNumberFormatBox, "Service"),
            })
            {
                // Master formats use the same validator as the live preview, so a red preview
                // means the save is refused.
                if (!LoadCombox.ValidateCode(tb.Text, out var error))
                {
                    MessageDialogs.ShowWarning(label + ": " + error, "Invalid Format");
                    return;
                }
            }

            // Nothing is written unless this dialog returns true; closing or cancelling it drops
            // the whole save.
            var dialog = new Validate { Owner = System.Windows.Window.GetWindow(this) };
            if (dialog.ShowDialog() != true) return;

            // One context gathers every change so that all settings and document-type edits are
            // committed together by the single SaveChanges below.
            using var db = new AppDbContext();
            SaveConfig(db, "TrackStock", TrackStockToggle.IsChecked == true);
            SaveConfig(db, "EnableJobTransaction", EnableJobToggle.IsChecked == true);
            SaveConfig(db, "EnableMaterialCategorySegregation", MaterialSegToggle.IsChecked == true);
            SaveConfig(db, "EnableJobCategorySegregation", JobSegToggle.IsChecked == true);
            SaveConfig(db, "EnableServiceCategorySegregation", ServiceSegToggle.IsChecked == true);
            SaveConfig(db, "EnableMaterialTransformOnJob", MaterialTransformToggle.IsChecked == true);
            SaveConfig(db, "AllowCustomItemNumber", AllowCustomItemNumberToggle.IsChecked == true);
            SaveConfig(db, "DefaultMaterialNumberFormat", MaterialNumberFormatBox.Text.Trim());
            SaveConfig(db, "DefaultJobNumberFormat", JobNumberFormatBox.Text.Trim());
            SaveConfig(db, "DefaultServiceNumberFormat", ServiceNumberFormatBox.Text.Trim());
            SaveConfig(db, "InvoiceFooterText", InvoiceFooterTextBox.Text.Trim());
            // Falls back to the default pattern when nothing is selected in the dropdown.
            SaveConfig(db, "DateFormat", DateFormatBox.SelectedValue?.ToString() ?? "dd/MM/yyyy");

            foreach (var row in rowsToSave)
            {
                // A row whose document type is no longer in the database is skipped silently.
                var type = db.DocTypes.FirstOrDefault(t => t.DocTypeId == row.DocTypeId);
                if (type != null)
                {
                    // A blank format is stored as null, and any other format is trimmed before it
                    // is stored.
                    type.NumberFormat = string.IsNullOrWhiteSpace(row.NumberFormat) ? null : row.NumberFormat.Trim();
                    type.NumberResetPolicy = row.ResetPolicy;
                }
            }

            db.SaveChanges();
            MessageDialogs.ShowSuccess("Settings saved.", "Success");
        }

        /// <summary>
        /// Booleans are stored as the lowercase text "true" or "false", which is the form
        /// LoadSettings compares against.
        /// </summary>
        private static void SaveConfig(AppDbContext context, string key, bool value)
        {
            SaveConfig(context, key, value ? "true" : "false");
        }

        /// <summary>
        /// Upsert by key: it updates the value when a row with that key exists and adds a new
        /// AppConfig otherwise. Each key is passed only once per save, so the add branch runs at
        /// most once per key before SaveChanges.
        /// </summary>
        private static void SaveConfig(AppDbContext context, string key, string value)
        {
            var existing = context.AppConfigs.FirstOrDefault(c => c.Key == key);
            if (existing != null)
                existing.Value = value;
            else
                context.AppConfigs.Add(new AppConfig { Key = key, Value = value });
        }
    }
}
