/*
 * Returns the distinct stock ids from documents between a given party and the own firm that still
 * have lines not covered by their follow-up documents. GetSelectStockModels finds the own firm's
 * entity id and uses isActive to pick a document type and two follow-up types. It loads the
 * matching documents with their lines and child documents, keeps those that HasShortfallForTypes
 * accepts, and groups their lines by stock id.
 */
using System.Collections.Generic;
using System.Linq;
using BelbeRex._0;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Data;
using Microsoft.EntityFrameworkCore;

namespace BelbeRex._0.Logics
{
    public static partial class LoadCombox
    {
        /// <summary>
        /// Once a document qualifies, every one of its lines that has a Work adds that Work's
        /// StockId, not only the lines that fall short; grouping keeps each stock id once.
        /// </summary>
        public static List<SelectStockModel> GetSelectStockModels(string partyId, bool isActive)
        {
            // A null or empty party id returns an empty list before any database context is
            // opened.
            if (string.IsNullOrEmpty(partyId))
            {
                return new List<SelectStockModel>();
            }

            using (var db = new AppDbContext())
            {
                // Only the first entity whose category is of type Main (the own firm) is used as the firm's id.
                // If there are several, the rest are ignored.
                var ownEntityId = db.TransactionEntity
                    .Include(b => b.TransactionCategory)
                    .Where(b => b.TransactionCategory != null &&
                                b.TransactionCategory.TransactionType == TransactionEntityType.Main)
                    .Select(b => b.TransEntityId)
                    .FirstOrDefault();

                // Without a Main entity no document can match, so the result is empty.
                if (ownEntityId == null)
                {
                    return new List<SelectStockModel>();
                }

                var docTypeName = isActive
                    ? EncodedStringTable.GetCachedString297()
                    : EncodedStringTable.GetCachedString302();

                var followUpDocTypeNames = isActive
                    ? new[] { EncodedStringTable.GetCachedString299(), EncodedStringTable.GetCachedString300() }
                    : new[] { EncodedStringTable.GetCachedString304(), EncodedStringTable.GetCachedString305() };

                // With isActive the party is the provider and the own firm the receiver; otherwise
                // the roles are swapped. ToList materializes the documents so that the shortfall
                // check, a C# method, runs in memory.
                return db.Transactions
                    .Include(t => t.DocType)
                    .Include(t => t.TDetails)
                        .ThenInclude(td => td.Work)
                        .ThenInclude(s => s.Unit)
                    .Include(t => t.TDetails)
                        .ThenInclude(td => td.Work)
                        .ThenInclude(s => s.TaxCategory)
                    .Include(t => t.TDetails)
                        .ThenInclude(td => td.Work)
                        .ThenInclude(s => s.Category)
                    .Include(t => t.ChildTransactions)
                        .ThenInclude(c => c.DocType)
                    .Include(t => t.ChildTransactions)
                        .ThenInclude(c => c.TDetails)
                    .Where(t => t.DocType != null &&
                                t.DocType.TypeName == docTypeName &&
                                (isActive
                                    ? t.ProviderId == partyId && t.ReceiverId == ownEntityId
                                    : t.ProviderId == ownEntityId && t.ReceiverId == partyId))
                    .AsSplitQuery()
                    .ToList()

                    .Where(t => HasShortfallForTypes(t, followUpDocTypeNames))
                    .SelectMany(t => t.TDetails)
                    .Where(td => td.Work != null)
                    .GroupBy(td => td.Work.StockId)
                    .Select(g => new SelectStockModel
                    {
                        StockId = g.Key
                    })
                    .ToList();
            }
        }

        /// <summary>
        /// True when some line of the document is not yet covered by the lines of its follow-up
        /// documents of the given types (same stock and work).
        /// </summary>
        private static bool HasShortfallForTypes(Transactions t, string[] docTypeNames)
        {
            // Deleted children and children of other types are skipped, and a child with null
            // TDetails adds no lines.
            var followUps = t.ChildTransactions
                .Where(c => !c.IsDeleted && c.DocType != null && docTypeNames.Contains(c.DocType.TypeName))
                .SelectMany(c => c.TDetails ?? new List<TransactionDetails>())
                .ToList();

            // Follow-up lines count only when their StockId and WorkId both match. For example, a
            // line of 10 against matching follow-up lines of 4 and 3 sums to 7, so the method
            // returns true. A line with no match is compared against 0.
            return t.TDetails.Any(d => d.Quantity > followUps
                .Where(c => c.StockId == d.StockId && c.WorkId == d.WorkId)
                .Sum(c => c.Quantity));
        }
    }
}
