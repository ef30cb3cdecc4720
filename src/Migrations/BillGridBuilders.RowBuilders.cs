/*
 * Builds bill-grid rows and list entries from loaded Transactions and pushes them into a
 * BillDocument view. Each loader holds a transaction list, a view and a DocId, and shows the bill
 * at an index by filling the header and body, plus the footer for payment bills. Each navigator
 * holds the current index, keeps it inside the list after a step, and calls back into its loader.
 * The row builders turn each TransactionDetails into a GridRowTModel whose quantity is reduced by
 * amounts already recorded, either in a supplied entry list or in the database. The small holder
 * classes carry captured values that their instance methods use as LINQ predicates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;
using AdjustmentTaxAllocation = BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation;

namespace Migrations
{
    public static partial class BillGridBuilders
    {
        /// <summary>
        /// Shows a purchase bill with payment rows and footer charges. Transactions and View must
        /// be set before ShowBillAt is called, and DocId before MatchesDocId.
        /// </summary>
        private sealed class BillRowLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void ShowBillAt(int index)
            {
                // index must be a valid position in Transactions. Author must be loaded, or
                // FirstName throws.
                var data = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = Transactions[index].ReceiverId,
                    ProviderId = Transactions[index].ProviderId,
                    TransactionId = Transactions[index].TransactionsId,
                    Date_ = Transactions[index].BillDate,
                    BillNo = Transactions[index].DocId,
                    Description = Transactions[index]?.Description,
                    Author = Transactions[index].Author.FirstName,
                    DeleteCommand = null
                };
                // A null PDetails gives an empty body instead of throwing. Each payment row gets
                // its zero-based position from Select's index argument, which is passed to
                // Get_BodyModel_P.
                List<GridRowPModel> rows = (Transactions[index].PDetails ?? new List<PaymentDetails>()).Select((a, i) => Get_BodyModel_P(i, a)).ToList();

                // The header is tagged Level.Purchase here, while BillDetailLoader uses
                // Level.Transfar for the same header model.
                View.Head.OnUpdateBill(data, Level.Purchase);
                View.Body.ViewBodyPUI(new ObservableCollection<GridRowPModel>(rows));
                // Packaging, transport and deduction go to the footer as stored on the
                // transaction, and the first argument is always 0.
                View.Footer.UpdateInputTextVariable(0, Transactions[index].Packaging,
                    Transactions[index].Transport, Transactions[index].Deduction);
                // A null allocation list becomes an empty collection, so the footer always
                // receives a list. Each database allocation is copied into a TaxRateAllocation
                // that carries only the amount and the rate.
                View.Footer.SetAdjustmentAllocations(
                    Transactions[index].AdjustmentTaxAllocations?
                        .Select(a => new TaxRateAllocation
                        {
                            AllocatedAmount = a.AllocatedAmount,
                            TaxRate = a.TaxRate
                        })
                        .ToList() ?? []
                );
            }

            /// <summary>
            /// Used as a predicate to find the position of the bill with this DocId in an indexed
            /// list. String == compares by value, so a null DocId matches only a null item DocId.
            /// </summary>
            internal bool MatchesDocId(IndexedItem<Transactions, int> a)
            {
                return a.item.DocId == DocId;
            }
        }

        /// <summary>
        /// Index is whatever the caller last set. Each step changes it by one, clamps it to the
        /// list, and shows that bill again even when the clamp leaves it unchanged.
        /// </summary>
        private sealed class BillNavigator
        {
            public int Index;
            public BillRowLoader Loader;

            internal void GoNext()
            {
                // With 5 transactions and Index 4, the increment gives 5, the clamp sets it back
                // to 4, and the last bill is shown again. On an empty list the clamp gives -1, and
                // the list indexer in ShowBillAt throws.
                ++Index;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;
                Loader.ShowBillAt(Index);
            }

            internal void GoPrevious()
            {
                // At Index 0 the decrement gives -1, which is clamped back to 0, so the first bill
                // is shown again.
                --Index;
                if (Index < 0)
                    Index = 0;
                Loader.ShowBillAt(Index);
            }
        }

        /// <summary>
        /// Shows a transfer-level bill whose body rows come from Get_BodyModels_T rather than from
        /// payment details. No footer is touched.
        /// </summary>
        private sealed class BillDetailLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void ShowBillDetails(int index)
            {
                // The rows are built once, stored on data.Rows, and that same list feeds the body
                // below. No DeleteCommand is set here, unlike ShowBillAt. Author must be loaded,
                // because FirstName is read without a null check.
                var data = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = Transactions[index].ReceiverId,
                    ProviderId = Transactions[index].ProviderId,
                    TransactionId = Transactions[index].TransactionsId,
                    Date_ = Transactions[index].BillDate,
                    BillNo = Transactions[index].DocId,
                    Description = Transactions[index]?.Description,
                    Author = Transactions[index].Author.FirstName,
                    Rows = Get_BodyModels_T(Transactions[index].TransactionsId, false).ToList()
                };
                View.Head.OnUpdateBill(data, Level.Transfar);
                View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(data.Rows));
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> a)
            {
                return a.item.DocId == DocId;
            }
        }

        /// <summary>
        /// Has the same clamping rules as BillNavigator, with ShowBillDetails as the refresh step.
        /// </summary>
        private sealed class BillDetailNavigator
        {
            public int Index;
            public BillDetailLoader Loader;

            internal void GoNext()
            {
                ++Index;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;
                Loader.ShowBillDetails(Index);
            }

            internal void GoPrevious()
            {
                --Index;
                if (Index < 0)
                    Index = 0;
                Loader.ShowBillDetails(Index);
            }
        }

        private sealed class BillListItemBuilder
        {
            public DocTypes DocType;
            public Level Side;

            /// <summary>
            /// Side alone decides which party is shown. BuildBillListItem does not read DocType.
            /// </summary>
            internal BillListModel BuildBillListItem(Transactions item)
            {
                // Lists whose party provides (Level.Purchase) show the provider as the party; any
                // other side shows the receiver.
                var entity = Side == Level.Purchase ? item.Provider : item.Receiver;

                // The party name falls back from firm name to person full name to
                // Constants.NotAvailable. The city is taken from the first address flagged
                // DefaultAddress, from the firm first and then the person, or is empty. A null
                // TDetails gives 0 for both sums. For example, details of 2 × 12.5 and 1 × 7.333
                // give Quantity 3 and Amount 32.333, which rounds to 32.33.
                return new BillListModel()
                {
                    BillNo = item.DocId,
                    DateTime = item.CreatedDateTime,
                    PartyName = entity?.TransEntityByFirm?.FirmName ?? entity?.TransEntityByPerson?.FullName ?? Constants.NotAvailable,
                    CityName = entity?.TransEntityByFirm?.Addresses?.FirstOrDefault(a => a.DefaultAddress)?.City ??
                               entity?.TransEntityByPerson?.Addresses?.FirstOrDefault(a => a.DefaultAddress)?.City ??
                               string.Empty,
                    Particular = item.Description ?? string.Empty,
                    Quantity = item.TDetails?.Sum(a => a.Quantity) ?? 0,
                    Amount = Math.Round(item.TDetails?.Sum(a => a.Quantity * a.Rate) ?? 0, 2),
                    OldId = item.OldId ?? string.Empty
                };
            }
        }

        private sealed class CapturedKeys
        {
            public List<string> Keys;
        }

        private sealed class CapturedTransaction
        {
            public Transactions Transaction;
        }

        private sealed class KeyedCapture
        {
            public string Key;
            public CapturedTransaction Capture;
        }

        private sealed class TextCapture
        {
            public string Text;
        }

        private sealed class TransactionRowBuilder
        {
            /// <summary>
            /// Each entry holds a quantity already accounted for, keyed by item number and work
            /// number. It is compared by those numbers, not by IDs.
            /// </summary>
            public List<ItemWorkAmount<string, string, string, double>> Entries;

            internal GridRowTModel BuildTransactionRow(TransactionDetails a, int i)
            {
                // The capture lets the LINQ filter below compare every entry against this one
                // detail.
                var capture = new DetailCapture { Detail = a };

                // RBillNo prefers the pre-transaction's DocId and falls back to the detail's own
                // transaction. Quantity subtracts the matching entries: a detail of 10 with
                // entries of 3 and 2 for the same item and work shows 7. Received and Amount still
                // use the full 10. Stock must be loaded, and when Work is present its TaxCategory
                // must be too, since both are dereferenced without a null check.
                return new GridRowTModel()
                {
                    SNo = i + 1,
                    RBillNo = a.PreTransaction?.DocId ?? a.Transaction?.DocId,
                    ItemNo = a.Stock.StockNo,
                    WorkNo = a.Work?.WorkNo,
                    Description = a.Work?.Description,
                    HSN = a.Work?.TaxCategory.TaxCode,
                    Rate = a.Rate,
                    Quantity = a.Quantity - Entries.Where(capture.MatchesStockAndWork).ToList().Sum(x => x.Quantity),
                    RQuantity = 0,
                    Received = a.Quantity,
                    Amount = a.Rate * a.Quantity,
                    PartyId = a.Stock.Suppliers?.LastOrDefault()?.TransEntityId,
                    StockId = a.StockId,
                    WorkId = a.WorkId,
                    UnitId = a.Stock.UnitId,
                    TaxRate = a.TaxRate,
                };
            }
        }

        private sealed class DetailCapture
        {
            public TransactionDetails Detail;

            /// <summary>
            /// A missing Stock or Work yields a null number, which then matches only entries whose
            /// number is also null.
            /// </summary>
            internal bool MatchesStockAndWork(ItemWorkAmount<string, string, string, double> a)
            {
                return a.ItemNo == Detail.Stock?.StockNo && a.WorkNo == Detail.Work?.WorkNo;
            }
        }

        private sealed class DocTypeFilter
        {
            public DocTypes DocType;
            public string Label;
            public DocTypes TargetDocType;
            public Func<Transactions, bool> Predicate;

            internal bool IsTargetDocType(Transactions a)
            {
                return ReferenceEquals(a.DocType, TargetDocType);
            }
        }

        private sealed class StockDetailMatcher
        {
            public TransactionDetails Detail;

            /// <summary>
            /// Matches details with the same StockId as the captured detail. Two null StockIds
            /// count as equal.
            /// </summary>
            internal bool HasSameStock(TransactionDetails a)
            {
                return a.StockId == Detail.StockId;
            }
        }

        private sealed class KeyHolder
        {
            public string Key;
        }

        private sealed class DocIdOptions
        {
            /// <summary>
            /// UsePreTransaction selects how StockRowBuilder fills RBillNo.
            /// </summary>
            public string Text;
            public bool UsePreTransaction;
        }

        private sealed class StockRowBuilder
        {
            /// <summary>
            /// The entries hold quantities already recorded. Here they are matched by stock, work
            /// or service ID, unlike TransactionRowBuilder, which matches by numbers.
            /// </summary>
            public List<StockWorkAmount<string, string, string, double>> Entries;
            public DocIdOptions Options;

            internal GridRowTModel BuildStockRow(TransactionDetails a, int i)
            {
                var filter = new DetailFilter { Detail = a };
                StockVariant variant;
                string stockId, itemNo;
                string workNo = null;
                string workId = null;
                string description, hsn, unitId;

                // A detail with both work and stock counts as Stock but keeps its work number and
                // ID. A work-only detail is a Job, and its work ID fills the StockId column. A
                // service-only detail uses its service ID. Anything else is plain Stock. The work
                // number and ID are filled only in the first branch, so they stay null for every
                // other kind of row.
                if (a.WorkId != null && a.StockId != null)
                {
                    variant = StockVariant.Stock;
                    stockId = a.StockId;
                    itemNo = a.Stock?.StockNo;
                    workNo = a.Work?.WorkNo;
                    workId = a.WorkId;
                    description = a.Stock?.Description;
                    hsn = a.Stock?.TaxCategory?.TaxCode;
                    unitId = a.Stock?.UnitId;
                }
                else if (a.WorkId != null)
                {
                    variant = StockVariant.Job;
                    stockId = a.WorkId;
                    itemNo = a.Work?.WorkNo;
                    description = a.Work?.Description;
                    hsn = a.Work?.TaxCategory?.TaxCode;
                    unitId = a.Work?.UnitId;
                }
                else if (a.ServiceId != null)
                {
                    variant = StockVariant.Service;
                    stockId = a.ServiceId;
                    itemNo = a.Service?.ServiceNo;
                    description = a.Service?.Description;
                    hsn = a.Service?.TaxCategory?.TaxCode;
                    unitId = a.Service?.UnitId;
                }
                else
                {
                    variant = StockVariant.Stock;
                    stockId = a.StockId;
                    itemNo = a.Stock?.StockNo;
                    description = a.Stock?.Description;
                    hsn = a.Stock?.TaxCategory?.TaxCode;
                    unitId = a.Stock?.UnitId;
                }

                double previousTransactionQuantity;
                // A detail that has both work and stock matches entries on both IDs. Any other
                // detail matches on the one ID of its variant. For example, a Job detail of 8 with
                // an entry of 5 for the same WorkId shows Quantity 3. With no matching entries,
                // Sum returns 0 and the full quantity remains.
                if (a.WorkId != null && a.StockId != null)
                {
                    previousTransactionQuantity = Entries.Where(filter.MatchesStockAndWork).Sum(x => x.Quantity);
                }
                else
                {
                    switch (variant)
                    {
                        case StockVariant.Job:
                            previousTransactionQuantity = Entries.Where(filter.MatchesWork).Sum(x => x.Quantity);
                            break;
                        case StockVariant.Service:
                            previousTransactionQuantity = Entries.Where(filter.MatchesService).Sum(x => x.Quantity);
                            break;
                        default:
                            previousTransactionQuantity = Entries.Where(filter.MatchesStock).Sum(x => x.Quantity);
                            break;
                    }
                }

                // RBillNo falls back to the detail's own transaction only when UsePreTransaction
                // is true. Options must be non-null, because it is read without a check. RQuantity
                // always starts at 0.
                return new GridRowTModel()
                {
                    DetailsId = a.TransactionDetailId,
                    SNo = i + 1,
                    RBillNo = Options.UsePreTransaction
                        ? a.PreTransaction?.DocId ?? a.Transaction?.DocId
                        : a.Transaction?.DocId,
                    TransactionId = a.TransactionId,
                    ItemNo = itemNo,
                    WorkNo = workNo,
                    Description = description,
                    HSN = hsn,
                    Rate = a.Rate,
                    Discount = a.Discount,
                    Quantity = a.Quantity - previousTransactionQuantity,
                    RQuantity = 0,
                    Amount = a.Rate * 0,
                    PartyId = a.Stock?.Suppliers?.LastOrDefault()?.TransEntityId,
                    StockId = stockId,
                    WorkId = workId,
                    UnitId = unitId,
                    ItemType = variant,
                    TaxRate = a.TaxRate,
                };
            }
        }

        /// <summary>
        /// Each predicate compares an entry to the captured detail by ID. A null ID on both sides
        /// counts as a match.
        /// </summary>
        private sealed class DetailFilter
        {
            public TransactionDetails Detail;

            internal bool MatchesStockAndWork(StockWorkAmount<string, string, string, double> a)
            {
                return a.StockId == Detail.StockId && a.WorkId == Detail.WorkId;
            }

            internal bool MatchesWork(StockWorkAmount<string, string, string, double> a)
            {
                return a.WorkId == Detail.WorkId;
            }

            internal bool MatchesService(StockWorkAmount<string, string, string, double> a)
            {
                return a.ServiceId == Detail.ServiceId;
            }

            internal bool MatchesStock(StockWorkAmount<string, string, string, double> a)
            {
                return a.StockId == Detail.StockId;
            }
        }

        /// <summary>
        /// Builds the same transfer-style rows as BillDetailLoader, but tags the header
        /// Level.Purchase.
        /// </summary>
        private sealed class BillWithRowsLoader
        {
            public List<Transactions> Transactions;
            public BillDocument View;
            public string DocId;

            internal void ShowBillWithRows(int index)
            {
                var data = new GridBIllRowModel()
                {
                    SNo = index,
                    ReceiverId = Transactions[index].ReceiverId,
                    ProviderId = Transactions[index].ProviderId,
                    TransactionId = Transactions[index].TransactionsId,
                    Date_ = Transactions[index].BillDate,
                    BillNo = Transactions[index].DocId,
                    Description = Transactions[index]?.Description,
                    Author = Transactions[index].Author.FirstName,
                    Rows = Get_BodyModels_T(Transactions[index].TransactionsId, false).ToList()
                };
                View.Head.OnUpdateBill(data, Level.Purchase);
                View.Body.ViewBodyTUI(new ObservableCollection<GridRowTModel>(data.Rows));
            }

            internal bool MatchesDocId(IndexedItem<Transactions, int> a)
            {
                return a.item.DocId == DocId;
            }
        }

        /// <summary>
        /// Has the same clamping rules as BillNavigator, with ShowBillWithRows as the refresh step.
        /// </summary>
        private sealed class BillWithRowsNavigator
        {
            public int Index;
            public BillWithRowsLoader Loader;

            internal void GoNext()
            {
                Index++;
                if (Index >= Loader.Transactions.Count)
                    Index = Loader.Transactions.Count - 1;
                Loader.ShowBillWithRows(Index);
            }

            internal void GoPrevious()
            {
                Index--;
                if (Index < 0)
                    Index = 0;
                Loader.ShowBillWithRows(Index);
            }
        }

        private sealed class PreTransactionHolder
        {
            public string PreTransactionId;
        }

        /// <summary>
        /// Builds rows only for details that still have quantity left. It asks Context, once per
        /// row, for everything already recorded against Holder's PreTransactionId.
        /// </summary>
        private sealed class OutstandingRowBuilder
        {
            public AppDbContext Context;
            public PreTransactionHolder Holder;

            internal GridRowTModel BuildOutstandingRow(TransactionDetails a, int i)
            {
                var filter = new VariantDetailFilter { Detail = a };
                string stockId, itemNo;
                string workNo = null;
                string workId = null;
                string description, hsn, unitId;

                // The classification matches StockRowBuilder, but the variant is stored on the
                // filter so that MatchesVariant can read it during the query below.
                if (a.WorkId != null && a.StockId != null)
                {
                    filter.Variant = StockVariant.Stock;
                    stockId = a.StockId;
                    itemNo = a.Stock?.StockNo;
                    workNo = a.Work?.WorkNo;
                    workId = a.WorkId;
                    description = a.Stock?.Description;
                    hsn = a.Stock?.TaxCategory?.TaxCode;
                    unitId = a.Stock?.UnitId;
                }
                else if (a.WorkId != null)
                {
                    filter.Variant = StockVariant.Job;
                    stockId = a.WorkId;
                    itemNo = a.Work?.WorkNo;
                    description = a.Work?.Description;
                    hsn = a.Work?.TaxCategory?.TaxCode;
                    unitId = a.Work?.UnitId;
                }
                else if (a.ServiceId != null)
                {
                    filter.Variant = StockVariant.Service;
                    stockId = a.ServiceId;
                    itemNo = a.Service?.ServiceNo;
                    description = a.Service?.Description;
                    hsn = a.Service?.TaxCategory?.TaxCode;
                    unitId = a.Service?.UnitId;
                }
                else
                {
                    filter.Variant = StockVariant.Stock;
                    stockId = a.StockId;
                    itemNo = a.Stock?.StockNo;
                    description = a.Stock?.Description;
                    hsn = a.Stock?.TaxCategory?.TaxCode;
                    unitId = a.Stock?.UnitId;
                }

                // The ID filter runs in the database. ToList then loads those rows, and
                // MatchesVariant, an ordinary C# method, filters them in memory. This runs one
                // query for every detail passed to this method.
                var previousTransactionQuantity = Context.TransactionDetails
                    .Where(x => x.PreTransactionId == Holder.PreTransactionId)
                    .ToList()
                    .Where(filter.MatchesVariant)
                    .Sum(x => x.Quantity);

                var availableQuantity = a.Quantity - previousTransactionQuantity;

                // A fully used detail returns null: 10 ordered with 10 already recorded leaves 0.
                // Callers therefore receive null rows for such details.
                if (availableQuantity <= 0)
                    return null;

                // Both Quantity and Amount use the remaining quantity: rate 4 with 6 available
                // gives Amount 24. Rows are marked IsLoaded and carry Holder's PreTransactionId.
                // RBillNo comes only from the detail's own transaction.
                return new GridRowTModel()
                {
                    SNo = i + 1,
                    RBillNo = a.Transaction?.DocId,
                    TransactionId = a.TransactionId,
                    ItemNo = itemNo,
                    WorkNo = workNo,
                    Description = description,
                    HSN = hsn,
                    Rate = a.Rate,
                    Discount = a.Discount,
                    Quantity = availableQuantity,
                    Amount = a.Rate * availableQuantity,
                    PartyId = a.Stock?.Suppliers?.LastOrDefault()?.TransEntityId,
                    StockId = stockId,
                    WorkId = workId,
                    UnitId = unitId,
                    ItemType = filter.Variant,
                    IsLoaded = true,
                    PreTransactionId = Holder.PreTransactionId,
                };
            }
        }

        private sealed class VariantDetailFilter
        {
            public TransactionDetails Detail;
            public StockVariant Variant;

            /// <summary>
            /// The combined stock-and-work check is tested before Variant, so it decides the match
            /// even though Variant is Stock in that case.
            /// </summary>
            internal bool MatchesVariant(TransactionDetails a)
            {
                if (Detail.WorkId != null && Detail.StockId != null)
                    return a.StockId == Detail.StockId && a.WorkId == Detail.WorkId;

                switch (Variant)
                {
                    case StockVariant.Job:
                        return a.WorkId == Detail.WorkId;
                    case StockVariant.Service:
                        return a.ServiceId == Detail.ServiceId;
                    default:
                        return a.StockId == Detail.StockId;
                }
            }
        }
    }
}
