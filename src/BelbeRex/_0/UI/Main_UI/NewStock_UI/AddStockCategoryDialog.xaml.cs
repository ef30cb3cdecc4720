/*
 * Builds a new stock category for one variant from a name and a numbering annotation, shows live
 * previews of the codes they would produce, and saves it. The constructor fills the annotation
 * source and position combos and sets their defaults. Text and selection handlers then re-run one
 * of two preview methods. Save checks the name and annotation and rejects a name already used by
 * that variant, ignoring case. It then stores a StockCategories row whose consumable-job output
 * settings come from the combos, exposes it through CreatedCategory and closes with DialogResult
 * true.
 */
using BelbeRex._0.Logics;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Linq;
using static BelbeRex._0.Logics.LoadCombox;
using System;
using BelbeRex._0.DB.DbModel;
using System.ComponentModel;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.NewStock_UI
{
    public partial class AddStockCategoryDialog : Window
    {
        /// <summary>
        /// Assigned only after a successful save, so it stays null when the dialog is cancelled or
        /// validation fails.
        /// </summary>
        public StockCategories CreatedCategory { get; private set; }

        private readonly StockVariant _variant;

        public AddStockCategoryDialog(StockVariant variant)
        {
            InitializeComponent();
            _variant = variant;
            HeaderText.Text = $"Add {VariantLabel(variant)} Category";
            // The keys are the codes that the IsCategoryUse helpers compare against SelectedValue,
            // and the values are the display text.
            CategoryAnnotationSourceCombo.ItemsSource = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Custom", "Custom text"),
                new KeyValuePair<string, string>("JobNo", "Job No."),
                new KeyValuePair<string, string>("MatJob", "Material No. + Job No."),
                new KeyValuePair<string, string>("CustomMat", "Custom Text + Material No.")
            };
            CategoryAnnotationSourceCombo.SelectedValue = "Custom";
            CategoryAnnotationPositionCombo.ItemsSource = new List<KeyValuePair<AnnotationPosition, string>>
            {
                new KeyValuePair<AnnotationPosition, string>(AnnotationPosition.Prefix, "Prefix"),
                new KeyValuePair<AnnotationPosition, string>(AnnotationPosition.Suffix, "Suffix")
            };
            CategoryAnnotationPositionCombo.SelectedValue = AnnotationPosition.Prefix;

            // The consumable-job option is made visible only for the Job variant when material
            // transform on jobs is enabled; otherwise the panel keeps its XAML visibility.
            if (variant == StockVariant.Job && Logics.LoadCombox.IsMaterialTransformOnJobEnabled())
                ConsumableJobPanel.Visibility = Visibility.Visible;

            // DragMove throws when the left mouse button is not pressed, so the exception is
            // swallowed to keep a stray click from crashing the dialog.
            MouseLeftButtonDown += (_, _) => { try { DragMove(); } catch { } };
            // Focus is deferred to Loaded so the name box receives keyboard focus once the window
            // is shown.
            Loaded += (_, _) => NameBox.Focus();
            // Fills the preview once so it is not blank before the user types.
            UpdateAnnotationPreview();
        }

        private void AnnotationBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateAnnotationPreview();
        }

        /// <summary>
        /// When validation fails, the error text is shown small in red. Otherwise a large green
        /// bold sample is shown, built from the variant's default number format when the box is
        /// empty, or from NextAnnotation on the typed text. An empty box with no default format
        /// shows "1".
        /// </summary>
        private void UpdateAnnotationPreview()
        {
            if (!Logics.LoadCombox.ValidateCodeParts(AnnotationBox.Text, out var error))
            {
                AnnotationPreview.FontSize = 11;
                AnnotationPreview.FontWeight = FontWeights.Normal;
                AnnotationPreview.Foreground = new SolidColorBrush(Color.FromRgb(231, 76, 60));
                AnnotationPreview.Text = error;
                return;
            }

            AnnotationPreview.FontSize = 16;
            AnnotationPreview.FontWeight = FontWeights.Bold;
            AnnotationPreview.Foreground = new SolidColorBrush(Color.FromRgb(39, 174, 96));

            if (string.IsNullOrWhiteSpace(AnnotationBox.Text))
            {
                var sample = Logics.LoadCombox.GetDefaultNumberFormat(_variant);
                AnnotationPreview.Text = string.IsNullOrWhiteSpace(sample) ? "1" : Logics.LoadCombox.IncrementNumber(sample, 0L);
            }
            else
            {
                AnnotationPreview.Text = Logics.LoadCombox.NextAnnotation(AnnotationBox.Text, 0L);
            }
        }

        private void ConsumableJobToggle_Changed(object sender, RoutedEventArgs e)
        {
            // The output annotation settings only matter for consumable jobs, so they are shown
            // only while the toggle is checked.
            CategoryAnnotationPanel.Visibility = ConsumableJobToggle.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            UpdateCategoryAnnotationPreview();
        }

        private void CategoryAnnotationSourceCombo_Changed(object sender, SelectionChangedEventArgs e)
        {
            // Returns early while the text panel field is still null, which can happen if the
            // event fires before that element has been created.
            if (CategoryAnnotationTextPanel == null) return;
            // Hide output entry box when Job No or Material No. + Job No. is selected.
            // CustomMat shows the text box (user provides custom text + Material No.).
            bool showText = !IsCategoryUseJobNoSelected() && !IsCategoryUseMatJobSelected();
            CategoryAnnotationTextPanel.Visibility = showText ? Visibility.Visible : Visibility.Collapsed;
            UpdateCategoryAnnotationPreview();
        }

        private void CategoryAnnotationPositionCombo_Changed(object sender, SelectionChangedEventArgs e)
        {
            UpdateCategoryAnnotationPreview();
        }

        private void CategoryOutputAnnotationBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateCategoryAnnotationPreview();
        }

        /// <summary>
        /// Compares the selected key as a string, so a missing selection yields false and the
        /// preview falls back to the custom-text branch.
        /// </summary>
        private bool IsCategoryUseJobNoSelected() => CategoryAnnotationSourceCombo.SelectedValue as string == "JobNo";

        private bool IsCategoryUseMatJobSelected() => CategoryAnnotationSourceCombo.SelectedValue as string == "MatJob";

        private bool IsCategoryUseCustomMatSelected() => CategoryAnnotationSourceCombo.SelectedValue as string == "CustomMat";

        /// <summary>
        /// Defaults to Prefix when nothing is selected.
        /// </summary>
        private AnnotationPosition GetCategorySelectedPosition() => CategoryAnnotationPositionCombo.SelectedValue is AnnotationPosition p ? p : AnnotationPosition.Prefix;

        /// <summary>
        /// Builds the output preview from placeholder tokens. MatJob and CustomMat drop the
        /// trailing "1", while JobNo and Custom text put "1" after the text for Prefix and before
        /// it for Suffix.
        /// </summary>
        private void UpdateCategoryAnnotationPreview()
        {
            if (CategoryAnnotationPreview == null) return;
            var selectedPosition = GetCategorySelectedPosition();
            string annotation;
            string suffix = "1";
            if (IsCategoryUseMatJobSelected())
            {
                // For example, Prefix gives "<MatNo><JobNo>" and Suffix gives "<JobNo><MatNo>".
                annotation = selectedPosition == AnnotationPosition.Prefix ? "<MatNo><JobNo>" : "<JobNo><MatNo>";
                suffix = string.Empty;
            }
            else if (IsCategoryUseCustomMatSelected())
            {
                string customText = CategoryOutputAnnotationBox.Text?.Trim() ?? string.Empty;
                // For example, custom text "AB" with Suffix gives "<MatNo>AB".
                annotation = selectedPosition == AnnotationPosition.Prefix ? customText + "<MatNo>" : "<MatNo>" + customText;
                suffix = string.Empty;
            }
            else
            {
                annotation = IsCategoryUseJobNoSelected() ? "<JobNo>" : (CategoryOutputAnnotationBox.Text?.Trim() ?? string.Empty);
            }
            // Worked cases: JobNo with Prefix gives "<JobNo>1", Custom "X" with Suffix gives "1X",
            // and empty Custom text gives just "1".
            CategoryAnnotationPreview.Text = string.IsNullOrEmpty(annotation)
                ? suffix
                : selectedPosition == AnnotationPosition.Prefix ? annotation + suffix : suffix + annotation;
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            string name = NameBox.Text?.Trim() ?? string.Empty;
            string annotation = AnnotationBox.Text?.Trim() ?? string.Empty;

            if (string.IsNullOrWhiteSpace(name))
            {
                MessageDialogs.ShowWarning("Category name is required.", "Validation");
                NameBox.Focus();
                return;
            }

            // Uses the same check as the live preview, so an annotation the preview flagged is
            // rejected here too.
            if (!Logics.LoadCombox.ValidateCodeParts(annotation, out var annotationError))
            {
                MessageDialogs.ShowWarning(annotationError, "Invalid Annotation");
                AnnotationBox.Focus();
                return;
            }

            using var db = new AppDbContext();
            // The duplicate check lowercases both sides and is limited to the same variant, so one
            // name can still exist under another variant.
            var dup = db.StockCategories.FirstOrDefault(c => c.StockCategoryType == _variant && c.Name.ToLower() == name.ToLower());
            if (dup != null)
            {
                MessageDialogs.ShowWarning($"Category '{name}' already exists for {VariantLabel(_variant)}.", "Duplicate");
                return;
            }

            // The toggle counts only for the Job variant. For other variants every Use flag below
            // is false, no output text is stored and the position is Prefix.
            bool isConsumable = _variant == StockVariant.Job && ConsumableJobToggle.IsChecked == true;
            bool useJobNoAsAnno = isConsumable && IsCategoryUseJobNoSelected();
            bool useMatJobAsAnno = isConsumable && IsCategoryUseMatJobSelected();
            bool useCustomMatAsAnno = isConsumable && IsCategoryUseCustomMatSelected();
            // Output text is stored only for the Custom and CustomMat sources of a consumable job,
            // and blank text becomes null. JobNo and MatJob store null because their output comes
            // from tokens.
            var outputAnno = isConsumable && !useJobNoAsAnno && !useMatJobAsAnno
                ? (string.IsNullOrWhiteSpace(CategoryOutputAnnotationBox.Text) ? null : CategoryOutputAnnotationBox.Text.Trim())
                : null;
            // Non-consumable categories always store Prefix, whatever the combo shows.
            var outputPosition = isConsumable ? GetCategorySelectedPosition() : AnnotationPosition.Prefix;

            var cat = new StockCategories
            {
                Name = name,
                StockCategoryType = _variant,
                Annotations = string.IsNullOrWhiteSpace(annotation) ? null : annotation,
                IsConsumableJob = isConsumable,
                OutputAnnotation = outputAnno,
                OutputAnnotationPosition = outputPosition,
                UseJobNoAsAnnotation = useJobNoAsAnno,
                UseMaterialAndJobAsAnnotation = useMatJobAsAnno,
                UseCustomTextAndMaterialAsAnnotation = useCustomMatAsAnno,
                CreatedDateTime = DateTime.UtcNow,
                UpdatedDateTime = DateTime.UtcNow,
            };
            db.StockCategories.Add(cat);
            db.SaveChanges();

            // Set after SaveChanges so the caller receives the row that was actually saved.
            CreatedCategory = cat;
            DialogResult = true;
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e) { DialogResult = false; Close(); }

        /// <summary>
        /// Used in the header and the duplicate message, and falls back to the enum name for any
        /// other variant.
        /// </summary>
        private static string VariantLabel(StockVariant v) => v switch
        {
            StockVariant.Stock => "Material",
            StockVariant.Job => "Job",
            StockVariant.Service => "Service",
            _ => v.ToString()
        };
    }
}
