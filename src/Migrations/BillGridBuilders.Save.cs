using BelbeRex._0.DB.DbModel;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;
using Data;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Migrations
{
    public static partial class BillGridBuilders
    {
        /// <summary>
        /// The save path of the document editor, callable without a window. Builds the Transactions
        /// graph from the head (type, party, date, number, description), the body's lines (item
        /// details or payments, built for the document's id) and the footer (packaging, transport,
        /// deduction, tax included, adjustment allocations), with the documents its rows were
        /// loaded from as parents. The own firm stands on the other side of the party:
        /// partyIsReceiver puts the firm on the provider side. A new document (transactionId null)
        /// goes to DbOperations.SaveTransaction, a saved one to UpdateTransaction (isDeleted marks
        /// it deleted). The author is the logged-in account. Returns null on success, else the
        /// reason; savedTransactionId is the document's id.
        /// </summary>
        public static string SaveDocument(string transactionId, DocTypes docType, string partyId, bool partyIsReceiver,
            DateTime billDate, string docId, string description,
            Func<string, ICollection<TransactionDetails>> itemDetails, Func<string, ICollection<PaymentDetails>> paymentDetails,
            double packaging, double transport, double deduction, bool taxIncluded,
            IEnumerable<TaxRateAllocation> allocations, IEnumerable<string> parentIds, bool isDeleted,
            out string savedTransactionId)
        {
            savedTransactionId = transactionId;
            if (docType == null)
                return "This document type is not set up.";
            if (string.IsNullOrEmpty(partyId))
                return "Select the party first.";

            string ownId = LoadTransactionEntities(x => x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                .FirstOrDefault()?.TransEntityId;
            string authorId = DbOperations.SharedContext.TempData
                .FirstOrDefault(t => t.TempDataName == EncodedStringTable.iuc())?.TempDataValue;
            if (ownId == null || authorId == null)
                return "The own firm or the logged-in account is missing.";

            var transaction = new Transactions
            {
                TransactionsId = transactionId ?? Guid.NewGuid().ToString(),
                DocId = docId,
                DocTypeId = docType.DocTypeId,
                ProviderId = partyIsReceiver ? ownId : partyId,
                ReceiverId = partyIsReceiver ? partyId : ownId,
                AuthorId = authorId,
                Description = description,
                BillDate = billDate,
                Packaging = packaging,
                Transport = transport,
                Deduction = deduction,
                TaxIncluded = taxIncluded,
                IsDeleted = isDeleted,
                UpdatedDateTime = DateTime.UtcNow,
            };
            transaction.TDetails = itemDetails?.Invoke(transaction.TransactionsId);
            transaction.PDetails = paymentDetails?.Invoke(transaction.TransactionsId);
            transaction.AdjustmentTaxAllocations = (allocations ?? Enumerable.Empty<TaxRateAllocation>())
                .Where(a => a.AllocatedAmount != 0)
                .Select(a => new AdjustmentTaxAllocation { TransactionId = transaction.TransactionsId, TaxRate = a.TaxRate, AllocatedAmount = a.AllocatedAmount })
                .ToList();
            transaction.ParentTransactions = (parentIds ?? Enumerable.Empty<string>())
                .Where(id => !string.IsNullOrEmpty(id) && id != transaction.TransactionsId).Distinct()
                .Select(id => new Transactions { TransactionsId = id })
                .ToList();

            savedTransactionId = transaction.TransactionsId;
            if (transactionId == null)
                return DbOperations.SaveTransaction(transaction) ? null : "Save failed";

            string result = DbOperations.UpdateTransaction(transaction);
            return result == "Success" ? null : result;
        }

        /// <summary>
        /// Parties (transaction entities) matching the filter, with their category, firm and person.
        /// </summary>
        public static List<TransactionEntity> LoadTransactionEntities(Expression<Func<TransactionEntity, bool>> where)
        {
            using var db = new AppDbContext();
            return db.TransactionEntity
                .Include(x => x.TransactionCategory)
                .Include(x => x.TransEntityByFirm)
                .Include(x => x.TransEntityByPerson)
                .Where(where)
                .ToList();
        }
    }
}
