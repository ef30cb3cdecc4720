/*
 * Exercises the database operations behind the party, user, role, setup and configuration screens
 * against the shared test database. Add saves any row in a short-lived context and hands it back
 * with its keys filled in, so later steps can reference those ids. The tests build their rows
 * through Add or StaffFirm, call the DbOperations, PermissionCache, UserAuthenticator or
 * LoadCombox method under test, and then re-read the data in a fresh AppDbContext. Reading in a
 * fresh context means the result comes from the database and not from a context's tracked
 * entities.
 */
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using Data;
using Microsoft.EntityFrameworkCore;
using Migrations;
using Xunit;

namespace BelbeRex.Tests;

/// <summary>
/// The logic behind the Party, UserAccount, RoleManagement, Setup and Configure screens.
/// </summary>
[Collection("Database")]
public class ScreensTests
{
    /// <summary>
    /// The context is disposed before returning, so the row comes back detached; only the values
    /// that SaveChanges wrote into it, such as keys, remain usable.
    /// </summary>
    private static T Add<T>(T row) where T : class
    {
        using var context = new AppDbContext();
        context.Add(row);
        context.SaveChanges();
        return row;
    }

    // A firm for the users' FirmId, with an entity, since the party list reads every firm's entity.
    // Not in the Main category: other tests read the one firm that owns the program.
    private static Firm StaffFirm(string name) => Add(new Firm
    {
        FirmName = name,
        TransactionEntities = [new TransactionEntity { TransEntityName = name, PartyEntityType = TransactionEntityTypes.Firm,
            TransactionCategory = new TransactionCategory { Name = name, TransactionType = TransactionEntityType.Debitor } }]
    });

