/*
 * Builds a party's ledger statement from the database and hands a document id to a builder chosen
 * by its document type. GetLedger loads the party's display name and the ledger rows where the
 * party is either side, in TransactionNumber order. For a Person role it also loads the
 * counterparties' names, then lets one LedgerContext turn each row into a line while it keeps a
 * running balance. ResolveDocument and ResolveDocumentFallback first store the requested type in
 * the shared static resolvingDocType, then compare it against table strings in a fixed order and
 * return null when none match. The fallback knows eighteen of ResolveDocument's twenty types and
 * sends each of them to a different builder.
 */
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Numerics;
using System.Transactions;
using System.Windows;
using System.Windows.Controls;
using static BelbeRex._0.DB.DbModel.AppDbContext;
namespace Migrations
{
    public static partial class BillGridBuilders
    {
        /// <summary>
        /// Returns null when no TransactionEntity has this id, before any ledger rows are read.
        /// Description is simply the id.
        /// </summary>
        public static BelbeRex._0.Model.Ledgar GetLedger(string id, Level partyRole)
        {
            // Every query below is run to a list, dictionary or single object before the context
            // is disposed at the end of this block.
            using (var _Db = new AppDbContext())
            {
                // Name comes from the firm when one is linked and otherwise from the person.
                var Ledgar = _Db.TransactionEntity.Include(t => t.TransEntityByFirm).ThenInclude(t => t.Addresses).Include(t => t.TransEntityByPerson).ThenInclude(t => t.Addresses)
                    .Where(t => t.TransEntityId == id).Select(x => new BelbeRex._0.Model.Ledgar
                {
                    Name = (x.TransEntityByFirm != null) ? x.TransEntityByFirm.FirmName : x.TransEntityByPerson.FullName,
                    EntityId = id,
                    PartyType = partyRole,
                    Description = id
                }).FirstOrDefault();

                if (Ledgar == null) return null;

                // Rows are sorted here because LedgerContext adds up its balance in the order the
                // rows are passed to it.
                var ledgerRows = _Db.Ledgers
                    .Where(x => x.ReceiverId == id || x.ProviderId == id)
                    .OrderBy(t => t.TransactionNumber)
                    .ToList();

                // Stays null for any role other than Person, and LedgerContext receives it that
                // way.
                Dictionary<string, string> partyNames = null;

                if (partyRole == Level.Person)
                {
                    // Each row's counterparty is whichever side is not this party. Nulls and
                    // empties are dropped and duplicates are removed, so rows (R=id,P=A),
                    // (R=B,P=id), (R=id,P=A) give [A, B].
                    var PartyIds = ledgerRows.Select(y => (y.ReceiverId == id) ? y.ProviderId : y.ReceiverId)
                        .Where(y => !string.IsNullOrEmpty(y)).Distinct().ToList();

                    // This lookup prefers the person's name and falls back to the firm's, the
                    // reverse of the order used for the ledger's own Name. Counterparty ids that
                    // have no entity row get no entry.
                    partyNames = _Db.TransactionEntity.Include(t => t.TransEntityByFirm).Include(t => t.TransEntityByPerson)
                        .Where(t => PartyIds.Contains(t.TransEntityId)).ToDictionary(
                        k=>k.TransEntityId,k=>(k.TransEntityByPerson==null) ? k.TransEntityByFirm.FirmName : k.TransEntityByPerson.FullName);
                }

                // A single instance must handle every row, because its RunningBalance carries over
                // from one BuildLedgerTransaction call to the next.
                var Statement = new LedgerContext
                {
                    PartyNames = partyNames,
                    Context = new LedgerFilter { PartyId = id, PartyRole = partyRole }
                };

                // Lines are built in TransactionNumber order, so each carries the running balance
                // as of its own position; Ledgar.Balance is the last one, 0 with no entries.
                Ledgar.Transaction = ledgerRows.Select(Statement.BuildLedgerTransaction).ToList();
                Ledgar.Balance = Statement.RunningBalance;

                // Reversed for newest-first display only after balances are fixed, so rows that
                // share a number come last-built first too and the first row holds Ledgar.Balance.
                Ledgar.Transaction.Reverse();

                return Ledgar;
            }
        }
        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private static string Identity(string dateString)
        {
            return dateString;
        }

