/*
 * The constructor fills the role list. A call to LoadData with a known user id keeps that account
 * in _account and switches the form to edit mode; otherwise the page stays in add mode. Save_Click
 * checks the form, builds a detached Account with its User and at most one new or rebuilt contact,
 * and hands it to DbOperations. The string "Success" is the only good result. After a successful
 * save or any delete, the page navigates back to the control panel.
 */
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI.Main_UI.Admintrative_UI
{
    /// <summary>
    /// Adds a login user, or shows and edits one after LoadData. Saving goes through
    /// DbOperations.AddAccount / UpdateAccount, which keep the licence's user cap.
    /// </summary>
    public partial class UserAccount : Page
    {
        // The account being edited; null while adding.
        private Account? _account;

        public UserAccount()
        {
            InitializeComponent();
            // The role list is materialised with ToList before the context is disposed, ordered by
            // role name.
            using var context = new AppDbContext();
            RoleBox.ItemsSource = context.UserTypes.OrderBy(r => r.Name).ToList();
        }

        public void LoadData(string userId)
        {
            using var context = new AppDbContext();
            // Loads the user, contacts and addresses in one query so the form and a later save can
            // read them after this context is disposed.
            _account = context.Accounts
                .Include(a => a.User)
                .Include(a => a.Contacts)
                .Include(a => a.Addresses)
                .FirstOrDefault(a => a.UserId == userId);
            // An unknown id leaves _account null, so the page keeps behaving as an add form.
            if (_account == null) return;

            HeadTitle.Text = _account.FullName;
            FirstNameBox.Text = _account.FirstName;
            LastNameBox.Text = _account.LastName;
            // Only the first stored contact feeds the phone and email boxes.
            var contact = _account.Contacts?.FirstOrDefault();
            PhoneBox.Text = contact?.PhoneNumber;
            EmailBox.Text = contact?.Email;
            // Selects by UserTypeId, the same value Save_Click reads back from SelectedValue as
            // the role id.
            RoleBox.SelectedValue = _account.User.UserTypeId;
            UsernameBox.Text = _account.User.UserName;
            // The user name is the login key and is not changed once created.
            UsernameBox.IsEnabled = false;
            PasswordLabel.Text = "New password (leave blank to keep)";
            // A user counts as active while ValidityTo is null; Save_Click compares the tick
            // against this to decide whether to toggle.
            ActiveCheck.IsChecked = _account.User.ValidityTo == null;
            ActiveCheck.IsEnabled = true;
            DeleteButton.Visibility = Visibility.Visible;
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in order and stop at the first failure, which is shown in ErrorText.
            bool adding = _account == null;
            if (string.IsNullOrWhiteSpace(FirstNameBox.Text)) { ShowError("First name is required."); return; }
            if (RoleBox.SelectedValue is not string roleId) { ShowError("Select a role."); return; }
            if (string.IsNullOrWhiteSpace(UsernameBox.Text)) { ShowError("Username is required."); return; }
            // A password is required only when adding; on edit it may be left blank.
            if (adding && string.IsNullOrWhiteSpace(PasswordBox1.Password)) { ShowError("Password is required."); return; }
            if (PasswordBox1.Password != PasswordBox2.Password) { ShowError("Passwords do not match."); return; }
            // Rejects 1 to 3 characters; an empty password passes here, and on edit that means
            // keep the current one.
            if (PasswordBox1.Password.Length > 0 && PasswordBox1.Password.Length < 4) { ShowError("Password must be at least 4 characters."); return; }
            ErrorText.Visibility = Visibility.Collapsed;

            // A blank password on edit is sent as empty, which UpdateAccount reads as "keep".
            string passcode = PasswordBox1.Password.Length > 0
                ? BillGridBuilders.Cryption(PasswordBox1.Password, EncodedStringTable.jbb())
                : string.Empty;
            // Blank phone or email become null, and a null phone makes ContactList return no
            // contact.
            string? phone = string.IsNullOrWhiteSpace(PhoneBox.Text) ? null : PhoneBox.Text.Trim();
            string? email = string.IsNullOrWhiteSpace(EmailBox.Text) ? null : EmailBox.Text.Trim();

            string result;
            if (adding)
            {
                using (var context = new AppDbContext())
                {
                    // Duplicate usernames are refused before anything is written; the check uses
                    // the trimmed name, the same value stored below.
                    if (context.Users.Any(u => u.UserName == UsernameBox.Text.Trim())) { ShowError("Username already exists."); return; }
                }
                // New users belong to the firm that owns the program (the Main category entity).
                string firmId = OwnFirmId();
                var account = new Account
                {
                    FirstName = FirstNameBox.Text.Trim(),
                    LastName = string.IsNullOrWhiteSpace(LastNameBox.Text) ? null : LastNameBox.Text.Trim(),
                    FirmId = firmId,
                    User = new User { UserTypeId = roleId, UserName = UsernameBox.Text.Trim(), Passcode = passcode, FirmId = firmId },
                    Contacts = ContactList(null, phone, email)
                };
                // AddAccount reports its outcome as a string, checked after both branches.
                result = DbOperations.AddAccount(account);
            }
            else
            {
                // The first stored contact's id is reused so the rebuilt contact keeps it.
                var contact = _account!.Contacts?.FirstOrDefault();
                // The detached Account takes its keys and firm from the loaded one and everything
                // else from the form; its User is given only its id, role and passcode.
                var account = new Account
                {
                    AccountId = _account.AccountId,
                    UserId = _account.UserId,
                    FirstName = FirstNameBox.Text.Trim(),
                    LastName = string.IsNullOrWhiteSpace(LastNameBox.Text) ? null : LastNameBox.Text.Trim(),
                    FirmId = _account.FirmId,
                    User = new User { UserId = _account.UserId, UserTypeId = roleId, Passcode = passcode },
                    // Further contacts stored for this account are kept as they are.
                    Contacts = ContactList(contact, phone, email)
                        .Concat(_account.Contacts?.Skip(1) ?? Enumerable.Empty<Contacts>()).ToList(),
                    Addresses = _account.Addresses
                };
                result = DbOperations.UpdateAccount(account);
                // Activation goes through the same toggle as the user list.
                if (result == "Success" && (ActiveCheck.IsChecked == true) != (_account.User.ValidityTo == null))
                    DbOperations.ToggleUserValidity(_account.UserId);
            }

            // Any result other than "Success" is shown as the error and the page stays open.
            if (result != "Success") { ShowError(result); return; }
            MessageDialogs.ShowSuccess(adding ? "User added." : "User updated.", "User Account");
            BillGridBuilders.NavigateMainContent(new ControlPanel());
        }

        /// <summary>
        /// The user's phone and email are kept as one contact named after the user; it is left out
        /// when both are blank, since a contact needs a phone.
        /// </summary>
        private List<Contacts> ContactList(Contacts? existing, string? phone, string? email)
        {
            // Without a phone no contact is built, even if an email was given.
            if (phone == null) return new List<Contacts>();
            return new List<Contacts>
            {
                new Contacts
                {
                    // Keeps the existing contact's id on edit, otherwise a new Guid string; the
                    // name is trimmed, so a blank last name leaves no trailing space.
                    ContactId = existing?.ContactId ?? System.Guid.NewGuid().ToString(),
                    AccountId = _account?.AccountId,
                    ContactName = (FirstNameBox.Text + " " + LastNameBox.Text).Trim(),
                    PhoneNumber = phone,
                    Email = email
                }
            };
        }

        /// <summary>
        /// Returns the FirmId of the first entity whose category type is Main, or null when there
        /// is none.
        /// </summary>
        private static string OwnFirmId()
        {
            using var context = new AppDbContext();
            return context.TransactionEntity
                .Where(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main)
                .Select(t => t.FirmId)
                .FirstOrDefault();
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing in add mode or when the user declines the confirmation.
            if (_account == null || !MessageDialogs.ShowConfirm("Delete this user?", "Delete User")) return;
            var result = DbOperations.DeleteAccount(_account);
            // The result string is shown whether or not the delete succeeded, then the page
            // navigates to the control panel.
            MessageDialogs.ShowInfo(result, "Delete User");
            BillGridBuilders.NavigateMainContent(new ControlPanel());
        }

        /// <summary>
        /// Shows validation and save errors inline; Save_Click hides the text again once validation
        /// passes.
        /// </summary>
        private void ShowError(string message)
        {
            ErrorText.Text = message;
            ErrorText.Visibility = Visibility.Visible;
        }
    }
}
