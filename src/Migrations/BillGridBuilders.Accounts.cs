using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;

namespace Migrations
{
    public static partial class BillGridBuilders
    {
        /// <summary>
        /// The stored form of a password: PBKDF2-SHA256 of the password with the given salt,
        /// Base64. The same password and salt always give the same text, so login compares it
        /// with User.Passcode.
        /// </summary>
        public static string Cryption(string password, string salt)
        {
            byte[] hash = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password ?? string.Empty),
                Encoding.UTF8.GetBytes(salt ?? string.Empty), 100_000, HashAlgorithmName.SHA256, 32);
            return Convert.ToBase64String(hash);
        }

        public static string HashPassword(string password, string salt) => Cryption(password, salt);

        /// <summary>All transaction categories (party types).</summary>
        public static List<TransactionCategory> GetTransactionCategories()
        {
            using (var _Db = new AppDbContext())
            {
                return _Db.TransactionCategories.AsNoTracking().ToList();
            }
        }
    }
}
