/*
 * Drives the party page through the three modes set by ToggleButtonUI: Add, View and Edit.
 * Addresses, contacts and bank accounts are gathered in local ObservableCollections bound to their
 * grids, and are written only when Save_Click or Update_Click passes them to DbOperations.
 * LoadData copies a stored party into the form and remembers its firm and transaction-entity ids,
 * which Update_Click needs. The category list depends on the Customer/Supplier choice and is
 * reloaded whenever that choice changes. Saving and updating both require a name and a category.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using Migrations;

namespace BelbeRex._0.UI.Main_UI.Party_UI.AddParty
{
    /// <summary>
    /// Adds, shows and edits one party (firm or individual) with its addresses, contacts and bank
    /// accounts. It saves and loads through the DbOperations party methods.
    /// </summary>
    public partial class Party : Page
    {
        // Set by LoadData; an update writes to this firm and its transaction entity.
        private string? _partyId;
        /// <summary>
        /// Transaction entity of the loaded party, sent with the category on update.
        /// </summary>
        private string? _transEntityId;
        /// <summary>
        /// Categories for the current party type; LoadData picks the stored category from this list
        /// by name.
        /// </summary>
        private List<TransactionCategory> _categories = new();
        /// <summary>
        /// These three collections are the grids' item sources; after one is replaced, BindLists
        /// must run again, since the grid still holds the old instance.
        /// </summary>
        private ObservableCollection<Address> _addresses = new();
        private ObservableCollection<Contacts> _contacts = new();
        private ObservableCollection<BankAccounts> _banks = new();

        public Party()
        {
            InitializeComponent();
            GSTTypeBox.ItemsSource = Enum.GetValues(typeof(TaxType));
            AddressTypeBox.ItemsSource = LoadCombox.GetAddressTypes();
            StateBox.ItemsSource = LicensePlanLookup.Entries;
            // Attaches PincodeFormHelper's lookup to the PIN code box together with the city,
            // district, state and country boxes.
            PincodeFormHelper.AttachPincodeLookup(PinCodeBox, CityBox, DistrictBox, StateBox, CountryBox);
            BindLists();
            // With neither party type checked yet, SelectedPartyType falls back to Debitor, so the
            // first list holds the Debitor categories.
            LoadCategories();
            ToggleButtonUI(toggleButtonView.Add);
        }

        /// <summary>
        /// Add shows an empty form with Save; View is read-only with Edit (for users allowed to
        /// edit parties); Edit unlocks the form with Update and Cancel. The kind (firm or
        /// individual) can be chosen only when adding.
        /// </summary>
        public void ToggleButtonUI(toggleButtonView mode)
        {
            // Add and Edit both unlock the fields; only View locks them.
            bool editable = mode != toggleButtonView.View;

            // Kind is locked in View and Edit, so a stored party's kind is not switched on this
            // page.
            KindPanel.IsEnabled = mode == toggleButtonView.Add;
            foreach (var element in new UIElement[] { NameTextBox, AliasTextBox, GstPanel, CustomerRadio, SupplierRadio, CategoryBox,
                         AddressEntry, ContactEntry, BankEntry, RemoveAddressButton, RemoveContactButton, RemoveBankButton })
                element.IsEnabled = editable;

            SaveButton.Visibility = mode == toggleButtonView.Add ? Visibility.Visible : Visibility.Collapsed;
            // Edit appears only in View mode and only with the EditParty permission.
            EditButton.Visibility = mode == toggleButtonView.View && PermissionCache.HasPermission(MenuDefinitions.EditParty)
                ? Visibility.Visible : Visibility.Collapsed;
            UpdateButton.Visibility = mode == toggleButtonView.Edit ? Visibility.Visible : Visibility.Collapsed;
            CancelButton.Visibility = mode == toggleButtonView.Edit ? Visibility.Visible : Visibility.Collapsed;
            if (mode == toggleButtonView.Add)
                HeadTitle.Text = "Add Party";
        }

        /// <summary>
        /// Fills the form with the stored firm. The page stays in whatever mode it is in; callers
        /// set View through ToggleButtonUI.
        /// </summary>
        public void LoadData(string firmId)
        {
            // Reads the full party list and picks the matching id in memory.
            var party = DbOperations.GetPartyList().FirstOrDefault(p => p.PartyId == firmId);
            if (party == null)
            {
                // On a missing party the form and the stored ids are left unchanged.
                MessageDialogs.ShowWarning("Party not found.", "Party");
                return;
            }

            _partyId = party.PartyId;
            _transEntityId = party.TransEntityId;
            HeadTitle.Text = party.NameTextBox;
            FirmRadio.IsChecked = party.FirmType;
            PersonRadio.IsChecked = party.AccountType;
            NameTextBox.Text = party.NameTextBox;
            AliasTextBox.Text = party.AliasTextBox;
            GSTINTextBox.Text = party.GSTINTextBox;
            GSTTypeBox.SelectedItem = party.GSTType;
            // Setting these radios can fire PartyType_Changed; the explicit LoadCategories below
            // makes sure the list matches the stored type before the category is picked.
            CustomerRadio.IsChecked = party.PartyType == TransactionEntityType.Debitor;
            SupplierRadio.IsChecked = party.PartyType == TransactionEntityType.Creditor;
            LoadCategories();
            // Matches by name; if no category of that type has the stored name the box stays empty
            // and saving asks for one.
            CategoryBox.SelectedItem = _categories.FirstOrDefault(c => c.Name == party.PartyCategory);

            // Null lists become empty; the stored lists are copied into new collections, which
            // BindLists then attaches.
            _addresses = new ObservableCollection<Address>(party.AddressList ?? new List<Address>());
            _contacts = new ObservableCollection<Contacts>(party.ContactList ?? new List<Contacts>());
            _banks = new ObservableCollection<BankAccounts>(party.BankList ?? new List<BankAccounts>());
            BindLists();
        }

        private void BindLists()
        {
            AddressGrid.ItemsSource = _addresses;
            ContactGrid.ItemsSource = _contacts;
            BankGrid.ItemsSource = _banks;
        }

        /// <summary>
        /// Supplier maps to Creditor; Customer, or no choice at all, maps to Debitor.
        /// </summary>
        private TransactionEntityType SelectedPartyType =>
            SupplierRadio.IsChecked == true ? TransactionEntityType.Creditor : TransactionEntityType.Debitor;

        private void LoadCategories()
        {
            using var context = new AppDbContext();
            // The type is read into a local first, so the query compares against a plain value.
            var type = SelectedPartyType;
            _categories = context.TransactionCategories.Where(c => c.TransactionType == type).OrderBy(c => c.Name).ToList();
            // Replacing ItemsSource drops the current category selection.
            CategoryBox.ItemsSource = _categories;
        }

        private void PartyKind_Changed(object sender, RoutedEventArgs e)
        {
            // Checked fires while the XAML is still loading, before the other elements exist.
            if (NameLabel == null || GstPanel == null) return;
            // Individuals use the name and alias boxes for first and last name and have no GST
            // details.
            bool firm = FirmRadio.IsChecked == true;
            NameLabel.Text = firm ? "Firm name" : "First name";
            AliasLabel.Text = firm ? "Alias" : "Last name";
            GstPanel.Visibility = firm ? Visibility.Visible : Visibility.Collapsed;
        }

        private void PartyType_Changed(object sender, RoutedEventArgs e)
        {
            // Also fires during XAML loading, before CategoryBox exists.
            if (CategoryBox == null) return;
            LoadCategories();
        }

        /// <summary>
        /// Blank or whitespace text becomes null; other text is trimmed.
        /// </summary>
        private static string? TextOrNull(TextBox box) =>
            string.IsNullOrWhiteSpace(box.Text) ? null : box.Text.Trim();

        private bool ValidateParty(out string categoryId)
        {
            // The out value is set before any check, so it is assigned on every path; callers use
            // it only when true is returned.
            categoryId = CategoryBox.SelectedValue as string;
            if (string.IsNullOrWhiteSpace(NameTextBox.Text))
            {
                MessageDialogs.ShowWarning("Name is required.", "Validation");
                return false;
            }
            if (categoryId == null)
            {
                MessageDialogs.ShowWarning("Select a category.", "Validation");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the grid collections into new lists; with no GST type selected, TaxType is null.
        /// </summary>
        private Firm BuildFirm() => new Firm
        {
            FirmName = NameTextBox.Text.Trim(),
            Alias = TextOrNull(AliasTextBox),
            TaxNo = TextOrNull(GSTINTextBox),
            TaxType = GSTTypeBox.SelectedItem as TaxType?,
            Addresses = _addresses.ToList(),
            Contacts = _contacts.ToList(),
            BankAccounts = _banks.ToList()
        };

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateParty(out var categoryId)) return;

            // The firm kind builds a Firm and the individual kind an Account; both go to
            // SaveFirmOrAccount as object, with a new TransactionEntity holding only the category.
            object model = FirmRadio.IsChecked == true
                ? BuildFirm()
                : new Account
                {
                    FirstName = NameTextBox.Text.Trim(),
                    LastName = TextOrNull(AliasTextBox),
                    Addresses = _addresses.ToList(),
                    Contacts = _contacts.ToList(),
                    BankAccounts = _banks.ToList()
                };

            var result = DbOperations.SaveFirmOrAccount(model, new TransactionEntity { TransactionCategoryId = categoryId });
            // The returned string is the message to show unless it is "Success"; on failure the
            // form keeps its input.
            if (result != "Success")
            {
                MessageDialogs.ShowWarning(result, "Party");
                return;
            }
            MessageDialogs.ShowSuccess("Party saved.", "Party");
            // The page stays in Add mode with an empty form; kind and party type are not reset.
            ClearForm();
        }

        private void Edit_Click(object sender, RoutedEventArgs e) => ToggleButtonUI(toggleButtonView.Edit);

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Discards edits by reloading the stored party.
            LoadData(_partyId);
            ToggleButtonUI(toggleButtonView.View);
        }

        private void Update_Click(object sender, RoutedEventArgs e)
        {
            if (!ValidateParty(out var categoryId)) return;

            // Keyed by _partyId, the firm and every child row point at the loaded party.
            var firm = BuildFirm();
            firm.FirmId = _partyId;
            // Rows added while editing are inserted by id, so they need the firm's key here.
            foreach (var address in firm.Addresses) address.FirmId = _partyId;
            foreach (var contact in firm.Contacts) contact.FirmId = _partyId;
            foreach (var bank in firm.BankAccounts) bank.FirmId = _partyId;

            var result = DbOperations.UpdateFirmOrAccount(firm,
                new TransactionEntity { TransEntityId = _transEntityId, TransactionCategoryId = categoryId });
            if (result != "Success")
            {
                MessageDialogs.ShowWarning(result, "Party");
                return;
            }
            MessageDialogs.ShowSuccess("Party updated.", "Party");
            // Reloads the stored values so the view shows what was saved, then locks the form.
            LoadData(_partyId);
            ToggleButtonUI(toggleButtonView.View);
        }

        private void ClearForm()
        {
            foreach (var box in new[] { NameTextBox, AliasTextBox, GSTINTextBox })
                box.Clear();
            GSTTypeBox.SelectedItem = null;
            CategoryBox.SelectedItem = null;
            // New empty collections replace the old ones, and BindLists points the grids at them.
            _addresses = new ObservableCollection<Address>();
            _contacts = new ObservableCollection<Contacts>();
            _banks = new ObservableCollection<BankAccounts>();
            BindLists();
        }

        private void AddAddress_Click(object sender, RoutedEventArgs e)
        {
            // State comes from the lookup box's SelectedValue, converted to text.
            var state = StateBox.SelectedValue?.ToString();
            if (AddressTypeBox.SelectedValue is not string addressTypeId
                || string.IsNullOrWhiteSpace(CityBox.Text) || string.IsNullOrWhiteSpace(DistrictBox.Text)
                || string.IsNullOrWhiteSpace(state) || string.IsNullOrWhiteSpace(PinCodeBox.Text))
            {
                MessageDialogs.ShowWarning("Address type, PIN code, city, district and state are required.", "Validation");
                return;
            }

            // Only one address is the default; the new one takes it over when ticked.
            bool isDefault = DefaultAddressCheck.IsChecked == true || _addresses.Count == 0;
            // With no addresses, the first one is default even when unticked. A later unticked one
            // is not default, and a ticked one clears the flag on all earlier ones.
            if (isDefault)
                foreach (var a in _addresses) a.DefaultAddress = false;

            _addresses.Add(new Address
            {
                AddressTypeId = addressTypeId,
                Address_ = TextOrNull(AddressLineBox),
                Locality = TextOrNull(LocalityBox),
                City = CityBox.Text.Trim(),
                District = DistrictBox.Text.Trim(),
                State = state,
                Country = TextOrNull(CountryBox),
                ZipCode = PinCodeBox.Text.Trim(),
                DefaultAddress = isDefault
            });
            // Items.Refresh re-reads every row, so addresses whose DefaultAddress was cleared
            // above show the change.
            AddressGrid.Items.Refresh();
            // Clears the entry boxes for the next address; the address type stays selected.
            foreach (var box in new[] { AddressLineBox, LocalityBox, PinCodeBox, CityBox, DistrictBox, CountryBox })
                box.Clear();
            StateBox.SelectedItem = null;
            DefaultAddressCheck.IsChecked = false;
        }

        private void RemoveAddress_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when no address row is selected.
            if (AddressGrid.SelectedItem is Address address) _addresses.Remove(address);
        }

        private void AddContact_Click(object sender, RoutedEventArgs e)
        {
            // Name and phone are required; email is optional.
            if (string.IsNullOrWhiteSpace(ContactNameBox.Text) || string.IsNullOrWhiteSpace(PhoneBox.Text))
            {
                MessageDialogs.ShowWarning("Contact name and phone are required.", "Validation");
                return;
            }
            // New contacts get no id or firm key here; Update_Click sets FirmId before sending
            // them.
            _contacts.Add(new Contacts
            {
                ContactName = ContactNameBox.Text.Trim(),
                PhoneNumber = PhoneBox.Text.Trim(),
                Email = TextOrNull(EmailBox)
            });
            foreach (var box in new[] { ContactNameBox, PhoneBox, EmailBox })
                box.Clear();
        }

        private void RemoveContact_Click(object sender, RoutedEventArgs e)
        {
            if (ContactGrid.SelectedItem is Contacts contact) _contacts.Remove(contact);
        }

        private void AddBank_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(BankNameBox.Text) || string.IsNullOrWhiteSpace(AccountNameBox.Text)
                || string.IsNullOrWhiteSpace(AccountNoBox.Text))
            {
                MessageDialogs.ShowWarning("Bank, account name and account number are required.", "Validation");
                return;
            }
            // Unlike addresses, the first bank account is not made primary unless ticked; a ticked
            // one clears Primary on all others.
            bool primary = PrimaryBankCheck.IsChecked == true;
            if (primary)
                foreach (var b in _banks) b.Primary = false;
            _banks.Add(new BankAccounts
            {
                BankName = BankNameBox.Text.Trim(),
                AccountName = AccountNameBox.Text.Trim(),
                AccountNo = AccountNoBox.Text.Trim(),
                IFSC = TextOrNull(IFSCBox),
                Primary = primary
            });
            // Redraws rows whose Primary flag was cleared in place above.
            BankGrid.Items.Refresh();
            foreach (var box in new[] { BankNameBox, AccountNameBox, AccountNoBox, IFSCBox })
                box.Clear();
            PrimaryBankCheck.IsChecked = false;
        }

        private void RemoveBank_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when no bank row is selected.
            if (BankGrid.SelectedItem is BankAccounts bank) _banks.Remove(bank);
        }
    }
}
