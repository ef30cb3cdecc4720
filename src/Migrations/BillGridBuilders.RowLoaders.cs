/*
 * Turns stored transactions, ledgers and parties into rows for a bill screen and pushes them to a
 * BillDocument's head, body and footer. Row loaders each keep a list of bills, the presenter and a
 * document id: a load call builds one GridBIllRowModel from the bill at an index and hands it to
 * the three presenter parts in turn. Stepper objects share a loader and a current index. They move
 * the index one step, clamp it to the list bounds and ask the loader to redraw. LedgerContext
 * keeps a running balance that changes on every call, so ledger rows must be built in display
 * order. The rest are one-line selectors and small holders of values.
 */
#pragma warning disable IDE0060 // Remove unused parameter
namespace Migrations
{
    public static partial class BillGridBuilders
    {
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Reads one property. There is no null check, so a null adjustment throws
            /// NullReferenceException here rather than in the caller.
            /// </summary>
            internal string GetTransactionsId(global::AppDbMigrations.TransactionAdjustment<string, double, string> adjustment)
            {
                return adjustment.TransactionsId;
            }
            internal bool IsDefaultAddress(global::BelbeRex._0.DB.DbModel.Address address)
            {
                return address.DefaultAddress;
            }
            /// <summary>
            /// Gives the same result as IsDefaultAddress: both return the address's DefaultAddress
            /// flag as stored.
            /// </summary>
            internal bool HasDefaultAddress(global::BelbeRex._0.DB.DbModel.Address address)
            {
                return address.DefaultAddress;
            }
            internal global::System.DateTime GetBillDate(global::BelbeRex._0.Model.BillListModel bill)
            {
                return bill.DateTime;
            }
            /// <summary>
            /// Returns the entity unchanged, paired with its level, so the entity and its role
            /// travel together. For example, a category typed Creditor gives (entity,
            /// Level.Creditor), and a null TransactionCategory gives (entity, Level.Other).
            /// </summary>
            internal (global::BelbeRex._0.DB.DbModel.TransactionEntity, Level) ClassifyTransactionEntity(global::BelbeRex._0.DB.DbModel.TransactionEntity entity)
            {
                Level level;

                // Any type other than Debitor or Creditor, or no category, is classed as Level.Other.
                switch (entity.TransactionCategory?.TransactionType)
                {
                    case global::BelbeRex._0.DB.DbModel.TransactionEntityType.Debitor:
                        level = Level.Debitor;
                        break;
                    case global::BelbeRex._0.DB.DbModel.TransactionEntityType.Creditor:
                        level = Level.Creditor;
                        break;
                    default:
                        level = Level.Other;
                        break;
                }

                return (entity, level);
            }
            /// <summary>
            /// The tuple is ordered (Credit, Debit), the same shape GetCreditDebit returns. For
            /// (Credit: 50, Debit: 20) this returns 20 and GetCredit returns 50.
            /// </summary>
            internal double GetDebit((double Credit, double Debit) amounts)
            {
                return amounts.Debit;
            }
            internal double GetCredit((double Credit, double Debit) amounts)
            {
                return amounts.Credit;
            }
            /// <summary>
            /// False for null or empty names. A name made only of spaces still counts as present,
            /// because only IsNullOrEmpty is checked.
            /// </summary>
            internal bool HasEntityName(global::BelbeRex._0.Model.EntityListModel model)
            {
                return !string.IsNullOrEmpty(model.EntityName);
            }
            internal string GetOutputStockId(global::BelbeRex._0.DB.DbModel.TransactionDetails detail)
            {
                return detail.OutputStockId;
            }
            internal string GetGroupKey(global::System.Linq.IGrouping<string, global::BelbeRex._0.DB.DbModel.TransactionDetails> group)
            {
                return group.Key;
            }
            /// <summary>
            /// Copies the group's items into a new List in the order of enumeration. Later changes
            /// to the list do not affect the grouping.
            /// </summary>
            internal global::System.Collections.Generic.List<global::BelbeRex._0.DB.DbModel.TransactionDetails> ToDetailList(global::System.Linq.IGrouping<string, global::BelbeRex._0.DB.DbModel.TransactionDetails> group)
            {
                return global::System.Linq.Enumerable.ToList<global::BelbeRex._0.DB.DbModel.TransactionDetails>(group);
            }
            /// <summary>
            /// Only null is rejected. An empty string passes this test.
            /// </summary>
            internal bool IsNotNull(string value)
            {
                return value != null;
            }
            internal string GetTransEntityId(global::BelbeRex._0.DB.DbModel.TransactionEntity entity)
            {
                return entity.TransEntityId;
            }
            /// <summary>
            /// A firm takes precedence over a person. If both are set, FirmName wins. If only the
            /// person is set, FullName is returned. If neither is set, a fixed string from
            /// EncodedStringTable is returned, so the result is not null in that case.
            /// </summary>
            internal string GetPartyName(global::BelbeRex._0.DB.DbModel.TransactionEntity entity)
            {
                if (entity.TransEntityByFirm == null)
                {
                    if (entity.TransEntityByPerson == null)
                    {
                        return global::Data.EncodedStringTable.GetCachedString200();
                    }

                    return entity.TransEntityByPerson.FullName;
                }

                return entity.TransEntityByFirm.FirmName;
            }
            internal int GetTransactionNumber(global::BelbeRex._0.Model.LedgerTransaction transaction)
            {
                return transaction.TransactionNumber;
            }
        }

