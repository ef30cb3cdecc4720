/*
 * Helpers that read the shared database context to find the own firm, a transaction's counterparty
 * and a party's address, phone and tax number, and that draw PDF table headers and wrap text with
 * PdfSharp. Some private methods only forward to these helpers under the names the renderers use.
 * Others pack their arguments into a context or state object, call its drawing or summing method,
 * and copy the advanced y back through ref. The constructor sets up the font resolver before any
 * font is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Migrations {
    public partial class DocumentPathBuilder
    {
        /// <summary>
        /// Returns the other party of a transaction. The counterparty is the receiver when the
        /// provider's entity has a Main category, and the provider otherwise.
        /// </summary>
        private string GetCounterpartyId(BelbeRex._0.DB.DbModel.Transactions transaction)
        {
            // If no entity matches ProviderId, or it has no category, the null result compares
            // unequal to Main, so the provider id is returned.
            var providerIsOwnFirm = DbOperations.SharedContext.TransactionEntity.Include(t_ => t_.TransactionCategory)
                .FirstOrDefault(t_ => t_.TransEntityId == transaction.ProviderId)?.TransactionCategory?.TransactionType == BelbeRex._0.DB.DbModel.TransactionEntityType.Main;
            return providerIsOwnFirm ? transaction.ReceiverId : transaction.ProviderId;
        }
        /// <summary>
        /// Takes the first entity whose category is Main and returns its firm, with addresses and
        /// contacts loaded. It returns null when no such entity exists or that entity has no firm.
        /// </summary>
        private BelbeRex._0.DB.DbModel.Firm? GetOwnFirm()
        {
            return DbOperations.SharedContext.TransactionEntity
                .Include(t_ => t_.TransactionCategory)
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Addresses)
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Contacts)
                .FirstOrDefault(t_ =>
                    t_.TransactionCategory != null && t_.TransactionCategory.TransactionType == BelbeRex._0.DB.DbModel.TransactionEntityType.Main)?.TransEntityByFirm;
        }
        /// <summary>
        /// Looks up a party by entity id and returns its address text, phone and tax number.
        /// </summary>
        private (string address, string? phoneNo, string? taxNumber) GetCompanyDetails(string id)
        {
            var entity = DbOperations.SharedContext.TransactionEntity
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Addresses)
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Contacts)
                .Include(t_ => t_.TransEntityByPerson)
                .ThenInclude(f_ => f_!.Addresses)
                .Include(t_ => t_.TransEntityByPerson)
                .ThenInclude(f_ => f_!.Contacts)
                .FirstOrDefault(t_ => t_.TransEntityId == id);
            // An unknown id gives an empty address, an empty phone and a null tax number.
            if (entity == null)
            {
                return (string.Empty, string.Empty, null);
            }

            // Firm addresses come before person addresses. Within each, the default address is
            // preferred, and otherwise the first address is used.
            var address = entity.TransEntityByFirm?.Addresses?.FirstOrDefault(a_ => a_.DefaultAddress)
                          ?? entity.TransEntityByFirm?.Addresses?.FirstOrDefault()
                          ?? entity.TransEntityByPerson?.Addresses?.FirstOrDefault(a_ => a_.DefaultAddress)
                          ?? entity.TransEntityByPerson?.Addresses?.FirstOrDefault();
            // The four address fields are joined by two spaces each, so an empty field leaves four
            // spaces between its neighbours.
            var addressText = address == null ? "" : $"{address.Address_}  {address.City}  {address.State}  {address.ZipCode}";
            // The first contact is used. When none exists the phone becomes an empty string, not
            // null.
            var phoneNo = entity.TransEntityByFirm?.Contacts?.FirstOrDefault()?.PhoneNumber
                          ?? entity.TransEntityByPerson?.Contacts?.FirstOrDefault()?.PhoneNumber
                          ?? "";

            // Only a firm carries a tax number here, so a person-only entity returns null.
            var taxNo = entity.TransEntityByFirm?.TaxNo;
            return (addressText, phoneNo: phoneNo, taxNumber: taxNo);
        }
        /// <summary>
        /// Greedy word wrap: each word is added to the current line while the measured width stays
        /// within maxWidth, and otherwise the line is closed and the word starts a new one. For
        /// example, with a width that fits "aa bb" but not "aa bb cc", the text "aa bb cc" gives
        /// ["aa bb", "cc"].
        /// </summary>
        private List<string> SplitTextIntoLines(string text, PdfSharp.Drawing.XFont font, PdfSharp.Drawing.XGraphics gfx, double maxWidth)
        {
            var lines = new List<string>();

            // Split text by spaces
            string[] originalLines = text.Split(' ');
            // A word wider than maxWidth is not broken. It is placed alone on its own line.
            string line = "";

            // Splitting on single spaces means two spaces in a row yield an empty word, which adds
            // an extra space to the line.
            foreach (var word in originalLines)
            {
                // Check width of line + next word
                string testLine = string.IsNullOrEmpty(line) ? word : line + " " + word;
                if (gfx.MeasureString(testLine, font).Width <= maxWidth)
                {
                    line = testLine;
                }
                else
                {
                    // If the very first word is already too wide, the line is still empty here, so
                    // an empty string is added before that word.
                    lines.Add(line);
                    line = word;
                }
            }

            // Add the last remaining line
            if (!string.IsNullOrEmpty(line))
            {
                lines.Add(line);
            }

            // Empty text returns an empty list, because the only word is empty and the trailing
            // line is skipped.
            return lines;
        }


        /// <summary>
        /// The font resolver is set up here, before ReportFont or any other font construction runs
        /// in this class.
        /// </summary>
        public DocumentPathBuilder()
        {
            BelbeRex._0.Shared.FontService.EnsureFontResolver();
        }

        // The names the renderers call, forwarded to the helpers that do the work.
        private List<string> WrapText(string text, PdfSharp.Drawing.XFont font, PdfSharp.Drawing.XGraphics gfx, double maxWidth) => SplitTextIntoLines(text, font, gfx, maxWidth);
        private List<string> wrapperFunction(string text, PdfSharp.Drawing.XFont font, PdfSharp.Drawing.XGraphics gfx, double maxWidth) => SplitTextIntoLines(text, font, gfx, maxWidth);
        /// <summary>
        /// Both header names forward to the same DrawHeaderRow, so they draw identical rows.
        /// </summary>
        private static void DrawTableHeaders(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XFont font, int margin, ref int y, PdfSharp.Pdf.PdfPage page) => DrawHeaderRow(gfx, font, margin, ref y, page);
        private static void TrTabelHeader(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XFont font, int margin, ref int y, PdfSharp.Pdf.PdfPage page) => DrawHeaderRow(gfx, font, margin, ref y, page);
        private BelbeRex._0.DB.DbModel.Firm? GetFirmInfo() => GetOwnFirm();
        private (string address, string? phoneNo, string? taxNumber) GetEntityInfo(string id) => GetCompanyDetails(id);

        /// <summary>
        /// Every report font shares the default family and differs only in size and style.
        /// </summary>
        private static PdfSharp.Drawing.XFont ReportFont(double size, PdfSharp.Drawing.XFontStyleEx style) => new(BelbeRex._0.Shared.FontService.DefaultFontFamilyName, size, style);

        /// <summary>
        /// Builds a one-time InvoiceDrawContext with a 1-point black pen, an 8-point bold font and
        /// 15-unit rows, and returns the drawer that CreateSummaryDrawer makes for position x, y.
        /// </summary>
        private Func<int> SigOnLineRight(PdfSharp.Drawing.XGraphics gfx, int x, int y) =>
            new InvoiceDrawContext { Graphics = gfx, Pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1), TextFont = ReportFont(8, PdfSharp.Drawing.XFontStyleEx.Bold), RowHeight = 15 }.CreateSummaryDrawer(x, y);

        /// <summary>
        /// Same setup as SigOnLineRight but with a regular font. The returned function takes a
        /// string.
        /// </summary>
        private Func<string, int> CreateBankDetailsDrawer(PdfSharp.Drawing.XGraphics gfx, int x, int y) =>
            new InvoiceDrawContext { Graphics = gfx, Pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1), TextFont = ReportFont(8, PdfSharp.Drawing.XFontStyleEx.Regular), RowHeight = 15 }.CreateBankDetailDrawer(x, y);

        /// <summary>
        /// Rows are grouped by a double key. The split flag only sets SplitTaxEvenly for the
        /// summing context.
        /// </summary>
        private (double, double, double, double) SummarizeItemTax(IGrouping<double, BelbeRex._0.DB.DbModel.TransactionDetails> group, bool split) =>
            new SummaryContext { SplitTaxEvenly = split }.SummarizeItemTax(group);

        private (double, double, double, double) SummarizeAdjustmentTax(IGrouping<double, BelbeRex._0.DB.DbModel.AdjustmentTaxAllocation> group, bool split) =>
            new SummaryContext { SplitTaxEvenly = split }.SummarizeAdjustmentTax(group);

        /// <summary>
        /// Packs the layout values and a ReportContext around gfx and pen into a SummaryContext and
        /// returns whatever its DrawTable returns.
        /// </summary>
        private double DrawTable(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XPen pen, PdfSharp.Drawing.XFont font, double labelWidth, double columnWidth, double rowHeight,
            string label, List<(double, double, double, double)> rows, string title, string fourthColumnTitle, double x, double y) =>
            new SummaryContext { LabelWidth = labelWidth, ColumnWidth = columnWidth, RowHeight = rowHeight, TextFont = font, Canvas = new ReportContext { Graphics = gfx, BorderPen = pen } }
                .DrawTable(label, rows, title, fourthColumnTitle, x, y);

        /// <summary>
        /// Wraps gfx in a fresh LedgerDrawState for the state-based overload. Nothing is written
        /// back through the ref gfx.
        /// </summary>
        private double DrawWrappedText(string text, PdfSharp.Drawing.XFont font, double x, double y, double width, ref PdfSharp.Drawing.XGraphics gfx)
        {
            var state = new LedgerDrawState { Graphics = gfx };
            return DrawWrappedText(text, font, x, y, width, ref state);
        }

        /// <summary>
        /// Builds the ledger state with a 9-point bold font and a 1-point pen. After drawing, only
        /// PageY is copied back to y. x is left unchanged.
        /// </summary>
        private void DrawLedgerTableHeader(PdfSharp.Drawing.XGraphics gfx, ref int x, ref int y, double width, double rowHeight, double dateWidth, double particularWidth, double folioWidth, double numericWidth)
        {
            var state = new LedgerDrawState { Graphics = gfx, PageX = x, PageY = y, TableWidth = width, RowHeight = rowHeight, Pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1),
                TextFont = ReportFont(9, PdfSharp.Drawing.XFontStyleEx.Bold), DateWidth = dateWidth, ParticularWidth = particularWidth, FolioWidth = folioWidth, NumericWidth = numericWidth };
            DrawLedgerTableHeader(ref state);
            y = state.PageY;
        }

        /// <summary>
        /// Same pattern as DrawLedgerTableHeader, using a SummaryContext2 and the summary header.
        /// Only y is updated.
        /// </summary>
        private static void DrawTbHeader(PdfSharp.Drawing.XGraphics gfx, ref int x, ref int y, double width, double rowHeight, double codeWidth, double nameWidth, double typeWidth, double numericWidth)
        {
            var context = new SummaryContext2 { Graphics = gfx, PageX = x, PageY = y, TableWidth = width, RowHeight = rowHeight, Pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1),
                TextFont = ReportFont(9, PdfSharp.Drawing.XFontStyleEx.Bold), CodeWidth = codeWidth, NameWidth = nameWidth, TypeWidth = typeWidth, NumericWidth = numericWidth };
            DrawSummaryTableHeader(ref context);
            y = context.PageY;
        }

        /// <summary>
        /// Header of the payment table: date, mode, reference, description and amount, in the
        /// widths the rows use, on a shaded band of headerHeight.
        /// </summary>
        private static void DrawPaymentTableHeader(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XFont font, int x, ref int y, double tableWidth, double headerHeight,
            double dateWidth, double modeWidth, double referenceWidth, double descriptionWidth, double amountWidth)
        {
            gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.LightGray, x, y, tableWidth, headerHeight);
            gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), x, y, tableWidth, headerHeight);
            double left = x;
            // left starts at x and grows by each column width, so captions line up only if the
            // five widths add up to tableWidth.
            foreach (var (caption, width) in new[] { ("Date", dateWidth), ("Mode", modeWidth), ("Reference", referenceWidth), ("Description", descriptionWidth), ("Amount", amountWidth) })
            {
                gfx.DrawString(caption, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(left, y, width, headerHeight), PdfSharp.Drawing.XStringFormats.Center);
                left += width;
            }
            // The height is truncated to an int, so a header height of 18.6 moves y down by 18.
            y += (int)headerHeight;
        }

        /// <summary>
        /// Draws a shaded, outlined header band of seven centred captions across the page between
        /// the margins, then a line under it.
        /// </summary>
        internal static void DrawItemsTableHeader(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XFont font, int margin, ref int y, PdfSharp.Pdf.PdfPage page)
        {
            // Layout: two narrow columns, the wide column, three narrow columns, then the last
            // column. Together the five narrow, one wide and one last column fill pageWidth
            // exactly.
            double pageWidth = page.Width - 2 * margin;
    double wideColumnWidth = pageWidth * 0.5; 
    // The last column is 1.3 times a sixth of the remaining half. For a 595-unit page with a
    // margin of 40: pageWidth is 515, wide is 257.5, last is about 55.79 and narrow is about
    // 40.34.
    double lastColumnWidth = (pageWidth - wideColumnWidth) / 6 * 1.3;
    double narrowColumnWidth = (pageWidth - wideColumnWidth - lastColumnWidth) / 5;
    double rowHeight = 20;

    PdfSharp.Drawing.XBrush headerBrush = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColors.LightGray);
    PdfSharp.Drawing.XPen pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5);

    // Draw background and border
    gfx.DrawRectangle(headerBrush, margin, y, pageWidth, rowHeight);
    gfx.DrawRectangle(pen, margin, y, pageWidth, rowHeight);

    // Draw column text
    gfx.DrawString("Paha", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin, y, narrowColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Gram", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + narrowColumnWidth, y, narrowColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Sázlejt", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 2 * narrowColumnWidth, y, wideColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Miqdar", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 2 * narrowColumnWidth + wideColumnWidth, y, narrowColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Kurs", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 3 * narrowColumnWidth + wideColumnWidth, y, narrowColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Faiz", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 4 * narrowColumnWidth + wideColumnWidth, y, narrowColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Əmin dür", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 5 * narrowColumnWidth + wideColumnWidth, y, lastColumnWidth, rowHeight), PdfSharp.Drawing.XStringFormats.Center);

    // y moves past the 20-unit band plus a 2-unit gap, and the closing line is drawn at that new
    // y.
    y += (int)rowHeight + 2;
    gfx.DrawLine(PdfSharp.Drawing.XPens.Black, margin, y, page.Width - margin, y); // closing line

        }
    }
}
