/*
 * Runs first-time setup as a two-step wizard: company details first, then the admin account.
 * NextStep checks the company fields, swaps the visible panel and recolors the step indicators,
 * and PrevStep reverses that. CompleteSetup checks the admin fields, then uses one database
 * context to look up seeded reference rows, add the firm and its related rows, save, and grant
 * permissions to the Admin and User roles, before moving to Login. Validation and save errors
 * appear in the error text block of the current step.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelbeRex._0.CustomXAML;
using BelbeRex._0.DB.DbModel;
using Migrations;

namespace BelbeRex._0.UI
{
    public partial class Setup : Page
    {
        public Setup()
        {
            InitializeComponent();
            VersionLabel.Text = AppVersion.VersionLabel;
            // The chosen item is read back through SelectedValue when the address is built.
            StateBox.ItemsSource = LicensePlanLookup.Entries;
            // Ties the pin code box to the city, state and country boxes; the fourth slot is
            // passed as null.
            PincodeFormHelper.AttachPincodeLookup(PinCodeBox, CityBox, null, StateBox, CountryBox);
        }

        private void RestoreFromBackup_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var dlg = new RestoreBackupDialog();
            dlg.Owner = Window.GetWindow(this);
            // The dialog's result is ignored and the page stays on setup.
            dlg.ShowDialog();
        }

        private void NextStep_Click(object sender, RoutedEventArgs e)
        {
            // Validate company step
            if (string.IsNullOrWhiteSpace(CompanyNameBox.Text))
            {
                ShowError(CompanyError, "Company name is required.");
                return;
            }
            if (string.IsNullOrWhiteSpace(CityBox.Text))
            {
                ShowError(CompanyError, "City is required.");
                return;
            }

            // Hides an error left over from an earlier failed attempt.
            CompanyError.Visibility = Visibility.Collapsed;

            // Switch to admin step
            CompanyStep.Visibility = Visibility.Collapsed;
            AdminStep.Visibility = Visibility.Visible;

            // Update indicators
            Step1Indicator.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#27AE60"));
            Step1Label.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#27AE60"));
            Step2Indicator.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
            Step2Label.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
        }

        private void PrevStep_Click(object sender, RoutedEventArgs e)
        {
            // Going back skips validation. The panels are only hidden, so values already typed
            // stay in place.
            AdminStep.Visibility = Visibility.Collapsed;
            CompanyStep.Visibility = Visibility.Visible;

            Step1Indicator.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
            Step1Label.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
            Step2Indicator.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#dfe4ea"));
            Step2Label.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#7f8c8d"));
        }

        private void CompleteSetup_Click(object sender, RoutedEventArgs e)
        {
            // Validate admin step
            if (string.IsNullOrWhiteSpace(FirstNameBox.Text))
            {
                ShowError(AdminError, "First name is required.");
                return;
            }
            if (string.IsNullOrWhiteSpace(UsernameBox.Text))
            {
                ShowError(AdminError, "Username is required.");
                return;
            }
            // Checks run in order: blank, then mismatch, then length. A whitespace-only password
            // is reported as required. A matching 3-character password fails the length check, and
            // 4 characters pass.
            if (string.IsNullOrWhiteSpace(PasswordBox1.Password))
            {
                ShowError(AdminError, "Password is required.");
                return;
            }
            if (PasswordBox1.Password != PasswordBox2.Password)
            {
                ShowError(AdminError, "Passwords do not match.");
                return;
            }
            if (PasswordBox1.Password.Length < 4)
            {
                ShowError(AdminError, "Password must be at least 4 characters.");
                return;
            }

            AdminError.Visibility = Visibility.Collapsed;

            try
            {
                // The context is disposed when the try block ends, including when an exception
                // leaves it early.
                using var context = new AppDbContext();

                // Each First throws if its seeded row is missing. The catch below reports that as
                // a setup failure before anything is added.
                var headOffice = context.AddressTypes.First(x => x.TypeName == "Head Office");
                var adminRole = context.UserTypes.First(x => x.Name == "Admin");
                var userRole = context.UserTypes.First(x => x.Name == "User");
                var mainCat = context.TransactionCategories.First(x => x.TransactionType == TransactionEntityType.Main);

                // Create Firm
                var firm = new Firm
                {
                    FirmName = CompanyNameBox.Text.Trim(),
                    Alias = string.IsNullOrWhiteSpace(AliasBox.Text) ? null : AliasBox.Text.Trim(),
                    TaxNo = string.IsNullOrWhiteSpace(GSTINBox.Text) ? null : GSTINBox.Text.Trim(),
                    TaxType = string.IsNullOrWhiteSpace(GSTINBox.Text) ? TaxType.NotRegistered : TaxType.Regular
                };
                // A blank GSTIN sets TaxNo to null and TaxType to NotRegistered. Any non-blank text
                // sets it to Regular; its format is not checked.
                context.Firms.Add(firm);

                // Create Address
                var address = new Address
                {
                    AddressTypeId = headOffice.AddressTypeId,
                    Address_ = AddressBox.Text?.Trim() ?? string.Empty,
                    Locality = string.Empty,
                    City = CityBox.Text.Trim(),
                    District = CityBox.Text.Trim(),
                    State = StateBox.SelectedValue?.ToString() ?? string.Empty,
                    Country = CountryBox.Text?.Trim() ?? string.Empty,
                    ZipCode = PinCodeBox.Text?.Trim() ?? string.Empty,
                    FirmId = firm.FirmId,
                    DefaultAddress = true
                };
                // District is filled with the city text and Locality is left empty. With no state
                // selected, State is stored as an empty string.
                context.Addresses.Add(address);

                // Create Contact if phone or email provided
                if (!string.IsNullOrWhiteSpace(PhoneBox.Text) || !string.IsNullOrWhiteSpace(EmailBox.Text))
                {
                    var contact = new Contacts
                    {
                        ContactName = CompanyNameBox.Text.Trim(),
                        PhoneNumber = string.IsNullOrWhiteSpace(PhoneBox.Text) ? null : PhoneBox.Text.Trim(),
                        Email = string.IsNullOrWhiteSpace(EmailBox.Text) ? null : EmailBox.Text.Trim(),
                        FirmId = firm.FirmId
                    };
                    context.Contacts.Add(contact);
                }

                // Create User (admin)
                var user = new User
                {
                    UserTypeId = adminRole.UserTypeId,
                    UserName = UsernameBox.Text.Trim(),
                    Passcode = BillGridBuilders.HashPassword(PasswordBox1.Password, Data.EncodedStringTable.jbb()),
                    FirmId = firm.FirmId
                };
                // Passcode holds the result of HashPassword on the entered password, not the
                // password text itself.
                context.Users.Add(user);

                // Create Account
                var account = new Account
                {
                    FirstName = FirstNameBox.Text.Trim(),
                    LastName = string.IsNullOrWhiteSpace(LastNameBox.Text) ? null : LastNameBox.Text.Trim(),
                    UserId = user.UserId,
                    FirmId = firm.FirmId
                };
                context.Accounts.Add(account);

                // Create firm transaction entity
                var firmEntity = new TransactionEntity
                {
                    TransEntityName = firm.FirmName,
                    PartyEntityType = TransactionEntityTypes.Firm,
                    FirmId = firm.FirmId,
                    TransactionCategoryId = mainCat.TransactionCategoryId
                };
                context.TransactionEntity.Add(firmEntity);

                // One SaveChanges call writes every row added above. The permission steps that
                // follow run only after it succeeds, so a failure there is reported even though
                // the firm and user are already stored.
                context.SaveChanges();

                // Create permissions
                PermissionCache.SeedPermissions(context);

                // Grant admin permissions
                PermissionCache.AddMissingPermissionsToUserType(context, adminRole.UserTypeId);

                // Set default user permissions
                PermissionCache.AssignDefaultPermissions(context, userRole.UserTypeId);

                // Success is shown before navigation. If the page has no NavigationService, the
                // null check skips moving to Login.
                MessageDialogs.ShowSuccess("Setup completed successfully!\nYou can now log in with your admin credentials.", "Setup Complete");

                // Navigate to login
                NavigationService?.Navigate(new Login());
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred because database errors often arrive
                // wrapped; without an inner exception the outer message is used.
                ShowError(AdminError, "Setup failed: " + (ex.InnerException ?? ex).Message);
            }
        }

        /// <summary>
        /// Shared by both steps. Each step passes its own error block, and the caller returns right
        /// after showing the message.
        /// </summary>
        private void ShowError(TextBlock errorBlock, string message)
        {
            errorBlock.Text = message;
            errorBlock.Visibility = Visibility.Visible;
        }
    }
}