        private sealed class StringCapture
        {
            public string Text;
        }

        private sealed class StringArrayCapture
        {
            public string[] Names;
        }

        private sealed class StringValueCapture
        {
            public string Value;
        }

        /// <summary>
        /// Holds the party whose ledger is being viewed and that party's role. GetOtherPartyId
        /// finds the counterparty of a ledger line relative to PartyId.
        /// </summary>
        private sealed class LedgerFilter
        {
            public string PartyId;
            public Level PartyRole;

            /// <summary>
            /// Uses ordinal string equality. For PartyId "A", a ledger with receiver "A" and
            /// provider "B" gives "B". A ledger with receiver "C" gives "C" whatever the provider
            /// is. If PartyId and ReceiverId are both null they compare equal, so the provider is
            /// returned.
            /// </summary>
            internal string GetOtherPartyId(global::BelbeRex._0.DB.DbModel.Ledger ledger)
            {
                if (!(ledger.ReceiverId == PartyId))
                {
                    return ledger.ReceiverId;
                }

                return ledger.ProviderId;
            }
        }

        /// <summary>
        /// Builds ledger rows that carry a running balance. The balance lives in this object and
        /// grows with each BuildLedgerTransaction call, so one instance must see the ledgers in
        /// order and must not be shared between two listings unless RunningBalance is reset.
        /// </summary>
        private sealed class LedgerContext
        {
            public double RunningBalance;
            public global::System.Collections.Generic.Dictionary<string, string> PartyNames;
            public global::Migrations.BillGridBuilders.LedgerFilter Context;

            /// <summary>
            /// Splits the ledger into credit and debit from the viewed party's side, using the role
            /// and id held in Context. It then updates the balance and decorates Particular with
            /// the counterparty's name when one is known.
            /// </summary>
            internal global::BelbeRex._0.Model.LedgerTransaction BuildLedgerTransaction(global::BelbeRex._0.DB.DbModel.Ledger ledger)
            {
                (double Credit, double Debit) amounts = global::Migrations.BillGridBuilders.GetCreditDebit(
                    ledger,
                    Context.PartyRole,
                    Context.PartyId
                );
                double credit = amounts.Credit;
                double debit = amounts.Debit;
                // The balance grows by credit minus debit. Starting from 0, a row with credit 100
                // and debit 30 gives 70. A following row with credit 0 and debit 50 gives 20. Each
                // row's Amount is the balance after that row.
                RunningBalance += credit - debit;
                string particular = ledger.Particular;
                // With no name dictionary, Particular stays exactly as stored in the ledger.
                if (PartyNames != null)
                {
                    // Picks the counterparty by the same rule as LedgerFilter.GetOtherPartyId: the
                    // provider when the receiver is the viewed party, otherwise the receiver.
                    string otherPartyId = ((ledger.ReceiverId == Context.PartyId) ? ledger.ProviderId : ledger.ReceiverId);
                    string partyName;
                    // The name is appended only when the counterparty id is not null, is in the
                    // dictionary and maps to a non-empty name. Any miss leaves Particular
                    // unchanged.
                    if (otherPartyId != null && PartyNames.TryGetValue(otherPartyId, out partyName) && !string.IsNullOrEmpty(partyName))
                    {
                        // Joins the stored text, a separator taken from EncodedStringTable, and
                        // the counterparty's name, in that order.
                        particular = particular + global::Data.EncodedStringTable.GetCachedString1020() + partyName;
                    }
                }
                // Credit and Debit are this row's own amounts. Amount is the cumulative balance up
                // to and including this row.
                return new global::BelbeRex._0.Model.LedgerTransaction
                {
                    TransactionNumber = ledger.TransactionNumber,
                    Date = ledger.Date,
                    Particular = particular,
                    Folio = ledger.Folio,
                    Credit = credit,
                    Debit = debit,
                    Amount = RunningBalance
                };
            }
        }

