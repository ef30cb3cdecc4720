/*
 * Draws the gray title rows of several PDF tables with PdfSharp, and holds small selector methods
 * over addresses, contacts, transaction details and tax allocations. Each title row is drawn the
 * same way: a light gray filled rectangle, then its outline, then centered titles in cells placed
 * left to right by adding up column widths. The caller's y position is then moved down so the next
 * row starts below. DrawHeaderRow and ReportContext.DrawDetailRow size their columns from the page
 * width, while the ledger and summary headers read fixed widths from a state object passed by ref.
 * ReportContext also builds delegates that draw through blocks bound back to it as their Canvas.
 */
using BelbeRex._0;
using BelbeRex._0.DB;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Services;
using Microsoft.EntityFrameworkCore;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        /// <summary>
        /// Draws a gray row of seven titled columns between margins of x on each side of the page.
        /// y is passed by ref, so the caller's position ends 22 points lower (the 20-point row plus
        /// a 2-point gap), and a rule is drawn across at that new y.
        /// </summary>
        internal static void DrawHeaderRow(XGraphics gfx, XFont font, int x, ref int y, PdfPage page)
        {
            // The table spans the page minus a margin of x on each side; a margin above half the
            // page width would give a negative width.
            double tableWidth = page.Width - 2 * x;
            double descriptionWidth = tableWidth * 0.5;
            // Column widths: descriptionWidth is half the table. amountWidth is 1.3 times a sixth
            // of the rest. narrowWidth is a fifth of what remains after that. Five narrowWidth
            // columns plus descriptionWidth plus amountWidth add up to the full width. Example:
            // page 595 wide, x 40 gives tableWidth 515, descriptionWidth 257.5, amountWidth 55.79,
            // narrowWidth 40.34.
            double amountWidth = (tableWidth - descriptionWidth) / 6.0 * 1.3;
            double narrowWidth = (tableWidth - descriptionWidth - amountWidth) / 5.0;
            // Fixed height; every title is centered vertically inside these 20 points.
            double rowHeight = 20.0;
            // The fill is drawn before the outline, so the half-point border stays visible on top
            // of the gray.
            XBrush brush = new XSolidBrush(XColors.LightGray);
            var pen = new XPen(XColors.Black, 0.5);
            gfx.DrawRectangle(brush, x, y, tableWidth, rowHeight);
            gfx.DrawRectangle(pen, x, y, tableWidth, rowHeight);
            // Drawn left to right as narrowWidth, narrowWidth, descriptionWidth, narrowWidth,
            // narrowWidth, narrowWidth, amountWidth. Each X offset is the sum of the widths before
            // it, so resizing one column means updating every later offset.
            gfx.DrawString(Data.EncodedStringTable.GetCachedString758(), font, XBrushes.Black,

                new XRect(x, y, narrowWidth, rowHeight), XStringFormats.Center);
            gfx.DrawString(Data.EncodedStringTable.GetCachedString759(), font, XBrushes.Black,
                new XRect(x + narrowWidth, y, narrowWidth, rowHeight), XStringFormats.Center);
            gfx.DrawString(Data.EncodedStringTable.GetCachedString760(), font, XBrushes.Black,
                new XRect(x + 2 * narrowWidth, y, descriptionWidth, rowHeight), XStringFormats.Center);
            gfx.DrawString(Data.EncodedStringTable.GetCachedString761(), font, XBrushes.Black,
                new XRect(x + 2 * narrowWidth + descriptionWidth, y, narrowWidth, rowHeight), XStringFormats.Center);
            gfx.DrawString(Data.EncodedStringTable.GetCachedString762(), font, XBrushes.Black,
                new XRect(x + 3 * narrowWidth + descriptionWidth, y, narrowWidth, rowHeight), XStringFormats.Center);

            gfx.DrawString(Data.EncodedStringTable.GetCachedString763(), font, XBrushes.Black,
                          new XRect(x + 4 * narrowWidth + descriptionWidth, y, narrowWidth, rowHeight), XStringFormats.Center);

            // The last cell uses amountWidth and ends at x + tableWidth, because the five narrow
            // columns and the description fill the rest.
            gfx.DrawString(Data.EncodedStringTable.GetCachedString764(), font, XBrushes.Black,
                new XRect(x + 5 * narrowWidth + descriptionWidth, y, amountWidth, rowHeight), XStringFormats.Center);
            // The 2-point gap separates the row from the rule drawn next; the int cast matches y's
            // type and drops nothing, since rowHeight is whole.
            y += (int)rowHeight + 2;
            gfx.DrawLine(XPens.Black, x, y, page.Width - x, y);
        }


        /// <summary>
        /// Draws text broken into lines by WrapText for the given width, one line every 14 points
        /// from y downward. Returns the y just below the last line so the caller can place what
        /// follows. Example: three lines starting at y 100 return 142. If WrapText yields no lines,
        /// nothing is drawn and y comes back unchanged. Of the state, only Graphics is read.
        /// </summary>
        private double DrawWrappedText(string text, XFont font, double x, double y, double width, ref LedgerDrawState state)
        {
            var array = WrapText(text, font, state.Graphics, width);
            foreach (string line in array)
            {
                // Each line gets a 14-point box anchored top-left, so wrapped text is left aligned
                // rather than centered like the title cells.
                state.Graphics.DrawString(line, font, XBrushes.Black, new XRect(x, y, width, 14.0), XStringFormats.TopLeft);
                y += 14.0;
            }
            return y;
        }
        /// <summary>
        /// DateWidth, ParticularWidth and FolioWidth are the widths of the first three columns, and
        /// NumericWidth is the width of each of the last three. They should add up to TableWidth,
        /// the width of the shaded box.
        /// </summary>
        private void DrawLedgerTableHeader(ref LedgerDrawState state)
        {
            // num is the running left edge of the next cell; it starts at the table's left and
            // grows by each column's width after that column's title is drawn.
            double num = state.PageX;
            XBrush brush = new XSolidBrush(XColors.LightGray);
            // The shaded box spans TableWidth from PageX, PageY, while the titles inside it are
            // placed only by the separate width fields.
            state.Graphics.DrawRectangle(brush, state.PageX, state.PageY, state.TableWidth, state.RowHeight);
            state.Graphics.DrawRectangle(state.Pen, state.PageX, state.PageY, state.TableWidth, state.RowHeight);
            state.Graphics.DrawString(Data.EncodedStringTable.GetCachedString709(), state.TextFont, XBrushes.Black,
                new XRect(num, state.PageY, state.DateWidth, state.RowHeight), XStringFormats.Center);
            num += state.DateWidth;
            state.Graphics.DrawString(Data.EncodedStringTable.GetCachedString765(), state.TextFont, XBrushes.Black,
                new XRect(num, state.PageY, state.ParticularWidth, state.RowHeight), XStringFormats.Center);
            num += state.ParticularWidth;
            state.Graphics.DrawString(Data.EncodedStringTable.GetCachedString766(), state.TextFont, XBrushes.Black,
                new XRect(num, state.PageY, state.FolioWidth, state.RowHeight), XStringFormats.Center);
            num += state.FolioWidth;
            state.Graphics.DrawString(Data.EncodedStringTable.GetCachedString767(), state.TextFont, XBrushes.Black,
                new XRect(num, state.PageY, state.NumericWidth, state.RowHeight), XStringFormats.Center);
            num += state.NumericWidth;
            state.Graphics.DrawString(Data.EncodedStringTable.GetCachedString768(), state.TextFont, XBrushes.Black,
                new XRect(num, state.PageY, state.NumericWidth, state.RowHeight), XStringFormats.Center);
            num += state.NumericWidth;
            state.Graphics.DrawString(Data.EncodedStringTable.GetCachedString769(), state.TextFont, XBrushes.Black,
                new XRect(num, state.PageY, state.NumericWidth, state.RowHeight), XStringFormats.Center);
            // Advances PageY by the row height with no gap and no rule, unlike DrawHeaderRow. The
            // cast drops any fraction, so a RowHeight of 20.5 moves 20. Because state is passed by
            // ref, the caller sees the new PageY.
            state.PageY += (int)state.RowHeight;
        }
        /// <summary>
        /// Same layout as the ledger header: CodeWidth, NameWidth and TypeWidth are the first three
        /// widths, and NumericWidth is repeated for the last three. Only the first three titles
        /// differ.
        /// </summary>
        private static void DrawSummaryTableHeader(ref SummaryContext2 context)
        {
            // context is passed by ref so the PageY advance at the end reaches the caller; num
            // walks across the cells from PageX as in the ledger header.
            double num = context.PageX;
            XBrush brush = new XSolidBrush(XColors.LightGray);
            context.Graphics.DrawRectangle(brush, context.PageX, context.PageY, context.TableWidth, context.RowHeight);
            context.Graphics.DrawRectangle(context.Pen, context.PageX, context.PageY, context.TableWidth, context.RowHeight);
            context.Graphics.DrawString(Data.EncodedStringTable.GetCachedString770(), context.TextFont, XBrushes.Black,
                new XRect(num, context.PageY, context.CodeWidth, context.RowHeight), XStringFormats.Center);
            num += context.CodeWidth;
            context.Graphics.DrawString(Data.EncodedStringTable.GetCachedString380(), context.TextFont, XBrushes.Black,
                        new XRect(num, context.PageY, context.NameWidth, context.RowHeight), XStringFormats.Center);
            num += context.NameWidth;
            context.Graphics.DrawString(Data.EncodedStringTable.GetCachedString771(), context.TextFont, XBrushes.Black,
                        new XRect(num, context.PageY, context.TypeWidth, context.RowHeight), XStringFormats.Center);
            num += context.TypeWidth;
            // The last three titles reuse the strings the ledger header draws over its numeric
            // columns.
            context.Graphics.DrawString(Data.EncodedStringTable.GetCachedString767(), context.TextFont, XBrushes.Black,
                new XRect(num, context.PageY, context.NumericWidth, context.RowHeight), XStringFormats.Center);
            num += context.NumericWidth;
            context.Graphics.DrawString(Data.EncodedStringTable.GetCachedString768(), context.TextFont, XBrushes.Black,
                new XRect(num, context.PageY, context.NumericWidth, context.RowHeight), XStringFormats.Center);
            num += context.NumericWidth;
            context.Graphics.DrawString(Data.EncodedStringTable.GetCachedString769(), context.TextFont, XBrushes.Black,
                new XRect(num, context.PageY, context.NumericWidth, context.RowHeight), XStringFormats.Center);
            // Same integer advance as the ledger header; no gap or rule follows this row.
            context.PageY += (int)context.RowHeight;
        }

        /// <summary>
        /// Holds delegate fields typed like the instance methods below, and one shared Instance on
        /// which those methods are called. Many methods are copies: every IsDefaultAddress method
        /// returns the address's DefaultAddress flag, every FormatAddress method builds the same
        /// text, and every HasPhoneNumber method negates DbOperations.IsBlank on the phone number.
        /// Changing one of these behaviors therefore means changing each copy.
        /// </summary>
        [Serializable]
        private sealed class AddressPredicates
        {
            /// <summary>
            /// These static fields start null, and no code in this class assigns them.
            /// </summary>
            public static Func<TransactionDetails, bool> HasWorkDetail;
            public static Func<Address, bool> IsDefaultAddressA;
            public static Func<Address, bool> IsDefaultAddressB;
            public static Func<Address, string> AddressLineA;
            public static Func<Contacts, bool> HasPhoneNumberA;
            public static Func<Address, bool> IsDefaultAddressC;
            public static Func<Address, bool> IsDefaultAddressD;
            public static Func<Address, bool> IsDefaultAddressE;
            public static Func<Address, bool> IsDefaultAddressF;
            public static Func<Transactions, string> TransactionsIdValue;
            public static Func<Transactions, string> DocIdValue;
            public static Func<IGrouping<double, TransactionDetails>, bool> HasPositiveRateGroup;
            public static Func<TransactionDetails, double> LineTotal;
            public static Func<AdjustmentTaxAllocation, double> TaxRateValue;
            public static Func<AdjustmentTaxAllocation, double> AllocatedAmountValue;
            public static Func<Address, bool> IsDefaultAddressG;
            public static Func<Address, bool> IsDefaultAddressH;
            public static Func<Address, string> AddressLineB;
            public static Func<Contacts, bool> HasPhoneNumberB;
            public static Func<Address, bool> IsDefaultAddressI;
            public static Func<Address, bool> IsDefaultAddressJ;
            public static Func<Address, bool> IsDefaultAddressK;
            public static Func<Address, bool> IsDefaultAddressL;
            public static Func<Address, bool> IsDefaultAddressM;
            public static Func<Address, bool> IsDefaultAddressN;
            public static Func<Address, string> AddressLineC;
            public static Func<Contacts, bool> HasPhoneNumberC;
            public static Func<Address, bool> IsDefaultAddressO;
            public static Func<Address, bool> IsDefaultAddressP;
            public static Func<Address, bool> IsDefaultAddressQ;
            public static Func<Address, bool> IsDefaultAddressR;
            public static Func<Address, bool> IsDefaultAddressS;
            public static Func<Address, bool> IsDefaultAddressT;
            public static Func<Address, string> AddressLineD;
            public static Func<string, bool> IsNotNullText;
            public static Func<Address, bool> IsDefaultAddressU;
            public static Func<Address, bool> IsDefaultAddressV;
            public static Func<Address, string> AddressLineE;
            public static Func<Address, bool> IsDefaultAddressW;
            public static Func<Address, bool> IsDefaultAddressX;
            public static Func<Contacts, bool> HasPhoneNumberD;
            public static Func<Contacts, bool> HasPhoneNumberE;
            /// <summary>
            /// Created once, when the class is first used, and shared by every caller of the
            /// instance methods.
            /// </summary>
            public static readonly AddressPredicates Instance = new AddressPredicates();

            /// <summary>
            /// True exactly when the detail's Work reference is set.
            /// </summary>
            internal bool HasWork(TransactionDetails detail)
            {
                return detail.Work != null;
            }
            internal bool IsDefaultAddressY(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressZ(Address address)
            {
                return address.DefaultAddress;
            }
            /// <summary>
            /// Joins street, city, state and zip code with separators from the string table, using
            /// one separator between the first three parts and another before the zip code. A null
            /// part becomes empty text under string interpolation, so the separators still appear.
            /// </summary>
            internal string FormatAddressA(Address address)
            {
                return $"{address.Address_}{Data.EncodedStringTable.GetCachedString757()}{address.City}{Data.EncodedStringTable.GetCachedString757()}{address.State}{Data.EncodedStringTable.GetCachedString341()}{address.ZipCode}";
            }
            /// <summary>
            /// What counts as a present phone number is decided entirely by DbOperations.IsBlank.
            /// </summary>
            internal bool HasPhoneNumberF(Contacts contact)
            {
                return !DbOperations.IsBlank(contact.PhoneNumber);
            }
            internal bool IsDefaultAddressAA(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAB(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAC(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAD(Address address)
            {
                return address.DefaultAddress;
            }
            internal string TransactionsIdOf(Transactions transaction)
            {
                return transaction.TransactionsId;
            }
            internal string DocIdOf(Transactions transaction)
            {
                return transaction.DocId;
            }
            /// <summary>
            /// Keeps only groups whose double key is strictly above zero; groups keyed 0 or
            /// negative are dropped.
            /// </summary>
            internal bool HasPositiveRate(IGrouping<double, TransactionDetails> group)
            {
                return group.Key > 0.0;
            }
            /// <summary>
            /// Rate times quantity, reduced by Discount read as a percentage. Example: rate 50,
            /// quantity 3 and discount 10 give 150 * 0.9 = 135. A discount of 100 gives 0, and a
            /// discount above 100 gives a negative amount.
            /// </summary>
            internal double ComputeNetAmount(TransactionDetails detail)
            {
                return detail.Rate * detail.Quantity * (1.0 - detail.Discount / 100.0);
            }
            internal double TaxRateOf(AdjustmentTaxAllocation allocation)
            {
                return allocation.TaxRate;
            }
            internal double AllocatedAmountOf(AdjustmentTaxAllocation allocation)
            {
                return allocation.AllocatedAmount;
            }
            internal bool IsDefaultAddressAE(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAF(Address address)
            {
                return address.DefaultAddress;
            }
            internal string FormatAddressB(Address address)
            {
                return $"{address.Address_}{Data.EncodedStringTable.GetCachedString757()}{address.City}{Data.EncodedStringTable.GetCachedString757()}{address.State}{Data.EncodedStringTable.GetCachedString341()}{address.ZipCode}";
            }
            internal bool HasPhoneNumberG(Contacts contact)
            {
                return !DbOperations.IsBlank(contact.PhoneNumber);
            }
            internal bool IsDefaultAddressAG(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAH(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAI(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAJ(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAK(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAL(Address address)
            {
                return address.DefaultAddress;
            }
            internal string FormatAddressC(Address address)
            {
                return $"{address.Address_}{Data.EncodedStringTable.GetCachedString757()}{address.City}{Data.EncodedStringTable.GetCachedString757()}{address.State}{Data.EncodedStringTable.GetCachedString341()}{address.ZipCode}";
            }
            internal bool HasPhoneNumberH(Contacts contact)
            {
                return !DbOperations.IsBlank(contact.PhoneNumber);
            }
            internal bool IsDefaultAddressAM(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAN(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAO(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAP(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAQ(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAR(Address address)
            {
                return address.DefaultAddress;
            }
            internal string FormatAddressD(Address address)
            {
                return $"{address.Address_}{Data.EncodedStringTable.GetCachedString757()}{address.City}{Data.EncodedStringTable.GetCachedString757()}{address.State}{Data.EncodedStringTable.GetCachedString341()}{address.ZipCode}";
            }
            /// <summary>
            /// Only null fails; an empty string passes, unlike the IsBlank test the phone methods
            /// use.
            /// </summary>
            internal bool IsNotNull(string value)
            {
                return value != null;
            }
            internal bool IsDefaultAddressAS(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAT(Address address)
            {
                return address.DefaultAddress;
            }
            internal string FormatAddressE(Address address)
            {
                return $"{address.Address_}{Data.EncodedStringTable.GetCachedString757()}{address.City}{Data.EncodedStringTable.GetCachedString757()}{address.State}{Data.EncodedStringTable.GetCachedString341()}{address.ZipCode}";
            }
            internal bool IsDefaultAddressAU(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool IsDefaultAddressAV(Address address)
            {
                return address.DefaultAddress;
            }
            internal bool HasPhoneNumberI(Contacts contact)
            {
                return !DbOperations.IsBlank(contact.PhoneNumber);
            }
            internal bool HasPhoneNumberJ(Contacts contact)
            {
                return !DbOperations.IsBlank(contact.PhoneNumber);
            }
        }

        /// <summary>
        /// PathContext and the three classes after it each carry a single Transactions field and no
        /// behavior; TransactionIdContext carries only a DocId string.
        /// </summary>
        private sealed class PathContext
        {
            public Transactions Transaction;
        }

        private sealed class ProviderFilterContext
        {
            public Transactions Transaction;
        }

        private sealed class ReceiverFilterContext
        {
            public Transactions Transaction;
        }

        private sealed class ProviderLookupContext
        {
            public Transactions Transaction;
        }

        private sealed class TransactionIdContext
        {
            public string DocId;
        }

        /// <summary>
        /// Carries the drawing surface, position, pen, fonts and column flags used by its drawing
        /// methods. DrawSummaryRow moves Top down after drawing. The drawer factories hand this
        /// object to their blocks as Canvas, so those blocks work from the same fields.
        /// </summary>
        private sealed class ReportContext
        {
            public Transactions CurrentTransaction;
            public XGraphics Graphics;
            public int Left;
            public int Top;
            public XPen BorderPen;
            public XFont HeaderFont;
            public DocTypes DocType;
            /// <summary>
            /// Drives DrawDetailRow: above 5 it narrows the description and switches to a 7-point
            /// font. It also divides the narrow-column width, so it has to match the number of
            /// columns the flags turn on.
            /// </summary>
            public int ColumnCount;
            /// <summary>
            /// When false, DrawDetailRow gives the amount column zero width and skips its title.
            /// </summary>
            public bool ShowAmountColumn;
            public bool ShowPreRefDocColumn;
            public bool ShowWorkNoColumn;
            public bool HideRateColumn;
            /// <summary>
            /// Checked in the order invoice, credit, debit when choosing the quantity title;
            /// IsDebitType also changes the rate title.
            /// </summary>
            public bool IsInvoiceType;
            public bool IsCreditType;
            public bool IsDebitType;
            public XFont SecondaryFont;

            /// <summary>
            /// Draws a gray five-title row at Left, Top, reading widths from layout under the names
            /// it has. layout.Left is the shaded box's width and layout.Top its height. Right,
            /// Bottom, ColumnWidth, RowHeight and TotalWidth are the five column widths from left
            /// to right. The titles fill the box only if those five add up to layout.Left. Top then
            /// moves down by layout.Top, truncated to an int, with no gap or rule.
            /// </summary>
            internal void DrawSummaryRow(ref TableLayout layout)
            {
                Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), Left, Top, layout.Left, layout.Top);
                Graphics.DrawRectangle(BorderPen, Left, Top, layout.Left, layout.Top);
                double num = Left;
                Graphics.DrawString(Data.EncodedStringTable.GetCachedString709(), HeaderFont, XBrushes.Black,
                    new XRect(num, Top, layout.Right, layout.Top), XStringFormats.Center);
                num += layout.Right;
                Graphics.DrawString(Data.EncodedStringTable.GetCachedString906(), HeaderFont, XBrushes.Black,
                    new XRect(num, Top, layout.Bottom, layout.Top), XStringFormats.Center);
                num += layout.Bottom;
                Graphics.DrawString(Data.EncodedStringTable.GetString1064(), HeaderFont, XBrushes.Black,
                    new XRect(num, Top, layout.ColumnWidth, layout.Top), XStringFormats.Center);
                num += layout.ColumnWidth;
                Graphics.DrawString(Data.EncodedStringTable.GetCachedString760(), HeaderFont, XBrushes.Black,
                    new XRect(num, Top, layout.RowHeight, layout.Top), XStringFormats.Center);
                num += layout.RowHeight;
                Graphics.DrawString(Data.EncodedStringTable.GetCachedString764(), HeaderFont, XBrushes.Black,
                    new XRect(num, Top, layout.TotalWidth, layout.Top), XStringFormats.Center);
                Top += (int)layout.Top;
            }

            /// <summary>
            /// Returns 0 for document types that are not taxed. Otherwise a positive rate on the
            /// detail wins, and failing that the first tax category reached through Stock, then
            /// Work, then Service. Example: TaxRate 0, no Stock, and a Work category at 5 give 5.
            /// The ?? chain skips only nulls, so a Stock category with rate 0 returns 0 even when
            /// Work has a rate. A negative rate on the detail also falls through to the lookups.
            /// </summary>
            internal double ResolveTaxRate(TransactionDetails detail)
            {
                if (!DocType.IsTaxed)
                {
                    return 0.0;
                }
                if (detail.TaxRate > 0.0)
                {
                    return detail.TaxRate;
                }
                return detail.Stock?.TaxCategory?.TaxRate
                    ?? detail.Work?.TaxCategory?.TaxRate
                    ?? detail.Service?.TaxCategory?.TaxRate
                    ?? 0.0;
            }

            /// <summary>
            /// Draws a gray title row whose columns follow the flags: a fixed serial column, an
            /// optional column, one always drawn, another optional one, the description, the column
            /// whose title HideRateColumn swaps, the quantity column titled by document kind, the
            /// optional rate column and the optional amount. Like DrawHeaderRow, it leaves y 22
            /// points lower with a rule at the new y.
            /// </summary>
            internal void DrawDetailRow(XGraphics gfx, XFont font, int x, ref int y, PdfPage page)
            {
                double width = page.Width - 2 * x;
                // More than five columns shrink the description from half to 32 percent of the
                // width. Example: width 515, ColumnCount 5 and no amount column give description
                // 257.5, remaining 257.5 and narrow columns of (257.5 - 22) / 4 = 58.875.
                double descriptionWidth = width * (ColumnCount > 5 ? 0.32 : 0.5);
                // When ShowAmountColumn is off the amount column takes no width, and its share goes
                // to the narrow columns.
                double amountWidth = ShowAmountColumn ? (width - descriptionWidth) / 6.0 * 1.3 : 0.0;
                double remaining = width - descriptionWidth - amountWidth;
                // The serial column stays 22 points whatever the page width, and it is taken out
                // before the narrow columns are sized.
                double serialWidth = 22.0;
                // ColumnCount must be above 1, because at 1 the double division gives an infinite
                // width. The narrow columns actually drawn below must number ColumnCount - 1, or
                // the row stops short of or runs past the right border. Example: width 515,
                // ColumnCount 6, ShowAmountColumn on gives description 164.8, amount 75.88,
                // remaining 274.32 and column (274.32 - 22) / 5 = 50.46.
                double columnWidth = (remaining - serialWidth) / (ColumnCount - 1);
                double rowHeight = 20.0;
                // Above five columns, titles switch to 7-point bold in the same family. font is
                // then reassigned so that the description and amount titles, which draw with font,
                // match the rest.
                XFont rowFont = ColumnCount > 5 ? new XFont(font.FontFamily.Name, 7.0, XFontStyleEx.Bold) : font;
                font = rowFont;
                XBrush brush = new XSolidBrush(XColors.LightGray);
                var pen = new XPen(XColors.Black, 0.5);
                gfx.DrawRectangle(brush, x, y, width, rowHeight);
                gfx.DrawRectangle(pen, x, y, width, rowHeight);
                double left = x;
                gfx.DrawString(Data.EncodedStringTable.GetString1065(), rowFont, XBrushes.Black,
                    new XRect(left, y, serialWidth, rowHeight), XStringFormats.Center);
                left += serialWidth;
                if (ShowPreRefDocColumn)
                {
                    gfx.DrawString(Data.EncodedStringTable.GetString1066(), rowFont, XBrushes.Black,
                        new XRect(left, y, columnWidth, rowHeight), XStringFormats.Center);
                    left += columnWidth;
                }
                gfx.DrawString(Data.EncodedStringTable.GetCachedString759(), rowFont, XBrushes.Black,
                    new XRect(left, y, columnWidth, rowHeight), XStringFormats.Center);
                left += columnWidth;
                if (ShowWorkNoColumn)
                {
                    gfx.DrawString(Data.EncodedStringTable.GetString1067(), rowFont, XBrushes.Black,
                        new XRect(left, y, columnWidth, rowHeight), XStringFormats.Center);
                    left += columnWidth;
                }
                gfx.DrawString(Data.EncodedStringTable.GetCachedString760(), font, XBrushes.Black,
                    new XRect(left, y, descriptionWidth, rowHeight), XStringFormats.Center);
                left += descriptionWidth;
                // HideRateColumn both swaps this column's title and removes the rate column at the
                // if below, so the two must change together.
                gfx.DrawString(HideRateColumn ? Data.EncodedStringTable.GetString1068() : Data.EncodedStringTable.GetCachedString761(), rowFont, XBrushes.Black,
                    new XRect(left, y, columnWidth, rowHeight), XStringFormats.Center);
                left += columnWidth;
                // Invoice is checked first, then credit, then debit, so when more than one flag is
                // set the earliest decides the title; with none set, the plain title is used.
                string quantityTitle = IsInvoiceType ? Data.EncodedStringTable.GetString1071()
                    : IsCreditType ? Data.EncodedStringTable.GetString1070()
                    : IsDebitType ? Data.EncodedStringTable.GetString1069()
                    : Data.EncodedStringTable.GetCachedString762();
                gfx.DrawString(quantityTitle, rowFont, XBrushes.Black,
                    new XRect(left, y, columnWidth, rowHeight), XStringFormats.Center);
                left += columnWidth;
                if (!HideRateColumn)
                {
                    gfx.DrawString(IsDebitType ? Data.EncodedStringTable.GetCachedString910() : Data.EncodedStringTable.GetCachedString763(), rowFont, XBrushes.Black,
                        new XRect(left, y, columnWidth, rowHeight), XStringFormats.Center);
                    left += columnWidth;
                }
                // Drawn last at the running left edge; its amountWidth was already taken out of
                // the space shared by the narrow columns.
                if (ShowAmountColumn)
                {
                    gfx.DrawString(Data.EncodedStringTable.GetCachedString764(), font, XBrushes.Black,
                        new XRect(left, y, amountWidth, rowHeight), XStringFormats.Center);
                }
                y += (int)rowHeight + 2;
                gfx.DrawLine(XPens.Black, x, y, page.Width - x, y);
            }

            /// <summary>
            /// Builds a new BankDetailsBlock tied to this context, placed at x, y with a 170 by 15
            /// box, and returns its DrawBankDetails as a delegate. The delegate keeps the block
            /// alive, so repeated calls through one delegate share that block, while each call to
            /// this method makes a fresh one.
            /// </summary>
            internal Func<string, int> CreateBankDetailsDrawer(int x, int y)
            {
                BankDetailsBlock block = new BankDetailsBlock();
                block.Canvas = this;
                block.X = x;
                block.Y = y;
                block.Height = 15;
                block.Width = 170;
                return new Func<string, int>(block.DrawBankDetails);
            }

            /// <summary>
            /// Returns a parameterless delegate over a fresh SummaryHeaderBlock, which reaches this
            /// context's fields through Canvas.
            /// </summary>
            internal Func<int> CreateSummaryHeaderDrawer(int x, int y)
            {
                // Same setup as CreateBankDetailsDrawer, 170 by 15 at x, y, but bound to the
                // summary header drawing.
                SummaryHeaderBlock block = new SummaryHeaderBlock();
                block.Canvas = this;
                block.X = x;
                block.Y = y;
                block.Height = 15;
                block.Width = 170;
                return new Func<int>(block.DrawSummaryHeader);
            }
        }

        private sealed partial class SummaryContext
        {
            /// <summary>
            /// A label width, a column width and a row height, plus the font for text, laid out
            /// against the ReportContext held in Canvas.
            /// </summary>
            public double LabelWidth;
            public double ColumnWidth;
            public double RowHeight;
            public XFont TextFont;
            public bool SplitTaxEvenly;
            public ReportContext Canvas;
        }
    }
}
