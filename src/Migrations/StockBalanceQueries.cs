/*
 * Computes a party's stock balances from transaction detail rows, where a positive figure means
 * more left the own entity for the party than came back. Both public methods look up the own
 * entity, load only material-movement rows exchanged between it and the party, then sum them in
 * memory. Each row is counted by its StockId and by its OutputStockId through two separate
 * helpers, and the totals are added. Each call opens and disposes its own AppDbContext.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;

namespace Migrations
{
    public static class StockBalanceQueries
    {
        /// <summary>
        /// Rows of these categories count as issued when the own entity receives them, the reverse
        /// of the plain rule in SumStockMovements. They also pass the ownership-transfer filter in
        /// both queries.
        /// </summary>
        private static readonly HashSet<string> PLUS_TYPES = new HashSet<string>
        {
            DocCategory.КВхСписок
        };

        /// <summary>
        /// Rows of these categories count as returned when the own entity provides them, and they
        /// pass the ownership-transfer filter like PLUS_TYPES.
        /// </summary>
        private static readonly HashSet<string> MINUS_TYPES = new HashSet<string>
        {
            DocCategory.ИзСписка
        };

        /// <summary>
        /// Returns the TransEntityId of whichever Main-category entity the database returns first,
        /// or null when there is none.
        /// </summary>
        private static string? GetOwnEntityId(AppDbContext db) =>
            db.TransactionEntity
              .Include(x => x.TransactionCategory)
              .Where(x => x.TransactionCategory != null
                          && x.TransactionCategory.TransactionType == TransactionEntityType.Main)
              .Select(x => x.TransEntityId)
              .FirstOrDefault();


        public static double CalculateStockBalance(string stockId, string partyId)
        {
            using (var db = new AppDbContext())
            {
                var ownEntityId = GetOwnEntityId(db);
                // With no own entity, no row can match the provider/receiver filter, so zero is
                // returned without loading details.
                if (ownEntityId is null) return 0;

                // Only rows between the own entity and this party, in either direction, are
                // loaded. Rows with no material movement are skipped. The list is then split in
                // memory by which stock column matches.
                var details = db.TransactionDetails
                    .Include(x => x.Transaction).ThenInclude(x => x.DocType)
                    .Where(t =>
                        (t.StockId == stockId || t.OutputStockId == stockId)
                        && t.Transaction.DocType.MaterialMovement != null
                        && (!t.Transaction.DocType.TransfersOwnership
                            || PLUS_TYPES.Contains(t.Transaction.DocType.TypeName)
                            || MINUS_TYPES.Contains(t.Transaction.DocType.TypeName))
                        && ((t.Transaction.ProviderId == ownEntityId && t.Transaction.ReceiverId == partyId)
                            || (t.Transaction.ProviderId == partyId && t.Transaction.ReceiverId == ownEntityId))
                    )
                    .ToList();

                // A row whose StockId and OutputStockId both equal stockId lands in both lists and
                // is counted by both helpers.
                var stockMovements = details.Where(t => t.StockId == stockId).ToList();
                var outputStockMovements = details.Where(t => t.OutputStockId == stockId).ToList();

                // Example: StockId rows give 8 and OutputStockId rows give -2.5, so 5.5 is
                // returned.
                return Math.Round(
                    SumStockMovements(stockMovements, ownEntityId)
                    + SumOutputStockMovements(outputStockMovements, ownEntityId), 2);
            }
        }

        public static List<(string StockId, string StockNo, string Description, double QtyTotal)> GetStockBalances(string partyId)
        {
            using (var db = new AppDbContext())
            {
                var ownEntityId = GetOwnEntityId(db);
                if (ownEntityId is null)
                    return new List<(string StockId, string StockNo, string Description, double QtyTotal)>();

                var rows = db.TransactionDetails
                    .Include(x => x.Stock)
                    .Include(x => x.OutputStock)
                    .Include(x => x.Transaction).ThenInclude(x => x.DocType)
                    .Where(t =>
                        (t.StockId != null || t.OutputStockId != null)
                        && t.Transaction.DocType.MaterialMovement != null
                        && (!t.Transaction.DocType.TransfersOwnership
                            || PLUS_TYPES.Contains(t.Transaction.DocType.TypeName)
                            || MINUS_TYPES.Contains(t.Transaction.DocType.TypeName))
                        && ((t.Transaction.ProviderId == ownEntityId && t.Transaction.ReceiverId == partyId)
                            || (t.Transaction.ProviderId == partyId && t.Transaction.ReceiverId == ownEntityId))
                    )
                    .ToList();

                // The stock's number and description come from the included Stock and form part of
                // the group key.
                var plusPart = rows
                    .Where(t => t.StockId != null)
                    .GroupBy(t => new { t.StockId, t.Stock.StockNo, t.Stock.Description })
                    .Select(g => (
                        StockId:     g.Key.StockId!,
                        StockNo:     g.Key.StockNo!,
                        Description: g.Key.Description!,
                        qty:         SumStockMovements(g.ToList(), ownEntityId)));

                // Rows whose OutputStock did not load are dropped, since its number and
                // description form the group key.
                var minusPart = rows
                    .Where(t => t.OutputStockId != null && t.OutputStock != null)
                    .GroupBy(t => new { t.OutputStockId, t.OutputStock!.StockNo, t.OutputStock.Description })
                    .Select(g => (
                        StockId:     g.Key.OutputStockId!,
                        StockNo:     g.Key.StockNo!,
                        Description: g.Key.Description!,
                        qty:         SumOutputStockMovements(g.ToList(), ownEntityId)));

                // Merges both parts per stock: 10 from StockId rows and -3 from OutputStockId rows
                // gives 7. A group that rounds to zero, such as 0.004, is left out.
                return plusPart.Concat(minusPart)
                    .GroupBy(x => new { x.StockId, x.StockNo, x.Description })
                    .Select(g => (
                        StockId:     g.Key.StockId,
                        StockNo:     g.Key.StockNo,
                        Description: g.Key.Description,
                        qty:         Math.Round(g.Sum(q => q.qty), 2)))
                    .Where(x => x.qty != 0)
                    .ToList();
            }
        }

        private static double SumStockMovements(IEnumerable<TransactionDetails> details, string ownEntityId)
        {
            double issuedQty = 0, returnedQty = 0;
            foreach (var x in details)
            {
                // The category checks come before the plain direction rules, so branch order
                // decides the sign.
                bool plus = PLUS_TYPES.Contains(x.Transaction.DocType.TypeName);
                bool minus = MINUS_TYPES.Contains(x.Transaction.DocType.TypeName);

                // Example: a 5-unit PLUS_TYPES row received by the own entity adds 5, while the
                // same row of another category subtracts 5. A row where the own entity is on
                // neither side adds nothing.
                if (plus && x.Transaction.ReceiverId == ownEntityId) issuedQty += x.Quantity;
                else if (minus && x.Transaction.ProviderId == ownEntityId) returnedQty += x.Quantity;
                else if (x.Transaction.ProviderId == ownEntityId) issuedQty += x.Quantity;
                else if (x.Transaction.ReceiverId == ownEntityId) returnedQty += x.Quantity;
            }
            return issuedQty - returnedQty;
        }

        /// <summary>
        /// Uses direction only: what the own entity provides is added and what it receives is
        /// subtracted, with no category exceptions.
        /// </summary>
        private static double SumOutputStockMovements(IEnumerable<TransactionDetails> details, string ownEntityId)
        {
            double issuedQty = 0, returnedQty = 0;
            foreach (var x in details)
            {
                if (x.Transaction.ProviderId == ownEntityId) issuedQty += x.Quantity;
                else if (x.Transaction.ReceiverId == ownEntityId) returnedQty += x.Quantity;
            }
            return issuedQty - returnedQty;
        }
    }

}