        private sealed class FirmIdFilter
        {
            public global::System.Collections.Generic.List<string> Keys;
        }

        private sealed class ThreeStringCapture
        {
            public string FirstKey;

            public string SecondKey;

            public string ThirdKey;
        }

        private sealed class LabelCapture
        {
            public string Label;
        }

        private sealed class ReferenceCapture
        {
            public string Reference;
        }

        /// <summary>
        /// Matches an account by its full name, ignoring case and ignoring spaces around the stored
        /// name.
        /// </summary>
        private sealed class AccountNameMatcher
        {
            public string AccountName;

            internal bool MatchesAccountName(global::BelbeRex._0.DB.DbModel.Account account)
            {
                // A null FullName is treated as empty and then trimmed. AccountName itself is not
                // trimmed, so " Cash " in the database matches "cash", but an AccountName of "
                // cash" matches nothing. Callers should pass a trimmed name.
                return string.Equals((account.FullName ?? string.Empty).Trim(), AccountName, global::System.StringComparison.OrdinalIgnoreCase);
            }
        }

        private sealed class LookupCapture
        {
            public string Lookup;
        }

        private sealed class TagCapture
        {
            public string Tag;
        }

        /// <summary>
        /// Shows one bill from Bills on the presenter. Bills, Presenter and DocumentId must be set
        /// before LoadBillRow or FindBillByDocId is used.
        /// </summary>
        private sealed class BillRowLoader2
        {
            public global::System.Collections.Generic.List<global::BelbeRex._0.DB.DbModel.Transactions> Bills;

            public global::Migrations.BillDocument Presenter;

            public string DocumentId;

