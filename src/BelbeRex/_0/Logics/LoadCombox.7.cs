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
        /// partyIsReceiver picks both the expected preceding type, GATEIN or JOBBILL, and which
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

            // 1. Determine Preceding Type 
            string expectedDocType = partyIsReceiver ? "GATEIN" : "JOBBILL";

            // 2. Fetch the entity Id of the first entity whose category is of type 1
            var usedTransactionIds = context.TransactionEntity
                .Include(t => t.TransactionCategory)
                .Where(t => t.TransactionCategory != null
                      && t.TransactionCategory.TransactionType == 1)
                .Select(t => t.TransEntityId)
                .FirstOrDefault();

            // FirstOrDefault on a projected id gives null when no type 1 category entity exists;
            // with no counterparty there is nothing to match, so the result is empty.
            if (usedTransactionIds == null)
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
                    .Where(_ => _.DocType != null && _.DocType.TypeName == expectedDocType
                           && (partyIsReceiver == true ? (_.ProviderId == usedTransactionIds && _.ReceiverId == partyId)
                           : (_.ProviderId == partyId && _.ReceiverId == usedTransactionIds))
                           ).AsSplitQuery()
                    .OrderByDescending(t => t.BillDate)
                    .ToList();

                // Ids this page may have been turned into; checked against the details of
                // non-deleted transactions in one query.
                var usedPreceding = transactions.Select(_ => _.PrecedingDocRef).ToList();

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
                transactions = transactions.Where(t => !usedIds.Contains(t.TransEntityId)).ToList();

                // Map to your DTO/ViewModel
                return transactions.Select(_ => new JobMMNSummary
                {
                    Id = _.TransEntityId,
                    DocNumber = _.DocNumber,
                    DocType = _.DocType?.TypeName,
                    DocDate = _.BillDate,
                    ModeOfTransport = _.TruckNo ?? _.WagonNumber ?? _.LorryReceiptNo ?? "-",
                    BillDate = _.BillDate,
                    BillNo = _.BillNo,
                    BillAmount = _.BillAmount,
                    GateInDate = _.TDetails.FirstOrDefault(_ => _.BillType == "TS-WORK")?.Work?.WorkDate != null
                        ? _.TDetails.FirstOrDefault(_ => _.BillType == "TS-WORK")?.Work?.WorkDate.ToString() : GetFirstStockDate(_.TDetails),
                    TotalBags = GetTotalBags(_.TDetails),
                    TotalQty = GetTotalQty(_.TDetails),
                    UsageType = _.Service,
                    ReceiverId = _.ReceiverId ?? "N/A",
                    ProviderId = _.ProviderId ?? "N/A",
                    Remarks = _.Remarks,
                }).ToList();
            }

            // Takes the date of the first TS-STOCK detail that has one, in collection order;
            // returns null when there is none.
            string? GetFirstStockDate(ICollection<TransactionDetails> TDetails)
            {
                var date = TDetails.Where(_ => _.BillType == "TS-STOCK" && _.Stock?.Date != null)
                                    .Select(_ => _.Stock.Date).FirstOrDefault();

                return date != null ? date.ToString() : null;
            }
            // Despite the name, this is not a sum: it is the WorkedQty of the first TS-WORK detail
            // whose unit is not MT, and 0 when none matches.
            decimal GetTotalBags(ICollection<TransactionDetails> TDetails)
            {
                var totalBags = TDetails.Where(_ => _.BillType == "TS-WORK" && _.Work?.WorkedId != null
                && _.Work?.Unit?.Name != "MT")
                                    .Select(_ => _.Work.WorkedQty).FirstOrDefault();

                return totalBags;
            }
            // Also not a sum: the WorkedQty of the first TS-WORK detail whatever its unit, so for
            // a non-MT first work row it equals GetTotalBags.
            decimal GetTotalQty(ICollection<TransactionDetails> TDetails)
            {
                var totalQty = TDetails.Where(_ => _.BillType == "TS-WORK" && _.Work?.WorkedId != null)
                                    .Select(_ => _.Work.WorkedQty).FirstOrDefault();

                return totalQty;
            }
        }
    }
}
