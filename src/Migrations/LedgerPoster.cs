/*
 * Turns the ledger rows of one transaction into double-entry journal entries on the context, and
 * removes journal entries that were built from a transaction earlier. PostPaymentLedgers looks up
 * the own firm once and shares it with every entry it posts. It finds the transaction's own ledger
 * row and one ledger row per payment detail, and hands each row to PostLedgerEntry.
 * PostLedgerEntry takes the debit and credit GL accounts from the row's doc type and either writes
 * two plain lines or calls PostTaxSplitLines to separate the tax. Changes are only staged on the
 * context; nothing here calls SaveChanges, so the caller must save.
 */
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace Migrations
{
    public static class LedgerPoster
    {
        /// <summary>
        /// Each call adds new journal entries without looking for ones already posted. To post a
        /// transaction again, call RemoveJournalEntries first, since it clears the entries tied to
        /// that transaction id.
        /// </summary>
        public static void PostPaymentLedgers(
           BelbeRex._0.DB.DbModel.AppDbContext context, string transactionId)
        {
            // May be null when no entity has the main category, and PostLedgerEntry then resolves
            // the party by ReceiverId alone.
            string? ownEntityId = GetOwnEntityId(context);

            // 1. Get initial transaction
            var firstEntry = context.Ledgers.FirstOrDefault(t =>
                t.Id == transactionId + Data.EncodedStringTable.ivy());

            // A missing transaction row only skips its own entry; the payment details are still
            // posted.
            if (firstEntry != null)
            {
                // Only this call passes a transaction id, so only the transaction's own row can
                // get the tax split.
                PostLedgerEntry(context, firstEntry, transactionId, null, ownEntityId);
            }

            // Get payment details
            var paymentDetailsIds = context.PaymentDetails
                .Where(p => p.TransactionId == transactionId)
                .Select(p => p.PaymentDetailId)
                .ToList();

            // Process all payment details
            foreach (var paymentId in paymentDetailsIds)
            {
                // Payment ledger rows are matched on the payment detail id as it stands, with no
                // suffix added.
                var paymentDetailsEntry = context.Ledgers.FirstOrDefault(t => t.Id == paymentId);
                if (paymentDetailsEntry != null)
                {
                    // SourceTransactionId stays null here, so RemoveJournalEntries finds these
                    // entries through SourcePaymentDetailId instead.
                    PostLedgerEntry(context, paymentDetailsEntry, null, paymentId, ownEntityId);
                }
            }
        }

        /// <summary>
        /// Gathers entries linked by transaction id and entries linked through the transaction's
        /// payment details. Distinct drops any entry matched by both, and nothing is deleted until
        /// the caller saves.
        /// </summary>
        public static void RemoveJournalEntries(BelbeRex._0.DB.DbModel.AppDbContext context, string transactionId)
        {
            // Find all journal entries related to this transaction
            var journalEntries = context.JournalEntries
                .Where(je => je.SourceTransactionId == transactionId)
                .Concat(
                    // Also include those linked via payment details
                    context.JournalEntries.Where(je =>
                        je.SourcePaymentDetailId != null &&
                        context.PaymentDetails.Where(pd => pd.TransactionId == transactionId)
                            .Select(pd => pd.PaymentDetailId)
                            .Contains(je.SourcePaymentDetailId)
                    )
                )
                .Distinct()
                .ToList();

            // Remove all related journal entries
            if (journalEntries.Count > 0)
            {
                context.JournalEntries.RemoveRange(journalEntries);
            }
        }



        /// <summary>
        /// Writes at most one journal entry for a ledger row. It returns without adding anything
        /// when the doc type or either of its accounts can't be resolved.
        /// </summary>
        private static void PostLedgerEntry(
               BelbeRex._0.DB.DbModel.AppDbContext context,
               BelbeRex._0.DB.DbModel.Ledger entry,
               string? transactionId,
               string? paymentDetailId,
               string? ownEntityId)
        {
            var docTypeInfo = context.DocTypes
                .FirstOrDefault(dt => dt.DocTypeId == entry.DocTypeId);
            // The row is skipped silently when its doc type is missing or lacks either account id.
            if (docTypeInfo?.DebitAccountId == null || docTypeInfo.CreditAccountId == null)
                return;

            var debitAccount = context.GLAccounts.FirstOrDefault(ga => ga.GLAccountId == docTypeInfo.DebitAccountId);
            var creditAccount = context.GLAccounts.FirstOrDefault(ga => ga.GLAccountId == docTypeInfo.CreditAccountId);

            // Also skips the row when an id is set but matches no GL account.
            if (debitAccount == null || creditAccount == null)
                return;

            // When the own firm is the receiver the provider is the counterparty; otherwise the
            // receiver is. With a null own id, a non-null ReceiverId is always taken.
            string partyId = entry.ReceiverId == ownEntityId ? entry.ProviderId : entry.ReceiverId;
            // Both sides are added into one amount, so a row with Debit 118 and Credit 0 posts
            // 118. The same figure goes on the debit line and the credit line, which keeps them
            // equal.
            double totalAmount = entry.Credit + entry.Debit;
            // Tax is rounded before the bifurcate test, so a tax below 0.005 becomes 0 and the
            // entry stays unsplit.
            double taxAmount = Math.Round(entry.TaxAmount, 2);

            var journalEntry = new BelbeRex._0.DB.DbModel.JournalEntry
            {
                EntryDate = entry.Date,
                Description = entry.Particular,
                SourceTransactionId = transactionId,
                SourcePaymentDetailId = paymentDetailId,
                IsManual = false
            };

            // --- TAX OPTION: BIFURCATE EXPENSE/REVENUE VIA TAX ACCOUNTS ---
            bool bifurcate = transactionId != null && taxAmount > 0 &&
                             (debitAccount.IsControlAccount != creditAccount.IsControlAccount);

            // A split happens only when exactly one of the two accounts is a control account,
            // since the != test requires that.
            if (bifurcate)
            {
                PostTaxSplitLines(
                    context, journalEntry, entry, docTypeInfo, debitAccount, creditAccount, partyId, totalAmount, taxAmount);
            }
            else
            {
                // PURE LEDGER: Direct (unbifurcated) double-entry
                journalEntry.Lines.Add(new BelbeRex._0.DB.DbModel.JournalEntryLine
                {
                    JournalEntryId = journalEntry.JournalEntryId,
                    GLAccountId = docTypeInfo.DebitAccountId,
                    PartyId = debitAccount.IsControlAccount ? partyId : null,
                    Debit = totalAmount,
                    Credit = 0,
                    LineDescription = entry.Particular
                });
                // Its credit matches the debit line above, so the plain entry balances.
                journalEntry.Lines.Add(new BelbeRex._0.DB.DbModel.JournalEntryLine
                {
                    JournalEntryId = journalEntry.JournalEntryId,
                    GLAccountId = docTypeInfo.CreditAccountId,
                    PartyId = creditAccount.IsControlAccount ? partyId : null,
                    Debit = 0,
                    Credit = totalAmount,
                    LineDescription = entry.Particular
                });
            }

            // The entry is added once, after all of its lines are attached.
            context.JournalEntries.Add(journalEntry);
        }


        private static void PostTaxSplitLines(
             BelbeRex._0.DB.DbModel.AppDbContext context,
             BelbeRex._0.DB.DbModel.JournalEntry journalEntry,
             BelbeRex._0.DB.DbModel.Ledger entry,
             BelbeRex._0.DB.DbModel.DocTypes docTypeInfo,
             BelbeRex._0.DB.DbModel.GLAccount debitAccount,
             BelbeRex._0.DB.DbModel.GLAccount creditAccount,
             string partyId,
             double totalAmount,
             double taxAmount)
        {
            // For total 118 and tax 18, the net is 100. The control-account side takes 118, the
            // other side takes 100, and the tax lines go on the non-control side, so 100 + 18
            // balances 118.
            double actualAmount = Math.Round(totalAmount - taxAmount, 2);

            // Control accounts get the total, others the amount net of tax
            journalEntry.Lines.Add(new BelbeRex._0.DB.DbModel.JournalEntryLine
            {
                JournalEntryId = journalEntry.JournalEntryId,
                GLAccountId = docTypeInfo.DebitAccountId,
                PartyId = debitAccount.IsControlAccount ? partyId : null,
                Debit = debitAccount.IsControlAccount ? totalAmount : actualAmount,
                Credit = 0,
                LineDescription = entry.Particular
            });
            journalEntry.Lines.Add(new BelbeRex._0.DB.DbModel.JournalEntryLine
            {
                JournalEntryId = journalEntry.JournalEntryId,
                GLAccountId = docTypeInfo.CreditAccountId,
                PartyId = creditAccount.IsControlAccount ? partyId : null,
                Debit = 0,
                Credit = creditAccount.IsControlAccount ? totalAmount : actualAmount,
                LineDescription = entry.Particular
            });

            // Determine direction: Expense or Revenue
            bool isExpenseBased = !debitAccount.IsControlAccount; // Expense=true, Revenue=false
            // Whether the party shares the default address state decides between state plus
            // central tax and integrated tax.
            var (stateTax, centralTax, integratedTax) = SplitTaxAmount(taxAmount, TransactionStateChecker.MatchesDefaultAddressState(partyId ?? string.Empty));

            // Tax lines
            AddTaxLine(context, journalEntry, entry, Data.EncodedStringTable.ivz(), stateTax, isExpenseBased);
            // SplitTaxAmount leaves either the integrated part or both state parts at zero, and
            // AddTaxLine skips zero amounts, so at most two tax lines are written.
            AddTaxLine(context, journalEntry, entry, Data.EncodedStringTable.iwa(), centralTax, isExpenseBased);
            AddTaxLine(context, journalEntry, entry, Data.EncodedStringTable.iwb(), integratedTax, isExpenseBased);
        }

        // Only add if amount > 0
        private static void AddTaxLine(
            BelbeRex._0.DB.DbModel.AppDbContext context,
            BelbeRex._0.DB.DbModel.JournalEntry journalEntry,
            BelbeRex._0.DB.DbModel.Ledger entry,
            string accountCode,
            double amount,
            bool isDebit)
        {
            // Zero and negative amounts add no line.
            if (amount <= 0) return;
            var account = context.GLAccounts.FirstOrDefault(a => a.AccountCode == accountCode);
            // An account code with no matching GL account also adds no line.
            if (account == null) return;
            journalEntry.Lines.Add(new BelbeRex._0.DB.DbModel.JournalEntryLine
            {
                JournalEntryId = journalEntry.JournalEntryId,
                GLAccountId = account.GLAccountId,
                PartyId = null,
                Debit = isDebit ? amount : 0,
                Credit = isDebit ? 0 : amount,
                LineDescription = entry.Particular
            });
        }

        #region Utility functions

        internal static (double StateTax, double CentralTax, double IntegratedTax)
               SplitTaxAmount(double taxAmount, bool isIntraState)
        {
            // Between states, a tax of 18 returns (0, 0, 18).
            if (!isIntraState)
                return (0, 0, taxAmount);

            // Within one state, the first half (rounded to 2 places) is returned as StateTax and
            // the remainder as CentralTax, so the two always sum to the rounded tax. Example: 10.01
            // gives 5.01 and 5.00. Between states the whole amount goes to IntegratedTax.
            double stateTax = Math.Round(taxAmount / 2, 2);
            // This is taken as the remainder rather than a second halving, so any rounding
            // difference lands here. For example, 18 splits into 9 and 9.
            double centralTax = Math.Round(taxAmount - stateTax, 2);
            return (stateTax, centralTax, 0);
        }

        private static string? GetOwnEntityId(BelbeRex._0.DB.DbModel.AppDbContext context)
        {
            // The own firm is the first entity whose category has transaction type
            // TransactionEntityType.Main; it is null when none exists.
            return context.TransactionEntity.Include(x => x.TransactionCategory)
                            .Where(x => x.TransactionCategory != null && x.TransactionCategory.TransactionType == TransactionEntityType.Main)
                            .Select(x => x.TransEntityId)
                            .FirstOrDefault();
        }

        #endregion
    }
}
