/*
 * Presenters show one entry of a loaded Transactions list in a BillDocument view, filling its
 * header, body rows and footer, and navigators keep a CurrentIndex that they clamp into the list's
 * range before asking their presenter to render that entry. The presenter kinds differ in two
 * ways. Some fill a GridBIllRowModel from the transaction with rows from gbz or gdm, and others
 * take the whole row from gdn and skip rendering when it is null. They also differ in the Level
 * they pass to the header. A navigator's Presenter, and that presenter's Transactions and View,
 * must be set before any step, since nothing here assigns them. Each presenter also offers a DocId
 * match predicate over indexed transactions.
 */
#pragma warning disable 1591
#pragma warning restore 1591
using System.Linq;
using System.Collections.Generic;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;
namespace Migrations
{
	public static partial class BillGridBuilders
	{
		private sealed partial class PreviousRowStepper
		{
			/// <summary>
			/// The position never drops below 0. The clamped index is then passed on to LoadCreditRow.
			/// </summary>
			internal void StepBack()
			{
				CurrentIndex--;

				if (CurrentIndex < 0)
					CurrentIndex = 0;
				Host.LoadCreditRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Builds the row from the transaction itself with gbz(id, false) and renders it at
		/// Level.Secondary.
		/// </summary>
		private sealed class ChildBillPresenter
		{
			/// <summary>
			/// RenderRow reads Transactions[index] and its Author, TDetails, ChildTransactions and
			/// AdjustmentTaxAllocations. These must be loaded before any step, because index is used
			/// as a list index with no bounds check here.
			/// </summary>
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public ChildBillPresenter()
			{
			}

			internal void RenderRow(int index)
			{
				// SNo is the zero-based position in Transactions. Given totals Quantity × Rate
				// over the bill's details, so details 2 × 50 and 1 × 30 give 130. Received
				// subtracts each child transaction's detail total from that, so one child with 3 ×
				// 10 leaves 100. A child whose TDetails is null counts as 0.
				var row = new GridBIllRowModel
				{
					SNo = index,
					ReceiverId = Transactions[index].ReceiverId,
					ProviderId = Transactions[index].ProviderId,
					TransactionId = Transactions[index].TransactionsId,
					Date_ = Transactions[index].BillDate,
					BillNo = Transactions[index].DocId,
					Description = Transactions[index]?.Description,
					Author = Transactions[index].Author.FirstName,
					Given = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate),
					Received = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate) - Transactions[index].ChildTransactions.Sum(a => a.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
					DeleteCommand = default,
					Rows = BillGridBuilders.gbz(Transactions[index].TransactionsId, false).ToList(),
				};

				View.Head.OnUpdateBill(row, Level.Secondary);
				// The rows are copied into a new collection before they are handed to the body, so
				// the body does not get the list held by row.
				View.Body.ViewBodyTUI([.. row.Rows]);

				// The discount comes only from the first detail line, and a bill with no details
				// passes 0. Packaging, transport and deduction are passed straight from the
				// transaction.
				View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
				// A null AdjustmentTaxAllocations gives the footer an empty list, so it always
				// gets a list. Each element is converted to TaxRateAllocation by an explicit cast.
				View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
			}

			/// <summary>
			/// String == compares ordinally and handles null, so a null DocId matches only items
			/// whose DocId is also null.
			/// </summary>
			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		/// <summary>
		/// CurrentIndex starts at 0 by default and is public, so callers may place it anywhere
		/// before stepping. Each step clamps the index and then re-renders.
		/// </summary>
		private sealed class ChildBillNavigator
		{
			public int CurrentIndex;
			public ChildBillPresenter Presenter;
			public ChildBillNavigator()
			{
			}

			internal void StepForward()
			{
				CurrentIndex++;

				// With 3 transactions and CurrentIndex 2, stepping forward gives 3, which is
				// clamped back to 2, so the last bill is rendered again. On an empty list the
				// clamp yields -1, and RenderRow then indexes the list with -1.
				if (CurrentIndex >= Presenter.Transactions.Count)
					CurrentIndex = Presenter.Transactions.Count - 1;


				Presenter.RenderRow(CurrentIndex);
			}

			internal void StepBack()
			{
				CurrentIndex--;

				// From 0, stepping back gives -1, which is clamped to 0, so the first bill is
				// rendered again. There is no upper clamp on this path, so an index set beyond the
				// list reaches RenderRow unchanged.
				if (CurrentIndex < 0)
					CurrentIndex = 0;

				;

				Presenter.RenderRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Builds the row like the child presenter, but calls gbz with true and renders the header
		/// at Level.Primary.
		/// </summary>
		private sealed class FlaggedBillPresenter
		{
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public FlaggedBillPresenter()
			{
			}

			internal void RenderRow(int index)
			{
				var row = new GridBIllRowModel
				{
					SNo = index,
					ReceiverId = Transactions[index].ReceiverId,
					ProviderId = Transactions[index].ProviderId,
					TransactionId = Transactions[index].TransactionsId,
					Date_ = Transactions[index].BillDate,
					BillNo = Transactions[index].DocId,
					Description = Transactions[index]?.Description,
					Author = Transactions[index].Author.FirstName,
					Given = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate),
					Received = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate) - Transactions[index].ChildTransactions.Sum(a => a.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
					DeleteCommand = default,
					Rows = BillGridBuilders.gbz(Transactions[index].TransactionsId, true).ToList(),
				};

				// The body gets a fresh copy of the rows here, as in every presenter.
				View.Head.OnUpdateBill(row, Level.Primary);
				View.Body.ViewBodyTUI([.. row.Rows]);

				View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
				View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
			}

			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		/// <summary>
		/// Uses the same clamp-then-render stepping as ChildBillNavigator, driving a
		/// FlaggedBillPresenter.
		/// </summary>
		private sealed class FlaggedBillNavigator
		{
			public int CurrentIndex;
			public FlaggedBillPresenter Presenter;
			public FlaggedBillNavigator()
			{
			}

			internal void StepForward()
			{
				CurrentIndex++;

				if (CurrentIndex >= Presenter.Transactions.Count)
					CurrentIndex = Presenter.Transactions.Count - 1;

				Presenter.RenderRow(CurrentIndex);
			}

			internal void StepBack()
			{
				CurrentIndex--;

				if (CurrentIndex < 0)
					CurrentIndex = 0;

				;

				Presenter.RenderRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Builds the row from the transaction with rows from gdm and renders at Level.Primary.
		/// </summary>
		private sealed class PlainBillPresenter
		{
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public PlainBillPresenter()
			{
			}

			internal void RenderRow(int index)
			{
				var row = new GridBIllRowModel
				{
					SNo = index,
					ReceiverId = Transactions[index].ReceiverId,
					ProviderId = Transactions[index].ProviderId,
					TransactionId = Transactions[index].TransactionsId,
					Date_ = Transactions[index].BillDate,
					BillNo = Transactions[index].DocId,
					Description = Transactions[index]?.Description,
					Author = Transactions[index].Author.FirstName,
					Given = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate),
					Received = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate) - Transactions[index].ChildTransactions.Sum(a => a.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
					DeleteCommand = default,
					Rows = BillGridBuilders.gdm(Transactions[index].TransactionsId).ToList(),
				};

				View.Head.OnUpdateBill(row, Level.Primary);
				View.Body.ViewBodyTUI([.. row.Rows]);

				View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
				View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
			}

			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		/// <summary>
		/// Uses the same stepping rules, driving a PlainBillPresenter.
		/// </summary>
		private sealed class PlainBillNavigator
		{
			public int CurrentIndex;
			public PlainBillPresenter Presenter;
			public PlainBillNavigator()
			{
			}

			internal void StepForward()
			{
				CurrentIndex++;

				if (CurrentIndex >= Presenter.Transactions.Count)
					CurrentIndex = Presenter.Transactions.Count - 1;

				Presenter.RenderRow(CurrentIndex);
			}

			internal void StepBack()
			{
				CurrentIndex--;

				if (CurrentIndex < 0)
					CurrentIndex = 0;

				;

				Presenter.RenderRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Takes the whole row model from gdn instead of building it, and renders at
		/// Level.Secondary.
		/// </summary>
		private sealed class NullableBillPresenter
		{
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public NullableBillPresenter()
			{
			}

			internal void RenderRow(int index)
			{
				var row = BillGridBuilders.gdn(Transactions[index].TransactionsId);
				// When gdn returns null, header, body and footer are all left as they were, so the
				// view keeps showing the previously rendered bill. Transactions[index] is still
				// read first, so the index must be in range either way.
				if (row != null)
				{
					View.Head.OnUpdateBill(row, Level.Secondary);
					View.Body.ViewBodyTUI([.. row.Rows]);

					// The footer values come from the list's transaction, not from the row gdn
					// returned.
					View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
					View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
				}

				;
			}

			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		/// <summary>
		/// Uses the same stepping rules, driving a NullableBillPresenter.
		/// </summary>
		private sealed class NullableBillNavigator
		{
			public int CurrentIndex;
			public NullableBillPresenter Presenter;
			public NullableBillNavigator()
			{
			}

			internal void StepForward()
			{
				CurrentIndex++;

				if (CurrentIndex >= Presenter.Transactions.Count)
					CurrentIndex = Presenter.Transactions.Count - 1;

				;

				Presenter.RenderRow(CurrentIndex);
			}

			internal void StepBack()
			{
				CurrentIndex--;

				if (CurrentIndex < 0)
					CurrentIndex = 0;

				;

				Presenter.RenderRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Matches PlainBillPresenter row for row, gdm included, and differs only in rendering the
		/// header at Level.Secondary.
		/// </summary>
		private sealed class ReversedBillPresenter
		{
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public ReversedBillPresenter()
			{
			}

			internal void RenderRow(int index)
			{
				var row = new GridBIllRowModel
				{
					SNo = index,
					ReceiverId = Transactions[index].ReceiverId,
					ProviderId = Transactions[index].ProviderId,
					TransactionId = Transactions[index].TransactionsId,
					Date_ = Transactions[index].BillDate,
					BillNo = Transactions[index].DocId,
					Description = Transactions[index]?.Description,
					Author = Transactions[index].Author.FirstName,
					Given = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate),
					Received = Transactions[index].TDetails.Sum(a => a.Quantity * a.Rate) - Transactions[index].ChildTransactions.Sum(a => a.TDetails?.Sum(d => d.Quantity * d.Rate) ?? 0),
					DeleteCommand = default,
					Rows = BillGridBuilders.gdm(Transactions[index].TransactionsId).ToList(),
				};

				View.Head.OnUpdateBill(row, Level.Secondary);
				View.Body.ViewBodyTUI([.. row.Rows]);

				View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
				View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
			}

			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		/// <summary>
		/// Uses the same stepping rules, driving a ReversedBillPresenter.
		/// </summary>
		private sealed class ReversedBillNavigator
		{
			public int CurrentIndex;
			public ReversedBillPresenter Presenter;
			public ReversedBillNavigator()
			{
			}

			internal void StepForward()
			{
				CurrentIndex++;

				if (CurrentIndex >= Presenter.Transactions.Count)
					CurrentIndex = Presenter.Transactions.Count - 1;

				Presenter.RenderRow(CurrentIndex);
			}

			internal void StepBack()
			{
				CurrentIndex--;

				if (CurrentIndex < 0)
					CurrentIndex = 0;

				;

				Presenter.RenderRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Takes the row from gdn like NullableBillPresenter, skips rendering on null, but renders
		/// the header at Level.Primary.
		/// </summary>
		private sealed class FlaggedNullableBillPresenter
		{
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public FlaggedNullableBillPresenter()
			{
			}

			internal void RenderRow(int index)
			{
				var row = BillGridBuilders.gdn(Transactions[index].TransactionsId);
				if (row != null)
				{
					View.Head.OnUpdateBill(row, Level.Primary);
					View.Body.ViewBodyTUI([.. row.Rows]);

					View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
					View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
				}
				;
			}

			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		/// <summary>
		/// Uses the same stepping rules, driving a FlaggedNullableBillPresenter.
		/// </summary>
		private sealed class FlaggedNullableBillNavigator
		{
			public int CurrentIndex;
			public FlaggedNullableBillPresenter Presenter;
			public FlaggedNullableBillNavigator()
			{
			}

			internal void StepForward()
			{
				CurrentIndex++;

				if (CurrentIndex >= Presenter.Transactions.Count)
					CurrentIndex = Presenter.Transactions.Count - 1;

				Presenter.RenderRow(CurrentIndex);
			}

			internal void StepBack()
			{
				CurrentIndex--;

				if (CurrentIndex < 0)
					CurrentIndex = 0;

				;

				Presenter.RenderRow(CurrentIndex);
			}
		}

		/// <summary>
		/// Renders exactly as FlaggedNullableBillPresenter does, using gdn, Level.Primary and the
		/// null skip. It keeps no index of its own, so the caller supplies the position.
		/// </summary>
		private sealed class BillRowNavigator
		{
			public List<Transactions> Transactions;
			public BillDocument View;
			public string DocId;
			public BillRowNavigator()
			{
			}

			internal void RenderRow(int index)
			{
				// As in the other gdn presenters, a null result leaves the view unchanged.
				var row = BillGridBuilders.gdn(Transactions[index].TransactionsId);
				if (row != null)
				{
					View.Head.OnUpdateBill(row, Level.Primary);
					View.Body.ViewBodyTUI([.. row.Rows]);

					View.Footer.UpdateInputTextVariable(Transactions[index].TDetails.FirstOrDefault()?.Discount ?? 0, Transactions[index].Packaging, Transactions[index].Transport, Transactions[index].Deduction);
					View.Footer.SetAdjustmentAllocations(Transactions[index].AdjustmentTaxAllocations?.Select(a => (TaxRateAllocation)a)?.ToList() ?? new());
				}

				;
			}

			internal bool MatchesDocId(AppDbMigrations.IndexedItem<Transactions, int> a)
			{
				return a.item.DocId == DocId;
			}
		}

		private sealed partial class BillSelectionState
		{
			/// <summary>
			/// Holds the position for Navigator, whose RenderRow needs an index inside its
			/// Transactions list.
			/// </summary>
			public int CurrentIndex;
			public BillRowNavigator Navigator;
			public BillSelectionState()
			{
			}
		}
	}
}
