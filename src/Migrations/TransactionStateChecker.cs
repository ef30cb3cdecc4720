/*
 * Compares the state on the own firm's default address with the state on a given party's default
 * address, and reports true only when both exist and match after trimming, ignoring case. A
 * database error shows an error dialog and gives false.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using static BelbeRex._0.Core.Common;

namespace Migrations
{
    public static class TransactionStateChecker
    {
       public static bool MatchesDefaultAddressState(string partyId)
        {
            try
            {
                var firmState = Db.Context.TransactionEntity
                    .Include(a => a.TransactionCategory)
                    .Include(a => a.TransEntityByFirm)
                        .ThenInclude(a => a.Addresses)
                    .Where(a => a.TransactionCategory != null &&
                                a.TransactionCategory.TransactionType == TRANSACTIONCATEGORY.OWN_FIRM)
                    .SelectMany(a => a.TransEntityByFirm.Addresses
                        .Where(tt => tt.DefaultAddress))
                    .Select(a => a.State)
                    .FirstOrDefault();

                var partyEntity = Db.Context.TransactionEntity
                    .Include(a => a.TransEntityByFirm)
                        .ThenInclude(a => a.Addresses)
                    .Include(a => a.TransEntityByPerson)
                        .ThenInclude(a => a.Addresses)
                    .FirstOrDefault(a => a.TransEntityId == partyId);

                // The firm's address list wins whenever it is non-null, even if it is empty, so a
                // party with an empty firm list never falls back to its person addresses.
                var partyState = (partyEntity?.TransEntityByFirm?.Addresses ?? partyEntity?.TransEntityByPerson?.Addresses)
                    ?.FirstOrDefault(a => a.DefaultAddress)?.State;

                // A missing party, a missing default address, or a blank state on either side
                // counts as no match.
                if (string.IsNullOrWhiteSpace(firmState) ||
                    string.IsNullOrWhiteSpace(partyState))
                {
                    return false;
                }

                // For example, " Kerala" and "KERALA " both trim and compare equal, so the result
                // is true.
                return string.Equals(firmState.Trim(), partyState.Trim(),
                    StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex)
            {
                // Because the error also returns false, callers cannot tell a failure from a real
                // mismatch.
                MessageDialogs.ShowError(ex.Message, MSG.DB);
                return false;
            }
        }
    }
}
