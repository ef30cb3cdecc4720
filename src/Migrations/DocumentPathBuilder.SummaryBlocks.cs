/*
 * Draws summary blocks onto PDF pages with PdfSharp: a tax table with a label strip on its left
 * side, bank account details looked up by firm, and boxed summary headings. SummaryContext reduces
 * grouped transaction lines or adjustment allocations to four-value tax rows. RowFormatter turns
 * each row into text cells, and DrawTable lays the cells out in a grid. The block and drawer
 * classes keep their own origin, move their Y down as they draw, and return the next free Y, so
 * callers can stack blocks down a page. InvoiceDrawContext and InvoiceRenderState hand out
 * delegates bound to such drawers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRex._0.DB.DbModel;
using Data;
using PdfSharp.Drawing;

namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        /// <summary>
        /// Left, top, right and bottom edges of a table area, plus its uniform column width, row
        /// height and total width.
        /// </summary>
        private struct TableLayout
        {
            public double Left;

            public double Top;

            public double Right;

            public double Bottom;

            public double ColumnWidth;

            public double RowHeight;

            public double TotalWidth;
        }

        /// <summary>
        /// Groups the renderer, graphics, pen, font, page offsets and the per-column widths (date,
        /// particular, folio, numeric) that ledger row drawing needs.
        /// </summary>
        private struct LedgerDrawState
        {
            public DocumentPathBuilder Renderer;

            public XGraphics Graphics;

            public int PageX;

            public int PageY;

            public double TableWidth;

            public double RowHeight;

            public XPen Pen;

            public XFont TextFont;

            public double DateWidth;

            public double ParticularWidth;

            public double FolioWidth;

            public double NumericWidth;
        }

        /// <summary>
        /// Groups the graphics, pen, font, page offsets and the per-column widths (code, name,
        /// type, numeric) for a summary table.
        /// </summary>
        private struct SummaryContext2
        {
            public int PageX;

            public XGraphics Graphics;

            public int PageY;

            public double TableWidth;

            public double RowHeight;

            public XPen Pen;

            public XFont TextFont;

            public double CodeWidth;

            public double NameWidth;

            public double TypeWidth;

            public double NumericWidth;
        }

        private sealed partial class SummaryContext
        {
            /// <summary>
            /// Draws a shaded label strip on the left, then a grid of 3 or 4 equal columns: one
            /// header row and one row per tuple. Returns the Y just below the table. For example,
            /// with LabelWidth 20, ColumnWidth 60, RowHeight 15, a fourth title and two rows, the
            /// table is 20 + 240 = 260 wide and 15 * 3 = 45 high, so a call at currentY 100 returns
            /// 145.
            /// </summary>
            internal double DrawTable(string label, List<(double, double, double, double)> rows, string title, string fourthColumnTitle, double x, double currentY)
            {
                RowFormatter formatter = new RowFormatter();
                double labelWidth = LabelWidth;
                double columnWidth = ColumnWidth;
                // An empty or null fourthColumnTitle drops the fourth column. The header and
                // every formatted row use the same flag, so their cell counts always match
                // columnCount.
                formatter.HasExtraColumn = !string.IsNullOrEmpty(fourthColumnTitle);
                int columnCount = (formatter.HasExtraColumn ? 4 : 3);
                double tableWidth = columnWidth * columnCount;
                double rowHeight = RowHeight;
                List<string> header = ((!formatter.HasExtraColumn) ? new List<string>
			{
				EncodedStringTable.jom(),
				EncodedStringTable.jiw(),
				title
			} : new List<string>
			{
				EncodedStringTable.jom(),
				EncodedStringTable.jiw(),
				title,
				fourthColumnTitle
			});
                // The header goes first so that row 0 is the one the separator line below sets
                // apart.
                List<List<string>> tableRows = new List<List<string>> { header };
                tableRows.AddRange(rows.Select(formatter.FormatRow));
                // The height counts the header, so an empty rows list still draws a one-row table
                // of height rowHeight.
                double totalHeight = rowHeight * tableRows.Count;
                double totalWidth = labelWidth + tableWidth;
                double firstColumnX = x + labelWidth;
                // The gray fill is drawn before the border so that the outline stays visible on
                // top of it.
                Canvas.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), x, currentY, labelWidth, totalHeight);
                Canvas.Graphics.DrawRectangle(Canvas.BorderPen, x, currentY, totalWidth, totalHeight);
                Canvas.Graphics.DrawLine(Canvas.BorderPen, firstColumnX, currentY, firstColumnX, currentY + totalHeight);
                // Interior lines start at column 1 because the line at firstColumnX is already
                // drawn and the rectangle supplies the right edge; the last line drawn is at
                // column columnCount - 1.
                int column = 1;
                while (column < columnCount)
                {
                    Canvas.Graphics.DrawLine(Canvas.BorderPen, firstColumnX + column * columnWidth, currentY, firstColumnX + column * columnWidth, currentY + totalHeight);
                    column++;
                }
                // Only the header gets a horizontal rule; data rows have no separators between
                // them.
                Canvas.Graphics.DrawLine(Canvas.BorderPen, firstColumnX, currentY + rowHeight, firstColumnX + tableWidth, currentY + rowHeight);
                // Save and Restore confine the translate and rotate to the label. Without Restore,
                // every cell drawn afterwards would be rotated too.
                XGraphicsState xGraphicsState = Canvas.Graphics.Save();
                // The origin moves to the centre of the label strip. After the quarter turn, the
                // rect below is totalHeight wide and labelWidth tall, centred on that origin, so
                // the label runs along the full height of the strip.
                Canvas.Graphics.TranslateTransform(x + labelWidth / 2.0, currentY + totalHeight / 2.0);
                Canvas.Graphics.RotateTransform(-90.0);
                Canvas.Graphics.DrawString(label, TextFont, XBrushes.Black, new XRect(-totalHeight / 2.0, (0.0 - labelWidth) / 2.0, totalHeight, labelWidth), XStringFormats.Center);
                Canvas.Graphics.Restore(xGraphicsState);
                double rowY = currentY;
                foreach (List<string> item in tableRows)
                {
                    // Cells are placed by index, so a row with fewer strings than columnCount
                    // leaves its rightmost cells blank.
                    for (int i = 0; i < item.Count; i++)
                    {
                        Canvas.Graphics.DrawString(item[i], TextFont, XBrushes.Black, new XRect(firstColumnX + i * columnWidth, rowY, columnWidth, rowHeight), XStringFormats.Center);
                    }
                    rowY += rowHeight;
                }
                return currentY + totalHeight;
            }

            /// <summary>
            /// Tax is added on top of the taxable sum. For example, 1000 at 18 gives 180, or 90 and
            /// 90 when SplitTaxEvenly is set. With the split off, the fourth value is 0, and it
            /// prints only if DrawTable was given a fourthColumnTitle.
            /// </summary>
            internal (double, double, double, double) SummarizeItemTax(IGrouping<double, TransactionDetails> group)
            {
                // Discount is a percentage off each line before tax. For example, Quantity 2, Rate
                // 500 and Discount 10 give 2 * 500 * 0.9 = 900. The group key is the tax rate in
                // percent.
                double taxable = group.Sum((TransactionDetails t) => t.Quantity * t.Rate * (1 - t.Discount / 100));
                double tax = taxable * group.Key / 100.0;
                if (!SplitTaxEvenly)
                {
                    return (group.Key, taxable, tax, 0.0);
                }
                return (group.Key, taxable, tax / 2.0, tax / 2.0);
            }

            /// <summary>
            /// Allocated amounts are treated as already including tax, so the tax is backed out as
            /// amount / (1 + rate) * rate. For example, 1180 at 18 gives 1180 / 1.18 = 1000 and a
            /// tax of 180, or 90 and 90 when split. The second value returned is the inclusive
            /// 1180, not the base.
            /// </summary>
            internal (double, double, double, double) SummarizeAdjustmentTax(IGrouping<double, AdjustmentTaxAllocation> group)
            {
                double amount = group.Sum((AdjustmentTaxAllocation t) => t.AllocatedAmount);
                double rate = group.Key / 100.0;
                if (!SplitTaxEvenly)
                {
                    return (group.Key, amount, amount / (1.0 + rate) * rate, 0.0);
                }
                return (group.Key, amount, amount / (1.0 + rate) * (rate / 2.0), amount / (1.0 + rate) * (rate / 2.0));
            }
        }

        /// <summary>
        /// Formats the first value with its own format string plus a suffix, and the other values
        /// with one shared numeric format. HasExtraColumn has to agree with the column count
        /// DrawTable uses.
        /// </summary>
        private sealed class RowFormatter
        {
            public bool HasExtraColumn;

            /// <summary>
            /// Produces 3 cells, or 4 when HasExtraColumn is set. The fourth value is left out when
            /// the flag is false, whatever the value is.
            /// </summary>
            internal List<string> FormatRow((double, double, double, double) r)
            {
                List<string> list = new List<string>
			{
				r.Item1.ToString(EncodedStringTable.jus()) + EncodedStringTable.jsr(),
				r.Item2.ToString(EncodedStringTable.GetCachedString331()),
				r.Item3.ToString(EncodedStringTable.GetCachedString331())
			};
                if (HasExtraColumn)
                {
                    list.Add(r.Item4.ToString(EncodedStringTable.GetCachedString331()));
                }
                return list;
            }
        }

        private sealed class BankDetailsBlock
        {
            public int X;

            public int Y;

            public int Width;

            public int Height;

            public ReportContext Canvas;

            /// <summary>
            /// Takes the first bank account whose FirmId matches. If none matches, the ?. accesses
            /// yield null and each line prints its caption alone. The Y field is changed in place,
            /// so a second call on the same block starts lower.
            /// </summary>
            internal int DrawBankDetails(string firmId)
            {
                // The holder carries the firm id into the query predicate.
                FirmIdHolder holder = new FirmIdHolder();
                holder.FirmId = firmId;
                BankAccounts bankAccounts = Queryable.FirstOrDefault(DbOperations.SharedContext.BankAccounts, (BankAccounts c) => c.FirmId == holder.FirmId);
                Canvas.Graphics.DrawString(EncodedStringTable.jut(), Canvas.HeaderFont, XBrushes.Black, new XRect(X, Y, Width, Height), XStringFormats.Center);
                Y += 15;
                int startY = Y;
                // The block height is fixed at 3.5 rows, truncated to an int when it is applied.
                // For example, Height 15 gives 52.5, which becomes 52.
                double blockHeight = Height * 3.5;
                Canvas.Graphics.DrawString(EncodedStringTable.juu() + bankAccounts?.BankName, Canvas.SecondaryFont, XBrushes.Black, new XRect(X + 5, Y + 3, Width - 10, Height), XStringFormats.CenterLeft);
                Y += 15;
                Canvas.Graphics.DrawString(EncodedStringTable.juv() + bankAccounts?.AccountNo, Canvas.SecondaryFont, XBrushes.Black, new XRect(X + 5, Y + 3, Width - 10, Height), XStringFormats.CenterLeft);
                Y += 15;
                Canvas.Graphics.DrawString(EncodedStringTable.juw() + bankAccounts?.IFSC, Canvas.SecondaryFont, XBrushes.Black, new XRect(X + 5, Y + 3, Width - 10, Height), XStringFormats.CenterLeft);
                // Y is set from startY rather than from the last line, so the block always takes
                // the same height. For example, entering at Y 100 puts the title at 100, startY at
                // 115, the three lines at 115, 130 and 145, and returns 167.
                Y = startY + (int)blockHeight;
                return Y;
            }
        }

        private sealed class FirmIdHolder
        {
            public string FirmId;
        }

        private sealed class SummaryHeaderBlock
        {
            public int X;

            public int Y;

            public int Width;

            public int Height;

            public ReportContext Canvas;

            /// <summary>
            /// Draws a gray title bar one row tall, then an empty bordered box 3.5 rows tall, and
            /// returns the Y below the box. The box starts 15 below Y whatever Height is, so it
            /// joins the title bar only when Height is 15.
            /// </summary>
            internal int DrawSummaryHeader()
            {
                Canvas.Graphics.DrawRectangle(Canvas.BorderPen, new XSolidBrush(XColors.LightGray), X, Y, Width, Height);
                Canvas.Graphics.DrawString(EncodedStringTable.jux(), Canvas.HeaderFont, XBrushes.Black, new XRect(X, Y, Width, Height), XStringFormats.Center);
                Y += 15;
                Canvas.Graphics.DrawRectangle(Canvas.BorderPen, X, Y, Width, Height * 3.5);
                Y += (int)(Height * 3.5);
                return Y;
            }
        }

        private sealed class InvoiceDrawContext
        {
            public Transactions Transaction;

            public XGraphics Graphics;

            public XFont TextFont;

            public int RowHeight;

            public XPen Pen;

            /// <summary>
            /// The returned delegate is bound to a new drawer that keeps its own Y, so invoking the
            /// same delegate again continues 60 lower than the previous call.
            /// </summary>
            internal Func<string, int> CreateBankDetailDrawer(int x, int y)
            {
                BankDetailDrawer drawer = new BankDetailDrawer();
                drawer.Owner = this;
                drawer.X = x;
                drawer.Y = y;
                return drawer.DrawBankDetails;
            }

            /// <summary>
            /// The summary drawer gets a fixed size of 170 by 15.
            /// </summary>
            internal Func<int> CreateSummaryDrawer(int x, int y)
            {
                SummaryDrawer drawer = new SummaryDrawer();
                drawer.Owner = this;
                drawer.X = x;
                drawer.Y = y;
                drawer.Height = 15;
                drawer.Width = 170;
                return drawer.DrawSummary;
            }
        }

        private sealed class BankDetailDrawer
        {
            public int X;

            public int Y;

            public InvoiceDrawContext Owner;

            /// <summary>
            /// Each line is centred in a box 100 wide at X, with the owner's RowHeight as its
            /// height. Y still advances a fixed 15 per line, so the method returns the entry Y plus
            /// 60.
            /// </summary>
            internal int DrawBankDetails(string firmId)
            {
                BankDetailFirmHolder holder = new BankDetailFirmHolder();
                holder.FirmId = firmId;
                BankAccounts bankAccounts = Queryable.FirstOrDefault(DbOperations.SharedContext.BankAccounts, (BankAccounts c) => c.FirmId == holder.FirmId);
                Owner.Graphics.DrawString(EncodedStringTable.juy(), Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawString(EncodedStringTable.juu() + bankAccounts?.BankName, Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawString(EncodedStringTable.juv() + bankAccounts?.AccountNo, Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawString(EncodedStringTable.juw() + bankAccounts?.IFSC, Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                return Y;
            }
        }

        private sealed class BankDetailFirmHolder
        {
            public string FirmId;
        }

        private sealed class SummaryDrawer
        {
            public int X;

            public int Y;

            public int Width;

            public int Height;

            public InvoiceDrawContext Owner;

            /// <summary>
            /// Has the same layout as SummaryHeaderBlock, but uses the owner's pen and text font.
            /// With Height 15, the call returns Y + 15 + 52 = Y + 67.
            /// </summary>
            internal int DrawSummary()
            {
                Owner.Graphics.DrawRectangle(Owner.Pen, new XSolidBrush(XColors.LightGray), X, Y, Width, Height);
                Owner.Graphics.DrawString(EncodedStringTable.juz(), Owner.TextFont, XBrushes.Black, new XRect(X, Y, Width, Height), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawRectangle(Owner.Pen, X, Y, Width, Height * 3.5);
                Y += (int)(Height * 3.5);
                return Y;
            }
        }

        /// <summary>
        /// Offers the same two factories as InvoiceDrawContext, but binds the *Second drawer types
        /// to this state.
        /// </summary>
        private sealed class InvoiceRenderState
        {
            public Transactions Transaction;

            public XGraphics Graphics;

            public XFont TextFont;

            public int RowHeight;

            public XPen Pen;

            internal Func<string, int> CreateBankDetailDrawer(int x, int y)
            {
                BankDetailDrawerSecond drawer = new BankDetailDrawerSecond();
                drawer.Owner = this;
                drawer.X = x;
                drawer.Y = y;
                return drawer.DrawBankDetails;
            }

            internal Func<int> CreateSummaryDrawer(int x, int y)
            {
                SummaryDrawerSecond drawer = new SummaryDrawerSecond();
                drawer.Owner = this;
                drawer.X = x;
                drawer.Y = y;
                drawer.Height = 15;
                drawer.Width = 170;
                return drawer.DrawSummary;
            }
        }

        private sealed class BankDetailDrawerSecond
        {
            public int X;

            public int Y;

            public InvoiceRenderState Owner;

            internal int DrawBankDetails(string firmId)
            {
                FirmIdHolderSecond holder = new FirmIdHolderSecond();
                holder.FirmId = firmId;
                BankAccounts bankAccounts = Queryable.FirstOrDefault(DbOperations.SharedContext.BankAccounts, (BankAccounts c) => c.FirmId == holder.FirmId);
                Owner.Graphics.DrawString(EncodedStringTable.juy(), Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawString(EncodedStringTable.juu() + bankAccounts?.BankName, Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawString(EncodedStringTable.juv() + bankAccounts?.AccountNo, Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawString(EncodedStringTable.juw() + bankAccounts?.IFSC, Owner.TextFont, XBrushes.Black, new XRect(X, Y, 100.0, Owner.RowHeight), XStringFormats.Center);
                Y += 15;
                return Y;
            }
        }

        private sealed class FirmIdHolderSecond
        {
            public string FirmId;
        }

        private sealed class SummaryDrawerSecond
        {
            public int X;

            public int Y;

            public int Width;

            public int Height;

            public InvoiceRenderState Owner;

            /// <summary>
            /// Has the same layout as SummaryDrawer.DrawSummary: a title bar and a 3.5-row box,
            /// with Y advanced past both.
            /// </summary>
            internal int DrawSummary()
            {
                Owner.Graphics.DrawRectangle(Owner.Pen, new XSolidBrush(XColors.LightGray), X, Y, Width, Height);
                Owner.Graphics.DrawString(EncodedStringTable.juz(), Owner.TextFont, XBrushes.Black, new XRect(X, Y, Width, Height), XStringFormats.Center);
                Y += 15;
                Owner.Graphics.DrawRectangle(Owner.Pen, X, Y, Width, Height * 3.5);
                Y += (int)(Height * 3.5);
                return Y;
            }
        }
    }
}