    [Fact]
    public void FirmPartyIsSavedListedEditedAndItsGstinRefusedTwice()
    {
        // The party's role comes from its category's TransactionType, so these two categories
        // stand for the customer and supplier roles.
        var customers = Add(new TransactionCategory { Name = "Retail", TransactionType = TransactionEntityType.Debitor });
        var suppliers = Add(new TransactionCategory { Name = "Mills", TransactionType = TransactionEntityType.Creditor });
        var billing = Add(new AddressTypes { TypeName = "Billing" });
        var firm = new Firm
        {
            FirmName = "Acme", TaxNo = "27AAACA1111A1Z5", TaxType = TaxType.Regular,
            Addresses = [new Address { AddressTypeId = billing.AddressTypeId, City = "Pune", District = "Pune", State = "MH", ZipCode = "411001", DefaultAddress = true }],
            Contacts = [new Contacts { ContactName = "Ravi", PhoneNumber = "9800000000" }],
            BankAccounts = [new BankAccounts { BankName = "SBI", AccountName = "Acme", AccountNo = "111" }]
        };
        // SaveFirmOrAccount reports its outcome as text, and "Success" means the firm and its
        // entity were both written.
        Assert.Equal("Success", DbOperations.SaveFirmOrAccount(firm, new TransactionEntity { TransactionCategoryId = customers.TransactionCategoryId }));
        // A firm without a tax type is listed too.
        Assert.Equal("Success", DbOperations.SaveFirmOrAccount(new Firm { FirmName = "Plain" }, new TransactionEntity { TransactionCategoryId = customers.TransactionCategoryId }));

        var parties = DbOperations.GetPartyList().ToList();
        // The firm saved without a TaxType still appears in the list, with a null GSTType.
        Assert.Null(parties.Single(p => p.NameTextBox == "Plain").GSTType);
        var party = parties.Single(p => p.PartyId == firm.FirmId);
        Assert.Equal((TaxType?)TaxType.Regular, party.GSTType);
        // PartyType is read from the category's TransactionType and PartyCategory from the
        // category's name.
        Assert.Equal((TransactionEntityType.Debitor, "Retail"), (party.PartyType, party.PartyCategory));
        Assert.Equal("Pune", Assert.Single(party.AddressList).City);
        Assert.Equal("Ravi", Assert.Single(party.ContactList).ContactName);
        Assert.Equal("111", Assert.Single(party.BankList).AccountNo);

        // Edit as the Party page does: new name and role, the bank account replaced.
        var edited = new Firm
        {
            FirmId = party.PartyId, FirmName = "Acme Traders", TaxNo = party.GSTINTextBox, TaxType = TaxType.Composition,
            Addresses = party.AddressList.ToList(), Contacts = party.ContactList.ToList(),
            BankAccounts = [new BankAccounts { FirmId = party.PartyId, BankName = "HDFC", AccountName = "Acme", AccountNo = "222" }]
        };
        // The same TransEntityId with the suppliers category moves the party from Debitor to
        // Creditor. After this step Acme holds its GSTIN in the supplier role, and that is the
        // clash the final save runs into.
        Assert.Equal("Success", DbOperations.UpdateFirmOrAccount(edited,
            new TransactionEntity { TransEntityId = party.TransEntityId, TransactionCategoryId = suppliers.TransactionCategoryId }));
        party = DbOperations.GetPartyList().Single(p => p.PartyId == firm.FirmId);
        Assert.Equal(("Acme Traders", (TaxType?)TaxType.Composition), (party.NameTextBox, party.GSTType));
        Assert.Equal((TransactionEntityType.Creditor, "Mills"), (party.PartyType, party.PartyCategory));
        // The bank list now holds only the new account, so the old one was replaced rather than
        // kept beside it.
        Assert.Equal("222", Assert.Single(party.BankList).AccountNo);
        // The address passed back unchanged stays a single row and is not duplicated by the
        // update.
        Assert.Single(party.AddressList);
        // The entity's display name follows the firm's new name.
        using (var context = new AppDbContext())
            Assert.Equal("Acme Traders", context.TransactionEntity.Single(t => t.FirmId == firm.FirmId).TransEntityName);

        // The same GSTIN in the same role is refused.
        Assert.Equal("TaxNo and Party Type = Already Exists", DbOperations.SaveFirmOrAccount(
            new Firm { FirmName = "Copy", TaxNo = "27AAACA1111A1Z5" }, new TransactionEntity { TransactionCategoryId = suppliers.TransactionCategoryId }));
    }

    [Fact]
    public void LoginUserIsAddedDeactivatedReactivatedEditedAndDeleted()
    {
        var clerk = Add(new UserType { Name = "Clerk" });
        var senior = Add(new UserType { Name = "Senior" });
        var own = StaffFirm("Own Firm");
        // No licence is installed here, so the licence's user cap is 0, which AddAccount reads as no cap.
        Assert.Equal(0, LicenseService.GetMaxActiveUsers());
        // The stored passcode is kept so the edit below can show that a blank password leaves it
        // unchanged.
        string passcode = BillGridBuilders.Cryption("pw12", EncodedStringTable.jbb());
        var account = new Account
        {
            FirstName = "Asha", FirmId = own.FirmId,
            User = new User { UserTypeId = clerk.UserTypeId, UserName = "asha", Passcode = passcode, FirmId = own.FirmId },
            Contacts = [new Contacts { ContactName = "Asha", PhoneNumber = "9811111111" }]
        };
        // AddAccount writes the account with its user and contacts, and it fills in
        // account.User.UserId, which the rest of the test depends on.
        Assert.Equal("Success", DbOperations.AddAccount(account));
        string userId = account.User.UserId;
        // A user counts as active when ValidityTo is null. Each check opens its own context so it
        // sees the committed value.
        bool Active() { using var c = new AppDbContext(); return c.Users.Single(u => u.UserId == userId).ValidityTo == null; }

        // Each call flips the state and returns true when the user was found: the first call
        // deactivates and the second reactivates.
        Assert.True(DbOperations.ToggleUserValidity(userId));
        Assert.False(Active());
        Assert.True(DbOperations.ToggleUserValidity(userId));
        Assert.True(Active());
        // An unknown user id returns false instead of throwing.
        Assert.False(DbOperations.ToggleUserValidity("missing"));

        // Edit as the UserAccount page does: a blank password keeps the stored one; the role changes.
        Assert.Equal("Success", DbOperations.UpdateAccount(new Account
        {
            AccountId = account.AccountId, UserId = userId, FirstName = "Asha", LastName = "Rao", FirmId = own.FirmId,
            User = new User { UserId = userId, UserTypeId = senior.UserTypeId, Passcode = string.Empty },
            Contacts = account.Contacts.ToList()
        }));
        using (var context = new AppDbContext())
        {
            var user = context.Users.Include(u => u.Account).Single(u => u.UserId == userId);
            // The passcode must equal the earlier value even though an empty one was sent, while
            // the role and last name change.
            Assert.Equal((passcode, senior.UserTypeId, "Rao"), (user.Passcode, user.UserTypeId, user.Account.LastName));
        }

        // The account is loaded with its User and Contacts before DeleteAccount is called.
        Account stored;
        using (var context = new AppDbContext())
            stored = context.Accounts.Include(a => a.User).Include(a => a.Contacts).Single(a => a.AccountId == account.AccountId);
        Assert.Equal("Account Deleted Successfully", DbOperations.DeleteAccount(stored));
        // Deleting the account also removes its login user row.
        using (var context = new AppDbContext())
            Assert.False(context.Users.Any(u => u.UserId == userId));
    }

