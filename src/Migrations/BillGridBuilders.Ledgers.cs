/*
 * Reads party, stock, job-work and user data for list and ledger pages, each method opening its
 * own AppDbContext and returning materialized results. GetLedgers is the busiest: it classifies
 * every party entity by role, keeps those that appear on a ledger row passing the caller's filter,
 * and balances each kept party over all of its ledger rows using GetCreditDebit. The two
 * navigation helpers forward to RedirectToAnotherPage.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Controls;

namespace Migrations
{
    public static partial class BillGridBuilders
    {
        /// <summary>
        /// Sell-side job documents: the customer's material held for job work.
        /// </summary>
        public static string[] JobOwnershipTypeNames =>
            new[] { "SellJobMaterialIn", "SellJobMaterialOut", "SellJobMaterialDamage" };

        /// <summary>
        /// Purchase-side job documents: own material sent out for job work.
        /// </summary>
        public static string[] NormalOwnershipTypeNames =>
            new[] { "PurchaseJobMaterialOut", "PurchaseJobMaterialIn", "PurchaseJobMaterialDamage" };

        /// <summary>
        /// Each read of the property returns a new lambda that looks up RedirectToAnotherPage only
        /// when invoked, so a later assignment still takes effect, and an unassigned delegate does
        /// nothing.
        /// </summary>
        public static Action<Page> NavigateMainView => page => RedirectToAnotherPage?.Invoke(page);

        public static void NavigateMainContent(Page page) => RedirectToAnotherPage?.Invoke(page);

        /// <summary>
        /// The firm behind a party entity; null when the party is a person.
        /// </summary>
        public static Firm GetFirm(string entityId, Level partyType)
        {
            // Null both when no entity has that id and when the entity has no firm.
            using (var db = new AppDbContext())
            {
                return db.TransactionEntity.Include(t => t.TransEntityByFirm)
                    .Where(t => t.TransEntityId == entityId)
                    .Select(t => t.TransEntityByFirm)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// One row per party role that stands on a ledger row passing the filter, with its balance
        /// over all its rows, as its Ledger shows it. GrpCustomer keeps debitors, GrpSupplier
        /// creditors, and null every party.
        /// </summary>
        public static List<EntityListModel> GetLedgers(Level? partyType, Expression<Func<Ledger, bool>> filter)
        {
            using (var db = new AppDbContext())
            {
                // Entities are loaded into memory and classified into (entity, role) pairs. Any
                // partyType other than null, GrpCustomer or GrpSupplier matches no pair and gives
                // an empty result.
                var entities = db.TransactionEntity
                    .Include(t => t.TransactionCategory)
                    .Include(t => t.TransEntityByFirm)
                    .Include(t => t.TransEntityByPerson)
                    .Where(t => t.TransactionCategory != null)
                    .ToList()
                    .Select(DelegateCache.SelectorMembers.ClassifyTransactionEntity)
                    .Where(e => partyType == null
                        || (partyType == Level.GrpCustomer && e.Item2 == Level.Debitor)
                        || (partyType == Level.GrpSupplier && e.Item2 == Level.Creditor))
                    .ToList();

                // The caller's filter runs in the database and only picks which parties are
                // listed; a null filter lists every party found on any ledger row.
                var listed = db.Ledgers.Where(filter ?? (x => true))
                    .Select(x => new { x.ReceiverId, x.ProviderId }).ToList()
                    .SelectMany(x => new[] { x.ReceiverId, x.ProviderId })
                    .ToHashSet();
                // Every ledger row is loaded without the filter, so each listed party's balance
                // covers all its rows, not only the filtered ones.
                var ledgers = db.Ledgers.ToList();

                return entities.Where(e => listed.Contains(e.Item1.TransEntityId)).Select(e =>
                {
                    var id = e.Item1.TransEntityId;
                    // For example, a party that receives a row with Credit 500 and provides a row
                    // with Credit 200 sees (500, 0) and (0, 200), so its balance is 500 − 200 =
                    // 300.
                    var amounts = ledgers.Where(l => l.ReceiverId == id || l.ProviderId == id)
                        .Select(l => GetCreditDebit(l, e.Item2, id))
                        .ToList();

                    return new EntityListModel
                    {
                        EntityId = id,
                        PartyType = e.Item2,
                        AccountOrFirmKey = e.Item1.FirmId ?? e.Item1.AccountId,
                        EntityName = DelegateCache.SelectorMembers.GetPartyName(e.Item1),
                        RoleName = e.Item1.TransactionCategory?.Name,
                        EntityDescription = e.Item1.TransEntityDescription,
                        Balance = Math.Round(amounts.Sum(DelegateCache.SelectorMembers.GetCredit)
                                             - amounts.Sum(DelegateCache.SelectorMembers.GetDebit), 2)
                    };
                })
                .Where(DelegateCache.SelectorMembers.HasEntityName)
                .ToList();
            }
        }

        /// <summary>
        /// Every movement of one stock item, oldest first, with its document type.
        /// </summary>
        public static List<StockLedger> GetStockLedger(string stockId)
        {
            using (var db = new AppDbContext())
            {
                // Date first, then transaction number, so same-day movements keep document order.
                return db.StockLedgers.Include(x => x.DocType)
                    .Where(x => x.StockId == stockId)
                    .OrderBy(x => x.Date).ThenBy(x => x.TransactionNumber)
                    .ToList();
            }
        }

        /// <summary>
        /// The items of one variant with their inward, outward and balance quantities.
        /// </summary>
        public static List<StockListModel> GetStockListForDisplay(StockVariant variant)
        {
            using (var db = new AppDbContext())
            {
                // Job keeps items with a WorkNo and Service keeps items with a ServiceNo; any
                // other variant keeps items with a StockNo.
                var stocks = db.Stocks.Include(s => s.Unit)
                    .Where(s => variant == StockVariant.Job ? s.WorkNo != null
                              : variant == StockVariant.Service ? s.ServiceNo != null
                              : s.StockNo != null)
                    .ToList();

                // Totals are summed in the database for every item, not just this variant, and
                // keyed by StockId for lookup below.
                var totals = db.StockLedgers
                    .Where(x => x.StockId != null)
                    .GroupBy(x => x.StockId)
                    .Select(g => new { StockId = g.Key, In = g.Sum(x => x.QtyIn), Out = g.Sum(x => x.QtyOut) })
                    .ToDictionary(x => x.StockId);

                return stocks.Select(s =>
                {
                    // An item with no ledger rows leaves t null and shows zeros. For example, 10
                    // in and 3.5 out give a Balance of 6.5.
                    totals.TryGetValue(s.StockId, out var t);
                    double inward = t?.In ?? 0, outward = t?.Out ?? 0;
                    return new StockListModel
                    {
                        StockId = s.StockId,
                        StockName = s.DisplayNo,
                        Description = s.Description,
                        Inward = Math.Round(inward, 2),
                        Outward = Math.Round(outward, 2),
                        Balance = Math.Round(inward - outward, 2),
                        Unit = s.Unit?.Name
                    };
                })
                .OrderBy(s => s.StockName)
                .ToList();
            }
        }

        /// <summary>
        /// The movements of every job-work document, sell side and purchase side.
        /// </summary>
        public static List<StockLedger> GetAllJobLedgerEntries()
        {
            // The sell-side and purchase-side job names, six in all, matched against each ledger
            // row's DocTypeName.
            var names = JobOwnershipTypeNames.Concat(NormalOwnershipTypeNames).ToList();
            using (var db = new AppDbContext())
            {
                return db.StockLedgers
                    .Where(x => names.Contains(x.DocTypeName))
                    .OrderBy(x => x.Date).ThenBy(x => x.TransactionNumber)
                    .ToList();
            }
        }

        /// <summary>
        /// Every login user with the name, first contact and role of its account.
        /// </summary>
        public static IEnumerable<UserAccountModel> GetUserList()
        {
            using (var db = new AppDbContext())
            {
                // The name falls back to the user name when there is no account. Phone and email
                // come from whichever contact loads first. Any ValidityTo value, past or future,
                // marks the user inactive.
                return db.Users
                    .Include(u => u.UserType)
                    .Include(u => u.Account).ThenInclude(a => a.Contacts)
                    .ToList()
                    .Select(u => new UserAccountModel
                    {
                        UserId = u.UserId,
                        Name = u.Account?.FullName ?? u.UserName,
                        Phone = u.Account?.Contacts?.FirstOrDefault()?.PhoneNumber,
                        Email = u.Account?.Contacts?.FirstOrDefault()?.Email,
                        UserType = u.UserType?.Name,
                        IsActive = u.ValidityTo == null
                    })
                    .ToList();
            }
        }
    }
}