            /// <summary>
            /// The index must be within Bills, or the List indexer throws
            /// ArgumentOutOfRangeException. The bill's Author must not be null, because FirstName
            /// is read from it directly.
            /// </summary>
            internal void LoadBillRow(int index)
            {
                // SNo is the zero-based list index. Received is the detail total less the
                // child-transaction total: details of 500 and children of 120 give 380. Rows come
                // from BuildGridRows for this transaction id with false, mapped by the bill row
                // selector.
                global::BelbeRex._0.Model.GridBIllRowModel row = new global::BelbeRex._0.Model.GridBIllRowModel
                {
                    SNo = index,
                    ReceiverId = Bills[index].ReceiverId,
                    ProviderId = Bills[index].ProviderId,
                    TransactionId = Bills[index].TransactionsId,
                    Date_ = Bills[index].BillDate,
                    BillNo = Bills[index].DocId,
                    Description = Bills[index]?.Description,
                    Author = Bills[index].Author.FirstName,
                    Given = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.BillGivenSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.BillGivenSelector = DelegateCache.SelectorMembers.GetBillGiven)),
                    Received = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.BillReceivedSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.BillReceivedSelector = DelegateCache.SelectorMembers.GetBillReceived)) - global::System.Linq.Enumerable.Sum(Bills[index].ChildTransactions, global::Migrations.BillGridBuilders.DelegateCache.BillChildAmountSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.BillChildAmountSelector = DelegateCache.SelectorMembers.GetBillChildAmount)),
                    DeleteCommand = null,
                    Rows = global::System.Linq.Enumerable.ToList<global::BelbeRex._0.Model.GridRowTModel>(global::System.Linq.Enumerable.Select(BuildGridRows(Bills[index].TransactionsId, false), global::Migrations.BillGridBuilders.DelegateCache.BillRowSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.BillRowSelector = DelegateCache.SelectorMembers.SelectBillRow)))
                };
                // The head gets the row with Level.Debitor first, then the body gets the grid
                // rows, then the footer gets discount, charges and tax allocations.
                Presenter.Head.OnUpdateBill(row, Level.Debitor);
                // The ObservableCollection constructor copies the items, so changes to the
                // collection in the view do not add to or remove from row.Rows.
                Presenter.Body.ViewBodyTUI(new global::System.Collections.ObjectModel.ObservableCollection<global::BelbeRex._0.Model.GridRowTModel>(row.Rows));
                // The discount comes only from the first detail line. A bill with no details
                // passes 0.0. Packaging, transport and deduction are passed as stored.
                Presenter.Footer.UpdateInputTextVariable(global::System.Linq.Enumerable.FirstOrDefault(Bills[index].TDetails)?.Discount ?? 0.0, Bills[index].Packaging, Bills[index].Transport, Bills[index].Deduction);
                global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransFooter footer = Presenter.Footer;
                global::System.Collections.Generic.ICollection<BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation> allocations = Bills[index].AdjustmentTaxAllocations;
                // Null allocations become null here and are swapped for an empty list just below,
                // so the footer always receives a non-null list.
                global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation> taxAllocations = ((allocations != null) ? global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(allocations, global::Migrations.BillGridBuilders.DelegateCache.BillAllocationSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.BillAllocationSelector = DelegateCache.SelectorMembers.ToBillAllocation))) : null);
                if (taxAllocations == null)
                {
                    taxAllocations = new global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation>();
                }
                footer.SetAdjustmentAllocations(taxAllocations);
                Presenter.Footer.SetTaxIncluded(Bills[index].TaxIncluded);
            }

            /// <summary>
            /// Predicate for finding a bill by its document number. It uses ordinal equality, so a
            /// null DocumentId matches only a bill whose DocId is also null.
            /// </summary>
            internal bool FindBillByDocId(global::AppDbMigrations.IndexedItem<global::BelbeRex._0.DB.DbModel.Transactions, int> entry)
            {
                return entry.Item.DocId == DocumentId;
            }
        }

        /// <summary>
        /// Moves through the loader's bill list one step at a time. After each move it redraws,
        /// even when the clamp leaves the index unchanged.
        /// </summary>
        private sealed class BillRowStepper
        {
            public int Index;

            public global::Migrations.BillGridBuilders.BillRowLoader2 Loader;

            internal void MoveNextBillRow()
            {
                // Past the end, the index is pinned to the last bill. With 3 bills at index 2,
                // moving next gives 3, which is clamped back to 2, and bill 2 is redrawn. With an
                // empty list the clamp gives -1 and LoadBillRow throws.
                Index++;
                if (Index >= Loader.Bills.Count)
                {
                    Index = Loader.Bills.Count - 1;
                }

                Loader.LoadBillRow(Index);
            }

            internal void MovePreviousBillRow()
            {
                // Before the start, the index is pinned at 0, so moving back from the first bill
                // reloads it.
                Index--;
                if (Index < 0)
                {
                    Index = 0;
                }

                Loader.LoadBillRow(Index);
            }
        }

        private sealed class CaptionCapture
        {
            public string Caption;
        }

        private sealed class CodeCapture
        {
            public string Code;
        }

        /// <summary>
        /// Works like BillRowLoader2, but gives the head Level.Creditor and uses its own set of
        /// cached selectors for the totals, rows and allocations.
        /// </summary>
        private sealed class ReceivedBillRowLoader
        {
            public global::System.Collections.Generic.List<global::BelbeRex._0.DB.DbModel.Transactions> Bills;

            public global::Migrations.BillDocument Presenter;

            public string DocumentId;

            /// <summary>
            /// Index rules, Author, totals and footer handling are the same as in LoadBillRow.
            /// Received is the detail total minus the child-transaction total.
            /// </summary>
            internal void LoadReceivedBillRow(int index)
            {
                global::BelbeRex._0.Model.GridBIllRowModel row = new global::BelbeRex._0.Model.GridBIllRowModel
                {
                    SNo = index,
                    ReceiverId = Bills[index].ReceiverId,
                    ProviderId = Bills[index].ProviderId,
                    TransactionId = Bills[index].TransactionsId,
                    Date_ = Bills[index].BillDate,
                    BillNo = Bills[index].DocId,
                    Description = Bills[index]?.Description,
                    Author = Bills[index].Author.FirstName,
                    Given = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillGivenSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillGivenSelector = DelegateCache.SelectorMembers.GetReceivedBillGiven)),
                    Received = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillReceivedSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillReceivedSelector = DelegateCache.SelectorMembers.GetReceivedBillReceived)) - global::System.Linq.Enumerable.Sum(Bills[index].ChildTransactions, global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillChildAmountSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillChildAmountSelector = DelegateCache.SelectorMembers.GetReceivedBillChildAmount)),
                    DeleteCommand = null,
                    Rows = global::System.Linq.Enumerable.ToList<global::BelbeRex._0.Model.GridRowTModel>(global::System.Linq.Enumerable.Select(BuildGridRows(Bills[index].TransactionsId, false), global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillRowSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillRowSelector = DelegateCache.SelectorMembers.SelectReceivedBillRow)))
                };
                // Creditor here, where LoadBillRow passes Debitor, is the role under which the
                // head shows this row.
                Presenter.Head.OnUpdateBill(row, Level.Creditor);
                Presenter.Body.ViewBodyTUI(new global::System.Collections.ObjectModel.ObservableCollection<global::BelbeRex._0.Model.GridRowTModel>(row.Rows));
                Presenter.Footer.UpdateInputTextVariable(global::System.Linq.Enumerable.FirstOrDefault(Bills[index].TDetails)?.Discount ?? 0.0, Bills[index].Packaging, Bills[index].Transport, Bills[index].Deduction);
                global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransFooter footer = Presenter.Footer;
                global::System.Collections.Generic.ICollection<BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation> allocations = Bills[index].AdjustmentTaxAllocations;
                global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation> taxAllocations = ((allocations != null) ? global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(allocations, global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillAllocationSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.ReceivedBillAllocationSelector = DelegateCache.SelectorMembers.ToReceivedBillAllocation))) : null);
                if (taxAllocations == null)
                {
                    taxAllocations = new global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation>();
                }
                footer.SetAdjustmentAllocations(taxAllocations);
                Presenter.Footer.SetTaxIncluded(Bills[index].TaxIncluded);
            }

            internal bool FindReceivedBillByDocId(global::AppDbMigrations.IndexedItem<global::BelbeRex._0.DB.DbModel.Transactions, int> entry)
            {
                return entry.Item.DocId == DocumentId;
            }
        }

        /// <summary>
        /// Same bounds handling as BillRowStepper. It clamps to the last bill or to 0 and always
        /// reloads. An empty list leads to index -1 and an exception from the loader.
        /// </summary>
        private sealed class ReceivedBillRowStepper
        {
            public int Index;

            public global::Migrations.BillGridBuilders.ReceivedBillRowLoader Loader;

            internal void MoveNextReceivedBillRow()
            {
                Index++;
                if (Index >= Loader.Bills.Count)
                {
                    Index = Loader.Bills.Count - 1;
                }

                Loader.LoadReceivedBillRow(Index);
            }

            internal void MovePreviousReceivedBillRow()
            {
                Index--;
                if (Index < 0)
                {
                    Index = 0;
                }

                Loader.LoadReceivedBillRow(Index);
            }
        }

        /// <summary>
        /// Links a transaction head to its head and body renderers for party selection and tax-rate
        /// lookup.
        /// </summary>
        private sealed class TransHeadPartyBinder
        {
            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransHead Head;

            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.THHeadR HeadRenderer;

            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.THBodyR BodyRenderer;

            /// <summary>
            /// Selects the bill's receiver as the current party in the head.
            /// </summary>
            internal void UpdatePartyFromReceiver(global::BelbeRex._0.Model.GridBIllRowModel row)
            {
                Head.OnUpdatePartySelect(row.ReceiverId);
            }

            /// <summary>
            /// Acts only when the value is true, by clearing the selected party. False does nothing
            /// and leaves the current party selected.
            /// </summary>
            internal void ClearPartyWhenChecked(bool isChecked)
            {
                if (isChecked)
                {
                    HeadRenderer.OnPartySelected(null);
                }
            }

            /// <summary>
            /// Prefers the tax rates already on the body's rows. Only when that list is empty does
            /// it look up rates for the transactions the head renderer has loaded.
            /// </summary>
            internal global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateOption> GetBillRowTaxRateOptions()
            {
                global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateOption> rates = BodyRenderer.GetBillRowTaxRates();
                if (rates.Count <= 0)
                {
                    return BillGridBuilders.GetTaxRateOptions(HeadRenderer.GetLoadedTransactionIds());
                }

                return rates;
            }
        }

        /// <summary>
        /// Selects the bill's provider as the current party. The receiver classes below do the same
        /// with ReceiverId.
        /// </summary>
        private sealed class ProviderPartyUpdater
        {
            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransHead Head;

            internal void UpdatePartyFromProvider(global::BelbeRex._0.Model.GridBIllRowModel row)
            {
                Head.OnUpdatePartySelect(row.ProviderId);
            }
        }

        private sealed class ReceiverPartyUpdater
        {
            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransHead Head;

            internal void UpdatePartyFromReceiver(global::BelbeRex._0.Model.GridBIllRowModel row)
            {
                Head.OnUpdatePartySelect(row.ReceiverId);
            }
        }

        /// <summary>
        /// Same behaviour as ProviderPartyUpdater: the party comes from row.ProviderId.
        /// </summary>
        private sealed class ProviderPartySelector
        {
            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransHead Head;

            internal void UpdatePartyFromProvider(global::BelbeRex._0.Model.GridBIllRowModel row)
            {
                Head.OnUpdatePartySelect(row.ProviderId);
            }
        }

        /// <summary>
        /// Same behaviour as ReceiverPartyUpdater: the party comes from row.ReceiverId.
        /// </summary>
        private sealed class ReceiverPartySelector
        {
            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransHead Head;

            internal void UpdatePartyFromReceiver(global::BelbeRex._0.Model.GridBIllRowModel row)
            {
                Head.OnUpdatePartySelect(row.ReceiverId);
            }
        }

        /// <summary>
        /// Members and behaviour match TransHeadPartyBinder: the receiver becomes the party, a true
        /// flag clears the selection, and body tax rates fall back to rates for loaded
        /// transactions.
        /// </summary>
        private sealed class TransHeadPartySelectorBinder
        {
            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransHead Head;

            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.THHeadR HeadRenderer;

            public global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.THBodyR BodyRenderer;

            internal void UpdatePartyFromReceiver(global::BelbeRex._0.Model.GridBIllRowModel row)
            {
                Head.OnUpdatePartySelect(row.ReceiverId);
            }

            internal void ClearPartyWhenChecked(bool isChecked)
            {
                if (isChecked)
                {
                    HeadRenderer.OnPartySelected(null);
                }
            }

            /// <summary>
            /// An empty body list triggers the fallback. A non-empty list is returned as is, with
            /// no merge of the two sources.
            /// </summary>
            internal global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateOption> GetBillRowTaxRateOptions()
            {
                global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateOption> rates = BodyRenderer.GetBillRowTaxRates();
                if (rates.Count <= 0)
                {
                    return BillGridBuilders.GetTaxRateOptions(HeadRenderer.GetLoadedTransactionIds());
                }

                return rates;
            }
        }

        /// <summary>
        /// Shows one payment from Bills. It builds the row as the bill loaders do, with
        /// Level.Debitor and BuildGridRows called with false.
        /// </summary>
        private sealed class PaymentRowLoader
        {
            public global::System.Collections.Generic.List<global::BelbeRex._0.DB.DbModel.Transactions> Bills;

            public global::Migrations.BillDocument Presenter;

            public string DocumentId;

            /// <summary>
            /// The index must lie within Bills. Given and Received are summed with the payment
            /// selectors, and the child-transaction total is taken off Received.
            /// </summary>
            internal void LoadPaymentRow(int index)
            {
                global::BelbeRex._0.Model.GridBIllRowModel row = new global::BelbeRex._0.Model.GridBIllRowModel
                {
                    SNo = index,
                    ReceiverId = Bills[index].ReceiverId,
                    ProviderId = Bills[index].ProviderId,
                    TransactionId = Bills[index].TransactionsId,
                    Date_ = Bills[index].BillDate,
                    BillNo = Bills[index].DocId,
                    Description = Bills[index]?.Description,
                    Author = Bills[index].Author.FirstName,
                    Given = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.PaymentGivenSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.PaymentGivenSelector = DelegateCache.SelectorMembers.GetPaymentGiven)),
                    Received = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.PaymentReceivedSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.PaymentReceivedSelector = DelegateCache.SelectorMembers.GetPaymentReceived)) - global::System.Linq.Enumerable.Sum(Bills[index].ChildTransactions, global::Migrations.BillGridBuilders.DelegateCache.PaymentChildAmountSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.PaymentChildAmountSelector = DelegateCache.SelectorMembers.GetPaymentChildAmount)),
                    DeleteCommand = null,
                    Rows = global::System.Linq.Enumerable.ToList<global::BelbeRex._0.Model.GridRowTModel>(global::System.Linq.Enumerable.Select(BuildGridRows(Bills[index].TransactionsId, false), global::Migrations.BillGridBuilders.DelegateCache.PaymentRowSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.PaymentRowSelector = DelegateCache.SelectorMembers.SelectPaymentRow)))
                };
                Presenter.Head.OnUpdateBill(row, Level.Debitor);
                Presenter.Body.ViewBodyTUI(new global::System.Collections.ObjectModel.ObservableCollection<global::BelbeRex._0.Model.GridRowTModel>(row.Rows));
                // The discount comes from the first detail, or 0.0 when there are none, followed
                // by the bill's stored charges.
                Presenter.Footer.UpdateInputTextVariable(global::System.Linq.Enumerable.FirstOrDefault(Bills[index].TDetails)?.Discount ?? 0.0, Bills[index].Packaging, Bills[index].Transport, Bills[index].Deduction);
                global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransFooter footer = Presenter.Footer;
                global::System.Collections.Generic.ICollection<BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation> allocations = Bills[index].AdjustmentTaxAllocations;
                // Missing allocations are replaced by an empty list below, so
                // SetAdjustmentAllocations never gets null.
                global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation> taxAllocations = ((allocations != null) ? global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(allocations, global::Migrations.BillGridBuilders.DelegateCache.PaymentAllocationSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.PaymentAllocationSelector = DelegateCache.SelectorMembers.ToPaymentAllocation))) : null);
                if (taxAllocations == null)
                {
                    taxAllocations = new global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation>();
                }

                footer.SetAdjustmentAllocations(taxAllocations);
            }

            internal bool FindPaymentByDocId(global::AppDbMigrations.IndexedItem<global::BelbeRex._0.DB.DbModel.Transactions, int> entry)
            {
                return entry.Item.DocId == DocumentId;
            }
        }

        private sealed class PaymentRowStepper
        {
            public int Index;

            public global::Migrations.BillGridBuilders.PaymentRowLoader Loader;

            internal void MoveNextPaymentRow()
            {
                Index++;
                if (Index >= Loader.Bills.Count)
                {
                    Index = Loader.Bills.Count - 1;
                }

                Loader.LoadPaymentRow(Index);
            }

            internal void MovePreviousPaymentRow()
            {
                Index--;
                if (Index < 0)
                {
                    Index = 0;
                }

                Loader.LoadPaymentRow(Index);
            }
        }

        /// <summary>
        /// Shows one credit row from Bills on the presenter, with the same field contract as the
        /// other loaders.
        /// </summary>
        private sealed class RowSelectionHost
        {
            public global::System.Collections.Generic.List<global::BelbeRex._0.DB.DbModel.Transactions> Bills;

            public global::Migrations.BillDocument Presenter;

            public string DocumentId;

            /// <summary>
            /// This loader calls BuildGridRows with true where the other loaders pass false, and
            /// gives the head Level.Creditor. Index, Author and footer handling are the same as the
            /// others.
            /// </summary>
            internal void LoadCreditRow(int index)
            {
                global::BelbeRex._0.Model.GridBIllRowModel row = new global::BelbeRex._0.Model.GridBIllRowModel
                {
                    SNo = index,
                    ReceiverId = Bills[index].ReceiverId,
                    ProviderId = Bills[index].ProviderId,
                    TransactionId = Bills[index].TransactionsId,
                    Date_ = Bills[index].BillDate,
                    BillNo = Bills[index].DocId,
                    Description = Bills[index]?.Description,
                    Author = Bills[index].Author.FirstName,
                    Given = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.CreditGivenSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.CreditGivenSelector = DelegateCache.SelectorMembers.GetCreditGiven)),
                    Received = global::System.Linq.Enumerable.Sum(Bills[index].TDetails, global::Migrations.BillGridBuilders.DelegateCache.CreditReceivedSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.CreditReceivedSelector = DelegateCache.SelectorMembers.GetCreditReceived)) - global::System.Linq.Enumerable.Sum(Bills[index].ChildTransactions, global::Migrations.BillGridBuilders.DelegateCache.CreditChildAmountSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.CreditChildAmountSelector = DelegateCache.SelectorMembers.GetCreditChildAmount)),
                    DeleteCommand = null,
                    Rows = global::System.Linq.Enumerable.ToList<global::BelbeRex._0.Model.GridRowTModel>(global::System.Linq.Enumerable.Select(BuildGridRows(Bills[index].TransactionsId, true), global::Migrations.BillGridBuilders.DelegateCache.CreditRowSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.CreditRowSelector = DelegateCache.SelectorMembers.SelectCreditRow)))
                };
                // The head is updated first with the creditor role, and then the body and footer
                // are filled for the same bill.
                Presenter.Head.OnUpdateBill(row, Level.Creditor);
                Presenter.Body.ViewBodyTUI(new global::System.Collections.ObjectModel.ObservableCollection<global::BelbeRex._0.Model.GridRowTModel>(row.Rows));
                Presenter.Footer.UpdateInputTextVariable(global::System.Linq.Enumerable.FirstOrDefault(Bills[index].TDetails)?.Discount ?? 0.0, Bills[index].Packaging, Bills[index].Transport, Bills[index].Deduction);
                global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TransFooter footer = Presenter.Footer;
                global::System.Collections.Generic.ICollection<BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation> allocations = Bills[index].AdjustmentTaxAllocations;
                global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation> taxAllocations = ((allocations != null) ? global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(allocations, global::Migrations.BillGridBuilders.DelegateCache.CreditAllocationSelector ?? (global::Migrations.BillGridBuilders.DelegateCache.CreditAllocationSelector = DelegateCache.SelectorMembers.ToCreditAllocation))) : null);
                if (taxAllocations == null)
                {
                    taxAllocations = new global::System.Collections.Generic.List<global::BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill.TaxRateAllocation>();
                }

                footer.SetAdjustmentAllocations(taxAllocations);
            }

            /// <summary>
            /// Ordinal match on document number, as in the other Find methods. A null DocumentId
            /// matches only a bill with a null DocId.
            /// </summary>
            internal bool FindCreditByDocId(global::AppDbMigrations.IndexedItem<global::BelbeRex._0.DB.DbModel.Transactions, int> entry)
            {
                return entry.Item.DocId == DocumentId;
            }
        }

        private sealed partial class PreviousRowStepper
        {
            /// <summary>
            /// The index of the credit row currently shown in Host.Bills.
            /// </summary>
            public int CurrentIndex;

            public global::Migrations.BillGridBuilders.RowSelectionHost Host;

            /// <summary>
            /// Despite the class name, this method moves forward. It clamps to the last bill and
            /// always reloads. With 4 bills at index 3 it stays at 3, and with an empty list it
            /// reaches -1 and LoadCreditRow throws.
            /// </summary>
            internal void MoveNextCreditRow()
            {
                CurrentIndex++;
                if (CurrentIndex >= Host.Bills.Count)
                {
                    CurrentIndex = Host.Bills.Count - 1;
                }

                Host.LoadCreditRow(CurrentIndex);
            }
        }
    }
}
