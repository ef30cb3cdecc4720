/*
 * Displays one stored transaction at a time in a bill document view and lets the user step through
 * a list of them. Each loader holds a transaction list, a `BillDocument` view and a doc id. Its
 * `LoadBillAt` turns the transaction at a position into a bill row model and pushes it to the view
 * in order: head first, then body, then footer. Each stepper owns the current position for one
 * loader. It moves that position by one, clamps it to the list bounds and reloads. The party
 * pickers forward provider selection to the head, and they read tax rates from the body rows,
 * falling back to the loaded transactions when the body has none.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;

namespace Migrations
{
    public static partial class BillGridBuilders
    {
        private sealed partial class BillSelectionState
        {
            /// <summary>
            /// Advances `CurrentIndex` and clamps it to the last position of
            /// `Navigator.Transactions`. With 3 transactions at index 2, the index becomes 3, is
            /// clamped back to 2, and the same row is rendered again.
            /// </summary>
            internal void MoveNext()
            {
                CurrentIndex++;
                // With an empty list the clamp yields -1, so `RenderRow` receives -1; the list
                // must hold at least one transaction.
                if (CurrentIndex >= Navigator.Transactions.Count)
                    CurrentIndex = Navigator.Transactions.Count - 1;

                Navigator.RenderRow(CurrentIndex);
            }

            /// <summary>
            /// Mirror of `MoveNext`: from index 0 the decrement gives -1, which is clamped back to
            /// 0, so the first row is redrawn rather than skipped past.
            /// </summary>
            internal void MovePrevious()
            {
                CurrentIndex--;
                if (CurrentIndex < 0)
                    CurrentIndex = 0;

                Navigator.RenderRow(CurrentIndex);
            }
        }

        /// <summary>
        /// Gets the row from `BuildBillRow` instead of assembling it here, and shows it with
        /// `Level.ByReceipt`. `DocId` is used only by `MatchesDocId`.
        /// </summary>
        private sealed class DocIdBillLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            /// <summary>
            /// The index must lie in [0, Count) of `Transactions`; the list indexer throws for
            /// anything else.
            /// </summary>
            internal void LoadBillAt(int index)
            {
                var trans = Transactions[index];
                var row = BuildBillRow(trans.TransactionsId);

                // When `BuildBillRow` returns null, no part of the view is touched, so whatever
                // bill was shown before stays on screen.
                if (row != null)
                {
                    View.Head.OnUpdateBill(row, Level.ByReceipt);
                    View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(row.Rows));
                    // The footer discount comes from the first detail line only. If `TDetails` is
                    // empty, `FirstOrDefault` yields null and the discount falls back to 0.
                    View.Footer.UpdateInputTextVariable(trans.TDetails.FirstOrDefault()?.Discount ?? 0d, trans.Packaging, trans.Transport, trans.Deduction);

                    // A null allocation collection becomes an empty list, so
                    // `SetAdjustmentAllocations` is handed a list rather than null.
                    var allocations = trans.AdjustmentTaxAllocations?.Select(q => new TaxRateAllocation(q)).ToList() ?? [];
                    View.Footer.SetAdjustmentAllocations(allocations);
                }
            }

            /// <summary>
            /// Predicate over indexed entries: a case-sensitive string equality between the entry's
            /// `DocId` and this loader's `DocId`, so two null ids also match.
            /// </summary>
            internal bool MatchesDocId(IndexedItem<Transactions, int> entry) => entry.item.DocId == DocId;
        }

        /// <summary>
        /// Keeps the position outside the loader. `Index` starts at 0 unless it is set, so the
        /// first `MoveNext` on a new stepper loads the second transaction, not the first.
        /// </summary>
        private sealed class DocIdStepper
        {
            public int Index;
            public DocIdBillLoader Loader;

            internal void MoveNext()
            {
                Index++;
                // For an empty list the index is clamped to -1, and `LoadBillAt(-1)` then fails at
                // the list indexer.
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;

                Loader.LoadBillAt(Index);
            }

            internal void MovePrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;

                Loader.LoadBillAt(Index);
            }
        }

        /// <summary>
        /// Connects the bill head and the row controls: provider choice goes to the head, and
        /// tax-rate options come from the body, with the head as backup.
        /// </summary>
        private sealed class BillPartyPicker
        {
            public TransHead Head;
            public THHeadR HeadRowControl;
            public THBodyR BodyRowControl;

            internal void SelectProvider(GridBIllRowModel row) => Head.OnUpdatePartySelect(row.ProviderId);

            /// <summary>
            /// Acts only when `isSelected` is true; for false nothing is called.
            /// </summary>
            internal void ApplyPartySelected(bool isSelected)
            {
                if (isSelected)
                    HeadRowControl.OnPartySelected(null);
            }

            internal List<TaxRateOption> GetTaxRateOptions()
            {
                var rates = BodyRowControl.GetBillRowTaxRates();
                // When the body rows carry no tax rates, the options come from the transactions
                // currently loaded in the head row control.
                if (rates.Count <= 0)
                    return GetTaxRatesForTransactions(HeadRowControl.GetLoadedTransactionIds());

                return rates;
            }
        }

        /// <summary>
        /// Same behaviour as `BillPartyPicker`, with each method under an `Alt`-suffixed name.
        /// </summary>
        private sealed class BillPartyPickerAlt
        {
            public TransHead Head;
            public THHeadR HeadRowControl;
            public THBodyR BodyRowControl;

            internal void SelectProviderAlt(GridBIllRowModel row) => Head.OnUpdatePartySelect(row.ProviderId);

            internal void ApplyPartySelectedAlt(bool isSelected)
            {
                if (isSelected)
                    HeadRowControl.OnPartySelected(null);
            }

            internal List<TaxRateOption> GetTaxRateOptionsAlt()
            {
                var rates = BodyRowControl.GetBillRowTaxRates();
                if (rates.Count <= 0)
                    return GetTaxRatesForTransactions(HeadRowControl.GetLoadedTransactionIds());

                return rates;
            }
        }

        /// <summary>
        /// Builds the bill row itself from the transaction. It asks `GetTransactionRows` with
        /// `false` and shows the result under `Level.ByProvider`.
        /// </summary>
        private sealed class GivenBillLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void LoadBillAt(int index)
            {
                // The index must be within the list; `SNo` below is this zero-based list position,
                // not a value stored on the transaction.
                var trans = Transactions[index];

                // `Given` sums quantity times rate over this transaction's details, and `Received`
                // subtracts the same sum over its child transactions. For details 2×50 and 1×30,
                // and one child with 1×40, `Given` is 130 and `Received` is 90. A child whose
                // `TDetails` is null adds 0. `Author` must be non-null for `FirstName` to be read.
                var row = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = trans.ReceiverId,
                    ProviderId = trans.ProviderId,
                    TransactionId = trans.TransactionsId,
                    Date_ = trans.BillDate,
                    BillNo = trans.DocId,
                    Description = trans?.Description,
                    Author = trans.Author.FirstName,
                    Given = trans.TDetails.Sum(x => x.Quantity * x.Rate),
                    Received = trans.TDetails.Sum(x => x.Quantity * x.Rate) - trans.ChildTransactions.Sum(x => x.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
                    DeleteCommand = null,
                    Rows = GetTransactionRows(trans.TransactionsId, false)
                        .Select(x => new GridRowTModel {
                            SNo = x.SNo,
                            Description = x.Description,
                            HSN = x.HSN,
                            Quantity = x.Quantity,
                            Rate = x.Rate,
                            Amount = x.Amount,
                            Discount = x.Discount,
                        }).ToList(),
                };

                // The head is updated before the body. The body gets a fresh
                // `ObservableCollection` built from `row.Rows`, so it does not share the model's
                // list.
                View.Head.OnUpdateBill(row, Level.ByProvider);
                View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(row.Rows));
                View.Footer.UpdateInputTextVariable(trans.TDetails.FirstOrDefault()?.Discount ?? 0d, trans.Packaging, trans.Transport, trans.Deduction);

                var allocations = trans.AdjustmentTaxAllocations?.Select(q => new TaxRateAllocation(q)).ToList() ?? [];
                View.Footer.SetAdjustmentAllocations(allocations);
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> entry) => entry.item.DocId == DocId;
        }

        /// <summary>
        /// Owns the position for a `GivenBillLoader`; it clamps the index in the same way as the
        /// other steppers and then reloads.
        /// </summary>
        private sealed class GivenLoaderStepper
        {
            public int Index;
            public GivenBillLoader Loader;

            internal void MoveNext()
            {
                Index++;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;

                Loader.LoadBillAt(Index);
            }

            internal void MovePrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;

                Loader.LoadBillAt(Index);
            }
        }

        /// <summary>
        /// Same as `GivenBillLoader` except that it calls `GetTransactionRows` with `true` and
        /// displays the row under `Level.ByReceipt`.
        /// </summary>
        private sealed class ReceivedBillLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void LoadBillAt(int index)
            {
                var trans = Transactions[index];

                // `Given` and `Received` are computed exactly as in `GivenBillLoader`; only the
                // detail rows differ through the flag passed below.
                var row = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = trans.ReceiverId,
                    ProviderId = trans.ProviderId,
                    TransactionId = trans.TransactionsId,
                    Date_ = trans.BillDate,
                    BillNo = trans.DocId,
                    Description = trans?.Description,
                    Author = trans.Author.FirstName,
                    Given = trans.TDetails.Sum(x => x.Quantity * x.Rate),
                    Received = trans.TDetails.Sum(x => x.Quantity * x.Rate) - trans.ChildTransactions.Sum(x => x.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
                    DeleteCommand = null,
                    Rows = GetTransactionRows(trans.TransactionsId, true)
                        .Select(x => new GridRowTModel {
                            SNo = x.SNo,
                            Description = x.Description,
                            HSN = x.HSN,
                            Quantity = x.Quantity,
                            Rate = x.Rate,
                            Amount = x.Amount,
                            Discount = x.Discount,
                        }).ToList(),
                };

                // Level `ByReceipt` here is what separates this loader from its given counterpart
                // in the head display.
                View.Head.OnUpdateBill(row, Level.ByReceipt);
                View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(row.Rows));
                View.Footer.UpdateInputTextVariable(trans.TDetails.FirstOrDefault()?.Discount ?? 0d, trans.Packaging, trans.Transport, trans.Deduction);

                var allocations = trans.AdjustmentTaxAllocations?.Select(q => new TaxRateAllocation(q)).ToList() ?? [];
                View.Footer.SetAdjustmentAllocations(allocations);
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> entry) => entry.item.DocId == DocId;
        }

        /// <summary>
        /// Position holder for a `ReceivedBillLoader`, with clamping at both ends before each
        /// reload.
        /// </summary>
        private sealed class ReceivedLoaderStepper
        {
            public int Index;
            public ReceivedBillLoader Loader;

            internal void MoveNext()
            {
                Index++;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;

                Loader.LoadBillAt(Index);
            }

            internal void MovePrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;

                Loader.LoadBillAt(Index);
            }
        }

        /// <summary>
        /// Behaves identically to `GivenBillLoader`: flag `false` and `Level.ByProvider`.
        /// </summary>
        private sealed class GivenBillLoaderAlt
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void LoadBillAt(int index)
            {
                var trans = Transactions[index];

                var row = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = trans.ReceiverId,
                    ProviderId = trans.ProviderId,
                    TransactionId = trans.TransactionsId,
                    Date_ = trans.BillDate,
                    BillNo = trans.DocId,
                    Description = trans?.Description,
                    Author = trans.Author.FirstName,
                    Given = trans.TDetails.Sum(x => x.Quantity * x.Rate),
                    Received = trans.TDetails.Sum(x => x.Quantity * x.Rate) - trans.ChildTransactions.Sum(x => x.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
                    DeleteCommand = null,
                    Rows = GetTransactionRows(trans.TransactionsId, false)
                        .Select(x => new GridRowTModel {
                            SNo = x.SNo,
                            Description = x.Description,
                            HSN = x.HSN,
                            Quantity = x.Quantity,
                            Rate = x.Rate,
                            Amount = x.Amount,
                            Discount = x.Discount,
                        }).ToList(),
                };

                View.Head.OnUpdateBill(row, Level.ByProvider);
                View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(row.Rows));
                View.Footer.UpdateInputTextVariable(trans.TDetails.FirstOrDefault()?.Discount ?? 0d, trans.Packaging, trans.Transport, trans.Deduction);

                var allocations = trans.AdjustmentTaxAllocations?.Select(q => new TaxRateAllocation(q)).ToList() ?? [];
                View.Footer.SetAdjustmentAllocations(allocations);
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> entry) => entry.item.DocId == DocId;
        }

        /// <summary>
        /// Position holder for a `GivenBillLoaderAlt`; an empty list drives the index to -1 before
        /// the load.
        /// </summary>
        private sealed class GivenAltLoaderStepper
        {
            public int Index;
            public GivenBillLoaderAlt Loader;

            internal void MoveNext()
            {
                Index++;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;

                Loader.LoadBillAt(Index);
            }

            internal void MovePrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;

                Loader.LoadBillAt(Index);
            }
        }

        /// <summary>
        /// Behaves identically to `ReceivedBillLoader`: flag `true` and `Level.ByReceipt`.
        /// </summary>
        private sealed class ReceivedBillLoaderAlt
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void LoadBillAt(int index)
            {
                var trans = Transactions[index];

                var row = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = trans.ReceiverId,
                    ProviderId = trans.ProviderId,
                    TransactionId = trans.TransactionsId,
                    Date_ = trans.BillDate,
                    BillNo = trans.DocId,
                    Description = trans?.Description,
                    Author = trans.Author.FirstName,
                    Given = trans.TDetails.Sum(x => x.Quantity * x.Rate),
                    Received = trans.TDetails.Sum(x => x.Quantity * x.Rate) - trans.ChildTransactions.Sum(x => x.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
                    DeleteCommand = null,
                    Rows = GetTransactionRows(trans.TransactionsId, true)
                        .Select(x => new GridRowTModel {
                            SNo = x.SNo,
                            Description = x.Description,
                            HSN = x.HSN,
                            Quantity = x.Quantity,
                            Rate = x.Rate,
                            Amount = x.Amount,
                            Discount = x.Discount,
                        }).ToList(),
                };

                View.Head.OnUpdateBill(row, Level.ByReceipt);
                View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(row.Rows));
                View.Footer.UpdateInputTextVariable(trans.TDetails.FirstOrDefault()?.Discount ?? 0d, trans.Packaging, trans.Transport, trans.Deduction);

                var allocations = trans.AdjustmentTaxAllocations?.Select(q => new TaxRateAllocation(q)).ToList() ?? [];
                View.Footer.SetAdjustmentAllocations(allocations);
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> entry) => entry.item.DocId == DocId;
        }

        /// <summary>
        /// Position holder for a `ReceivedBillLoaderAlt`, with the same bounds rules as the other
        /// steppers.
        /// </summary>
        private sealed class ReceivedAltLoaderStepper
        {
            public int Index;
            public ReceivedBillLoaderAlt Loader;

            internal void MoveNext()
            {
                Index++;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;

                Loader.LoadBillAt(Index);
            }

            internal void MovePrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;

                Loader.LoadBillAt(Index);
            }
        }

        /// <summary>
        /// Shows a payment transaction: the body lists payment lines taken from `PDetails` instead
        /// of item rows, and the header is shown under `Level.ByProvider`.
        /// </summary>
        private sealed class PaymentBillLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void LoadBillAt(int index)
            {
                var trans = Transactions[index];

                // No `Given`, `Received` or `Rows` are set, so those keep their defaults on the
                // model.
                var row = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = trans.ReceiverId,
                    ProviderId = trans.ProviderId,
                    TransactionId = trans.TransactionsId,
                    Date_ = trans.BillDate,
                    BillNo = trans.DocId,
                    Description = trans?.Description,
                    Author = trans.Author.FirstName,
                    DeleteCommand = null,
                };

                // A null `PDetails` gives an empty body. `SNo` is the zero-based position from
                // `Select`, so three payments are numbered 0, 1 and 2.
                var paymentRows = (trans.PDetails ?? new List<PaymentDetails>())
                    .Select((a, i) => new GridRowPModel
                    {
                        SNo = i,
                        PaymentMode = a.Mode,
                        Reference = a.ReferenceDetails,
                        Amount = a.Amount,
                    }).ToList();

                View.Head.OnUpdateBill(row, Level.ByProvider);
                View.Body.ViewBodyPUI(new ObservableCollection<GridRowPModel>(paymentRows));
                // Payments carry no item discount, so the footer receives 0 for it; packaging,
                // transport and deduction still come from the transaction.
                View.Footer.UpdateInputTextVariable(0d, trans.Packaging, trans.Transport, trans.Deduction);

                var allocations = trans.AdjustmentTaxAllocations?.Select(q => new TaxRateAllocation(q)).ToList() ?? [];
                View.Footer.SetAdjustmentAllocations(allocations);
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> entry) => entry.item.DocId == DocId;
        }

        /// <summary>
        /// Position holder for a `PaymentBillLoader`. `MoveNext` at the last payment reloads that
        /// same payment.
        /// </summary>
        private sealed class PaymentLoaderStepper
        {
            public int Index;
            public PaymentBillLoader Loader;

            internal void MoveNext()
            {
                Index++;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;

                Loader.LoadBillAt(Index);
            }

            internal void MovePrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;

                Loader.LoadBillAt(Index);
            }
        }
    }
}
