/*
 * Signs a user in by comparing the username and the transformed password with the stored Users
 * rows. On a match it saves three TempData entries: the username, the user's AccountId and the
 * user's FirmId. It then loads permissions and returns true. With no match it writes nothing and
 * returns false.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using BelbeRex._0.DB.DbModel;
using Data;

#nullable enable

namespace Migrations {
    internal class UserAuthenticator {
        public bool ValidateCredentials(string username, string password) {
            // The password is transformed with a key from EncodedStringTable before the
            // comparison, because Passcode is compared against this transformed value and not the
            // raw input.
            string pass = BillGridBuilders.Cryption(password, EncodedStringTable.jbb());
            if (DbOperations.SharedContext.Users.Any(a => a.UserName == username && a.Passcode == pass)) {
                DbOperations.SaveTempData(new TempData() { TempDataName = EncodedStringTable.iub(), TempDataValue = username });
                // Include loads each account's User so the account can be found by user name. The
                // query runs again below to read FirmId from the same user.
                DbOperations.SaveTempData(new TempData() { TempDataName = EncodedStringTable.iuc(),
                    TempDataValue = DbOperations.SharedContext.Accounts.Include(a => a.User).FirstOrDefault(x => x.User!.UserName == username)!.AccountId });
                DbOperations.SaveTempData(new TempData() { TempDataName = EncodedStringTable.iua(),
                    TempDataValue = DbOperations.SharedContext.Accounts.Include(a => a.User).FirstOrDefault(x => x.User!.UserName == username)!.User!.FirmId });
                // This runs only after all three TempData entries are saved.
                PermissionCache.LoadCurrentUserPermissions();
                return true;
            }
            return false;
        }
    }
}
