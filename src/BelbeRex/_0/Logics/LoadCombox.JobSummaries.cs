using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelbeRex._0.Logics
{
    /// <summary>
    /// Builds the pending job document list for a party's selection combo box.
    /// </summary>
    public static partial class LoadCombox
    {
        /// <summary>
        /// partyIsReceiver picks both the expected preceding type, SellJobMaterialOut or PurchaseJobMaterialIn, and which
        /// side of the transaction the party must sit on.
        /// </summary>
        public static List<JobMMNSummary> GetJobSummaries(string partyId, bool partyIsReceiver)
        {
            // Null or empty party returns an empty list, so callers never get null.
            if (string.IsNullOrEmpty(partyId))
            {
                return new List<JobMMNSummary>();
            }

            // The context lives only for this call; everything the mapping reads is loaded with
            // Include before ToList, so no lazy loads run after disposal.
            using (var context = new AppDbContext())
            {

            // 1. Determine Preceding Type: the job material document the party's bill follows
            string expectedDocType = partyIsReceiver ? "SellJobMaterialOut" : "PurchaseJobMaterialIn";

            // 2. Fetch the entity Id of the first entity whose category is of type Main (the own firm)
            var ownEntityId = context.TransactionEntity
                .Include(t => t.TransactionCategory)
                .Where(t => t.TransactionCategory != null
                      && t.TransactionCategory.TransactionType == TransactionEntityType.Main)
                .Select(t => t.TransEntityId)
                .FirstOrDefault();

            // FirstOrDefault on a projected id gives null when no Main category entity exists;
            // with no counterparty there is nothing to match, so the result is empty.
            if (ownEntityId == null)
            {
                return new List<JobMMNSummary>();
            }

                // 3. Fetch Transactions where Doc Type matches and the entity and party are provider and receiver
                var transactions = context.Transactions
                    .Include(_ => _.DocType)
                    .Include(_ => _.TDetails).ThenInclude(_ => _.Stock).ThenInclude(_ => _.TaxCategory)
                    .Include(_ => _.TDetails).ThenInclude(_ => _.Stock).ThenInclude(_ => _.Unit)
                    .Include(_ => _.TDetails).ThenInclude(_ => _.Work).ThenInclude(_ => _.TaxCategory)
                    .Include(_ => _.TDetails).ThenInclude(_ => _.Work).ThenInclude(_ => _.Unit)
                    .Include(_ => _.TDetails).ThenInclude(_ => _.Service)
                    .Where(_ => _.DocType != null && _.DocType.TypeName == expectedDocType && !_.IsDeleted
                           && (partyIsReceiver == true ? (_.ProviderId == ownEntityId && _.ReceiverId == partyId)
                           : (_.ProviderId == partyId && _.ReceiverId == ownEntityId))
                           ).AsSplitQuery()
                    .OrderByDescending(t => t.BillDate)
                    .ToList();

                // Ids of these documents; checked against the details of non-deleted
                // transactions in one query.
                var usedPreceding = transactions.Select(_ => _.TransactionsId).ToList();

                // 3. Subquery: Find which IDs are being used as a 'PreTransactionId' 
                // AND where the parent Transaction is not deleted.
                var usedIds = context.TransactionDetails
                    .Where(d => d.PreTransactionId != null
                             && usedPreceding.Contains(d.PreTransactionId) // Check if this pre-transaction is referenced
                             && d.Transaction != null
                             && !d.Transaction.IsDeleted) // Only count active references
                    .Select(d => d.PreTransactionId)
                    .Distinct().ToList();

                // Keep only transactions that are not referenced yet
                transactions = transactions.Where(t => !usedIds.Contains(t.TransactionsId)).ToList();

                // Map to your DTO/ViewModel
                return transactions.Select(_ => new JobMMNSummary
                {
                    TransactionsId = _.TransactionsId,
                    DocNumber = _.DocId,
                    DocType = _.DocType?.TypeName,
                    DocDate = _.BillDate,
                    ModeOfTransport = "-",
                    BillDate = _.BillDate,
                    BillNo = _.DocId,
                    BillAmount = _.TDetails.Sum(d => d.Quantity * d.Rate),
                    GateInDate = _.TDetails.FirstOrDefault(d => d.WorkId != null)?.CreatedDateTime.ToString() ?? GetFirstStockDate(_.TDetails),
                    TotalBags = GetTotalBags(_.TDetails),
                    TotalQty = GetTotalQty(_.TDetails),
                    UsageType = _.TDetails.FirstOrDefault(d => d.ServiceId != null)?.Service?.Description,
                    ReceiverId = _.ReceiverId ?? "N/A",
                    ProviderId = _.ProviderId ?? "N/A",
                    Remarks = _.Description,
                }).ToList();
            }

            // Takes the date of the first stock line, in collection order; returns null when
            // there is none.
            string? GetFirstStockDate(ICollection<TransactionDetails> TDetails)
            {
                var date = TDetails.Where(_ => _.StockId != null && _.WorkId == null)
                                    .Select(_ => (DateTime?)_.CreatedDateTime).FirstOrDefault();

                return date != null ? date.ToString() : null;
            }
            // Despite the name, this is not a sum: it is the quantity of the first work line
            // whose unit is not MT, and 0 when none matches.
            decimal GetTotalBags(ICollection<TransactionDetails> TDetails)
            {
                return TDetails.Where(_ => _.WorkId != null
                && _.Work?.Unit?.Name != "MT")
                                    .Select(_ => (decimal)_.Quantity).FirstOrDefault();
            }
            // Also not a sum: the quantity of the first work line whatever its unit, so for
            // a non-MT first work row it equals GetTotalBags.
            decimal GetTotalQty(ICollection<TransactionDetails> TDetails)
            {
                return TDetails.Where(_ => _.WorkId != null)
                                    .Select(_ => (decimal)_.Quantity).FirstOrDefault();
            }
        }
    }
}