        /// <summary>
        /// resolvingDocType is set before any comparison, so the chosen builder can read it, and it
        /// stays set even when null is returned. Only the first matching check runs.
        /// </summary>
        public static BillDocument ResolveDocument(string id, string docType)
        {
            resolvingDocType = docType;
            if (docType == EncodedStringTable.GetCachedString283()) return gca(id);
            if (docType == EncodedStringTable.GetCachedString287()) return gcb(id);
            if (docType == EncodedStringTable.GetCachedString293()) return gck(id);
            if (docType == EncodedStringTable.GetCachedString295()) return gcl(id);
            if (docType == EncodedStringTable.GetCachedString308()) return gcm(id);
            if (docType == EncodedStringTable.GetCachedString310()) return gcn(id);
            if (docType == EncodedStringTable.GetCachedString311()) return gde(id);
            if (docType == EncodedStringTable.GetCachedString313()) return gdf(id);
            if (docType == EncodedStringTable.GetCachedString314()) return gdg(id);
            if (docType == EncodedStringTable.GetCachedString316()) return gdh(id);
            if (docType == EncodedStringTable.GetCachedString289()) return gcc(id);
            if (docType == EncodedStringTable.GetCachedString291()) return gcd(id);
            if (docType == EncodedStringTable.GetCachedString297()) return gco(id);
            if (docType == EncodedStringTable.GetCachedString299()) return gcp(id);
            if (docType == EncodedStringTable.GetCachedString302()) return gcq(id);
            if (docType == EncodedStringTable.GetCachedString304()) return gcr(id);
            if (docType == EncodedStringTable.GetCachedString300()) return gcs(id);
            if (docType == EncodedStringTable.GetCachedString305()) return gct(id);
            if (docType == EncodedStringTable.GetCachedString318()) return gdi(id);
            if (docType == EncodedStringTable.GetCachedString319()) return gdj(id);
            return null;
        }

        /// <summary>
        /// This handles the same type strings as ResolveDocument but calls other builders. The two
        /// types ResolveDocument tests first are absent here, so for those types this method
        /// returns null.
        /// </summary>
        public static BillDocument ResolveDocumentFallback(string id, string docType)
        {
            resolvingDocType = docType;
            if (docType == EncodedStringTable.GetCachedString293()) return gcg(id);
            if (docType == EncodedStringTable.GetCachedString295()) return gch(id);
            if (docType == EncodedStringTable.GetCachedString308()) return gci(id);
            if (docType == EncodedStringTable.GetCachedString310()) return gcj(id);
            if (docType == EncodedStringTable.GetCachedString311()) return gda(id);
            if (docType == EncodedStringTable.GetCachedString313()) return gdb(id);
            if (docType == EncodedStringTable.GetCachedString314()) return gdc(id);
            if (docType == EncodedStringTable.GetCachedString316()) return gdd(id);
            if (docType == EncodedStringTable.GetCachedString289()) return gce(id);
            if (docType == EncodedStringTable.GetCachedString291()) return gcf(id);
            if (docType == EncodedStringTable.GetCachedString297()) return gcu(id);
            if (docType == EncodedStringTable.GetCachedString299()) return gcv(id);
            if (docType == EncodedStringTable.GetCachedString302()) return gcw(id);
            if (docType == EncodedStringTable.GetCachedString304()) return gcx(id);
            if (docType == EncodedStringTable.GetCachedString300()) return gcy(id);
            if (docType == EncodedStringTable.GetCachedString305()) return gcz(id);
            if (docType == EncodedStringTable.GetCachedString318()) return gdk(id);
            if (docType == EncodedStringTable.GetCachedString319()) return gdl(id);
            return null;
        }
    }
}