    [Fact]
    public void RolePermissionsAreReplacedAndReadBackButNotTheAdminRole()
    {
        var admin = Add(new UserType { Name = "Owner" });
        var own = StaffFirm("Owner Firm");
        // CreatedDateTime of DateTime.MinValue makes this the earliest user, so its role, Owner,
        // is the protected one that the last assertion cannot change.
        Add(new User { UserTypeId = admin.UserTypeId, UserName = "owner", Passcode = "x", FirmId = own.FirmId, CreatedDateTime = DateTime.MinValue });
        var cashier = Add(new UserType { Name = "Cashier" });
        using (var context = new AppDbContext())
            PermissionCache.SeedPermissions(context);
        var ids = PermissionCache.GetPermissionsByCategory().SelectMany(g => g.Value).Select(p => p.PermissionId).ToList();
        // The check expects one permission for each menu item.
        Assert.Equal(MenuDefinitions.BuildMenuItems().Count, ids.Count);

        // Replacing sets exactly the given ids: after the second call only ids[5] remains, not the
        // first three plus it.
        Assert.True(PermissionCache.ReplaceUserTypePermissions(cashier.UserTypeId, ids.Take(3)));
        Assert.Equal(ids.Take(3).ToHashSet(), PermissionCache.GetUserTypePermissionIds(cashier.UserTypeId));
        Assert.True(PermissionCache.ReplaceUserTypePermissions(cashier.UserTypeId, ids.Skip(5).Take(1)));
        Assert.Equal([ids[5]], PermissionCache.GetUserTypePermissionIds(cashier.UserTypeId));

        // The earliest user's role cannot be changed.
        Assert.False(PermissionCache.ReplaceUserTypePermissions(admin.UserTypeId, ids.Take(1)));
    }

    [Fact]
    public void RowsSetupWritesLeadToALoginThatPasses()
    {
        // The rows Setup's CompleteSetup_Click writes, on the reference rows DbMigrator seeds. The
        // database is shared, so the program's own firm entity is added only if none exists yet.
        using (var context = new AppDbContext())
        {
            // These lookups rely on the reference rows DbMigrator seeds; First throws if one is
            // missing.
            var headOffice = context.AddressTypes.First(x => x.TypeName == "Head Office");
            var adminRole = context.UserTypes.First(x => x.Name == "Admin");
            var userRole = context.UserTypes.First(x => x.Name == "User");
            var mainCat = context.TransactionCategories.First(x => x.TransactionType == TransactionEntityType.Main);
            // FirmId and UserId are read before SaveChanges, so the links in the address, user,
            // account and entity rows depend on those ids being set when the objects are created.
            var firm = new Firm { FirmName = "Setup Co", TaxType = TaxType.NotRegistered };
            context.Firms.Add(firm);
            context.Addresses.Add(new Address { AddressTypeId = headOffice.AddressTypeId, Address_ = "", Locality = "", City = "Surat", District = "Surat",
                State = "Gujarat", Country = "India", ZipCode = "395003", FirmId = firm.FirmId, DefaultAddress = true });
            var user = new User { UserTypeId = adminRole.UserTypeId, UserName = "setupadmin",
                Passcode = BillGridBuilders.HashPassword("adm1n", EncodedStringTable.jbb()), FirmId = firm.FirmId };
            context.Users.Add(user);
            context.Accounts.Add(new Account { FirstName = "Admin", UserId = user.UserId, FirmId = firm.FirmId });
            if (!context.TransactionEntity.Any(t => t.TransactionCategory.TransactionType == TransactionEntityType.Main))
                context.TransactionEntity.Add(new TransactionEntity { TransEntityName = firm.FirmName, PartyEntityType = TransactionEntityTypes.Firm,
                    FirmId = firm.FirmId, TransactionCategoryId = mainCat.TransactionCategoryId });
            // The rows are saved before seeding, so the role permissions are written against users
            // and roles that already exist.
            context.SaveChanges();
            PermissionCache.SeedPermissions(context);
            // Admin receives every permission, which the following count check confirms. The User
            // role gets only the default set.
            PermissionCache.AddMissingPermissionsToUserType(context, adminRole.UserTypeId);
            PermissionCache.AssignDefaultPermissions(context, userRole.UserTypeId);
            Assert.Equal(context.Permissions.Count(), PermissionCache.GetUserTypePermissionIds(adminRole.UserTypeId).Count);
        }

        var login = new UserAuthenticator();
        // A wrong password is refused and the one hashed at setup is accepted.
        Assert.False(login.ValidateCredentials("setupadmin", "wrong"));
        Assert.True(login.ValidateCredentials("setupadmin", "adm1n"));
    }

    [Fact]
    public void ConfigureKeysSwitchStockTrackingJobWorkAndDateFormat()
    {
        // Updates the key if it exists and adds it otherwise, since the shared database may
        // already hold it from an earlier test.
        void Save(string key, string value)
        {
            using var context = new AppDbContext();
            var row = context.AppConfigs.FirstOrDefault(c => c.Key == key);
            if (row != null) row.Value = value; else context.AppConfigs.Add(new AppConfig { Key = key, Value = value });
            context.SaveChanges();
        }

        Save("TrackStock", "true");
        Save("EnableJobTransaction", "true");
        Save("DateFormat", "MM/dd/yy");
        // LoadCombox reads these flags and the date format back from AppConfigs.
        Assert.True(LoadCombox.IsTrackStockEnabled());
        Assert.True(LoadCombox.IsJobTransactionEnabled());
        Assert.Equal("MM/dd/yy", LoadCombox.GetDateFormat());

        Save("TrackStock", "false");
        Save("EnableJobTransaction", "false");
        Assert.False(LoadCombox.IsTrackStockEnabled());
        Assert.False(LoadCombox.IsJobTransactionEnabled());
        // Deleting the DateFormat row shows the fallback format and also leaves the key unset for
        // later tests.
        using (var context = new AppDbContext())
        {
            context.AppConfigs.RemoveRange(context.AppConfigs.Where(c => c.Key == "DateFormat"));
            context.SaveChanges();
        }
        Assert.Equal("dd/MM/yyyy", LoadCombox.GetDateFormat());
    }
}
