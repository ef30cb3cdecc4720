/*
 * Renders ledger and trial balance data into multi-page PDF documents with PdfSharp, saves each
 * one to disk and can open it afterwards. Both public report methods follow the same path. They
 * read firm details through GetFirmInfo and draw a header block. They then walk the rows, wrapping
 * the long name column and starting a new page with a fresh table header whenever the next row
 * would reach the footer band. Each page gets its footer from DrawPageFooter just before the next
 * page is added, and the last page gets it just before saving. The page and gfx variables are
 * replaced together at every break, so all later drawing must go through the current pair.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using BelbeRex._0.Shared;
using Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PdfSharp.Fonts;

namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        #region PDF Generation - Ledger
        /// <summary>
        /// Builds the ledger PDF and returns the path it was saved to; transactions are drawn in
        /// the order given and enumerated once. A non-empty entityId pulls the counterparty
        /// address, phone and tax number into the right-hand header box through GetEntityInfo.
        /// dateFrom and dateTo add a period line only when at least one of them is set. With
        /// openFile false the file is written but not launched.
        /// </summary>
        public string CreateLedgerReport(string accountName, IEnumerable<LedgerTransaction> transactions, string? entityId = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool openFile = true)
        {
            // Create a new PDF document
            var document = new PdfDocument();
            document.Info.Title = $"Ledger Report - {accountName}";
            var page = document.AddPage();
            // gfx draws only on the page it was created from, so it is recreated together with
            // page at every page break below.
            var gfx = XGraphics.FromPdfPage(page);
            
            // Load the standard fonts
            var titleFont = new XFont(FontService.DefaultFontFamilyName, 16, XFontStyleEx.Bold);
            var subtitleFont = new XFont(FontService.DefaultFontFamilyName, 12, XFontStyleEx.Bold);
            var boldFont = new XFont(FontService.DefaultFontFamilyName, 9, XFontStyleEx.Bold);
            var regularFont = new XFont(FontService.DefaultFontFamilyName, 8, XFontStyleEx.Regular);
            
            // Set up margins and coordinates
            int marginX = 30;
            // currentY is the running top edge of the next item to draw, in points from the top of
            // the page, and it starts at the same 30-point offset used as the side margin.
            int currentY = marginX;
            // footerHeight reserves a 20-point band above the bottom margin that table rows must
            // not enter; DrawPageFooter draws its text inside that band.
            int footerHeight = 20;
            // For a page 595 points wide this gives 595 - 60 = 535 points of usable width, and the
            // header boxes and all table columns below are fractions of it.
            double containerWidth = page.Width - 2 * marginX;
            
            // Get firm information
            var firm = GetFirmInfo();
            // The footer city comes from the first address that has a city; when the firm or its
            // address list is missing, firmCity stays null and the footer uses the
            // GetCachedString200 value.
            var firmCity = firm?.Addresses?.FirstOrDefault(a => !string.IsNullOrEmpty(a.City))?.City;
            var footerText = !string.IsNullOrEmpty(firmCity) ? $"{Constants.GeneratedByPrefix}{firmCity.ToUpper()}{Constants.GeneratedBySuffix}" : EncodedStringTable.GetCachedString200();
            // The first address with a non-empty street address is used, whichever entry it is, so
            // the city and street may come from different addresses.
            var firmName = firm?.FirmName ?? EncodedStringTable.GetCachedString200();
            // The first address with a non-empty street address is used, whichever entry it is, so the
            // city and street may come from different addresses.
            var firmAddress = firm?.Addresses?.Where(a => !string.IsNullOrEmpty(a.Address_))?.Select(a => a.Address_)?.FirstOrDefault() ?? EncodedStringTable.GetCachedString200();
            // Each firm field falls back to the same GetCachedString200 value, and the
            // IsNullOrEmpty checks further down decide whether that value is drawn as a line.
            var firmGSTIN = firm?.TaxNo ?? EncodedStringTable.GetCachedString200();
            
            // Set up styling and colors
            var darkPen = new XPen(XColors.Black, 1);
            
            // Report Header
            gfx.DrawString(Constants.LedgerReportTitle, titleFont, XBrushes.Black, 
                new XRect(marginX, currentY, containerWidth, 24), XStringFormats.TopCenter);
            // The title rect is 24 points high, so stepping 32 leaves an 8-point gap above the
            // header section.
            currentY += 32;
            
            // Header padding
            double padding = 7;
            
            // Box dimensions
            double boxGapWidth = 16; // Fixed width of the middle gap
            // With a 535-point container this leaves 535 - 16 = 519 points for the two boxes.
            double availableWidth = containerWidth - boxGapWidth; // Available width for the two companies
            // Each box is 519 / 2 = 259.5 points wide.
            double boxWidth = availableWidth / 2; // Equal width for both company boxes
            // After 7 points of padding on each side, 259.5 - 14 = 245.5 points remain for the
            // text inside each box.
            double innerBoxWidth = boxWidth - (2 * padding); // Inner content width for text
            
            // X-coordinates for boxes
            double fromBoxX = marginX;
            // The right box starts after the left box and the gap: 30 + 259.5 + 16 = 305.5.
            double toBoxX = fromBoxX + boxWidth + boxGapWidth;
            
            // Y-coordinate for headers and boxes
            double headerY = currentY;
            // Both columns start at the same y and advance on their own, so the taller column
            // decides the section height computed below.
            double fromBoxY = headerY + padding;
            double toBoxY = headerY + padding;
            
            // FROM box
            gfx.DrawString(Constants.FromTitle, regularFont, XBrushes.Gray, 
                new XRect(fromBoxX + padding, fromBoxY, innerBoxWidth, 12), XStringFormats.TopLeft);
            fromBoxY += 12;
            
            gfx.DrawString(firmName, subtitleFont, XBrushes.Black, 
                new XRect(fromBoxX + padding, fromBoxY, innerBoxWidth, 18), XStringFormats.TopLeft);
            // The 18-point name rect plus a 2-point gap gives the 20-point step; the name is drawn
            // without wrapping, so a long name is not split across lines.
            fromBoxY += 20;
            
            // Address and GSTIN for "From" box - with padding inside the box
            if (!string.IsNullOrEmpty(firmAddress))
            {
                // DrawWrappedText returns the y just below the last line it drew, and that value
                // becomes the next item's top, so the column grows with the number of wrapped
                // lines.
                fromBoxY = DrawWrappedText(firmAddress, regularFont, fromBoxX + padding, fromBoxY, innerBoxWidth, ref gfx);
            }
            
            if (!string.IsNullOrEmpty(firmGSTIN))
            {
                // The GSTIN line is placed directly under the address, or under the firm name when
                // the address value is empty.
                fromBoxY = DrawWrappedText(Constants.GstinPrefix + firmGSTIN, regularFont, fromBoxX + padding, fromBoxY, innerBoxWidth, ref gfx);
            }
            
            // TO box
            gfx.DrawString(Constants.ToTitle, regularFont, XBrushes.Gray, 
                new XRect(toBoxX + padding, toBoxY, innerBoxWidth, 12), XStringFormats.TopLeft);
            toBoxY += 12;
            
            // The account name in the right box is drawn in one 18-point rect, like the firm name
            // on the left, without wrapping.
            gfx.DrawString(accountName, subtitleFont, XBrushes.Black, 
                new XRect(toBoxX + padding, toBoxY, innerBoxWidth, 18), XStringFormats.TopLeft);
            toBoxY += 20;
            
            // Entity information
            if (!string.IsNullOrEmpty(entityId))
            {
                // The entity lookup runs only for a non-empty entityId; without one, the right box
                // holds just its label and the account name.
                var (address, phoneNo, taxNumber) = GetEntityInfo(entityId);
                
                // If there's an address
                if (!string.IsNullOrEmpty(address))
                {
                    toBoxY = DrawWrappedText(address, regularFont, toBoxX + padding, toBoxY, innerBoxWidth, ref gfx);
                }
                
                // Phone and tax number
                string contactInfo = string.Join(Constants.Empty, 
                    new[] { 
                        !string.IsNullOrEmpty(phoneNo) ? Constants.ContactPrefix + phoneNo : null, 
                        !string.IsNullOrEmpty(taxNumber) ? Constants.GstinPrefix + taxNumber : null 
                    }.Where(x => !string.IsNullOrEmpty(x)));
                
                // contactInfo joins the prefixed phone and the prefixed tax number, dropping
                // whichever is empty, with Constants.Empty as the separator. When both parts are
                // empty nothing is drawn and toBoxY does not move.
                if (!string.IsNullOrEmpty(contactInfo))
                {
                    toBoxY = DrawWrappedText(contactInfo, regularFont, toBoxX + padding, toBoxY, innerBoxWidth, ref gfx);
                }
            }
            
            // Calculate actual section height
            double sectionHeight = Math.Max(fromBoxY, toBoxY) - headerY + padding;
            
            // Draw borders for all sections
            var lightPen = new XPen(XColors.LightGray, 1);
            
            // Outer border
            gfx.DrawRectangle(lightPen, marginX, headerY, containerWidth, sectionHeight);
            
            // Inner divider line
            double dividerX = fromBoxX + boxWidth + boxGapWidth / 2;
            // The outer border and this divider are drawn after the text because sectionHeight is
            // known only once both columns are laid out. The height runs from headerY to the lower
            // column's end plus 7 points of padding. The divider sits in the middle of the
            // 16-point gap, at 30 + 259.5 + 8 = 297.5 for a 535-point container.
            gfx.DrawLine(lightPen, dividerX, headerY, dividerX, headerY + sectionHeight);
            
            // The cast drops the fractional part, because currentY is an int; 10 more points
            // separate the bordered block from what follows.
            currentY = (int)(headerY + sectionHeight) + 10; // Add extra padding after the header section
            
            // Date range for the report if provided
            if (dateFrom.HasValue || dateTo.HasValue)
            {
                // When only one bound is given, the missing side is filled with a constant rather
                // than a date.
                string rangeText = string.Format("{0} {1} to {2}", 
                    Constants.PeriodLabel,
                    dateFrom.HasValue ? dateFrom.Value.ToString(Constants.DateFormat) : Constants.All,
                    dateTo.HasValue ? dateTo.Value.ToString(Constants.DateFormat) : Constants.ReportDateFormat);
                gfx.DrawString(rangeText, regularFont, XBrushes.Black, 
                    new XRect(marginX, currentY, containerWidth, 14), XStringFormats.TopCenter);
                // The period line uses a 14-point rect; the 10 points added next apply whether or
                // not that line was drawn.
                currentY += 14;
            }
            
            // Add spacing after header info
            currentY += 10;

            // Table row height
            double rowHeight = 16;
            
            // Define table columns with percentage widths
            double dateColumnWidth = containerWidth * 0.12;
            double particularColumnWidth = containerWidth * 0.40;
            double folioColumnWidth = containerWidth * 0.12;
            // The three numeric columns share what is left after 12%, 40% and 12%, which is 36%
            // split three ways. Each is therefore also 12%, or 64.2 points of a 535-point
            // container.
            double numericColumnWidth = (containerWidth - dateColumnWidth - particularColumnWidth - folioColumnWidth) / 3;
            
            // Draw table header
            DrawLedgerTableHeader(gfx, ref marginX, ref currentY, containerWidth, rowHeight, dateColumnWidth, particularColumnWidth, folioColumnWidth, numericColumnWidth);
            
            // Draw table body
            double totalDebit = 0;
            // The running totals cover every transaction in the sequence, across all pages.
            double totalCredit = 0;
            // lastBalance receives the Amount of the first transaction only and keeps it for the
            // summary row; with no transactions it stays 0.
            double lastBalance = 0;
            bool first = true;
            // rowIndex is not reset at page breaks, so the stripe pattern carries on from one page
            // to the next.
            int rowIndex = 0;
            
            foreach (var tx in transactions)
            {
                // A null particular falls back to GetCachedString200.
                string particular = tx.Particular ?? EncodedStringTable.GetCachedString200();
                // The list starts with the unwrapped text, so a short entry is drawn as a single
                // line.
                List<string> wrappedLines = new() { particular };
                
                // Calculate cell heights for potential wrapping
                if (!string.IsNullOrEmpty(particular))
                {
                    // The comparison uses the column width minus 6 points, matching the 3-point
                    // inset on each side used when the lines are drawn.
                    var textWidth = gfx.MeasureString(particular, regularFont).Width;
                    if (textWidth > particularColumnWidth - 6)
                    {
                        // Split text by words
                        wrappedLines = WrapText(particular, regularFont, gfx, particularColumnWidth - 6);
                    }
                }
                
                // A row takes 16 points per wrapped line, and never less than 16 even if WrapText
                // returns no lines; three lines give 48 points.
                double lineHeight = Math.Max(rowHeight, wrappedLines.Count * rowHeight);
                
                // Check if we need a new page
                if (currentY > page.Height - marginX - lineHeight - footerHeight)
                {
                    // The check above moves a row to a new page when its top is past page.Height -
                    // 30 - lineHeight - 20. On an 842-point page, a single 16-point row moves once
                    // currentY exceeds 776. The footer is drawn on the finished page before it is
                    // replaced, and the table header is drawn again at the top of the new page.
                    DrawPageFooter(gfx, page, footerText, footerHeight, marginX);
                    page = document.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    // Resetting to the top margin lets the header helper start at the top of the
                    // fresh page.
                    currentY = marginX;
                    // Redraw the table header on the new page
                    DrawLedgerTableHeader(gfx, ref marginX, ref currentY, containerWidth, rowHeight, dateColumnWidth, particularColumnWidth, folioColumnWidth, numericColumnWidth);
                }
                
                // The totals include every transaction, even those whose debit or credit cell
                // shows the fallback string because the amount is not positive.
                totalDebit += tx.Debit;
                totalCredit += tx.Credit;
                
                if (first)
                {
                    lastBalance = tx.Amount;
                    first = false;
                }
                
                // Zebra striping - every other row gets a background
                if (rowIndex % 2 == 1)
                {
                    // Rows with an odd index, the second, fourth and so on, get a light gray fill
                    // covering the full lineHeight of wrapped rows. The fill is drawn before the
                    // cell text so the text lands on top of it.
                    gfx.DrawRectangle(new XSolidBrush(XColors.LightGray), 
                        marginX, currentY, containerWidth, lineHeight);
                }
                
                // Draw row cells
                double cellX = marginX;
                
                // Date cell
                gfx.DrawString(tx.Date.ToString(Constants.DateFormat), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, dateColumnWidth, lineHeight), XStringFormats.Center);
                // The date is centred vertically across the whole row, so in a wrapped row it sits
                // level with the middle line.
                cellX += dateColumnWidth;
                
                // Particular cell (one line per wrapped segment)
                double textY = currentY;
                // Each wrapped line gets its own 16-point slot starting at the row top, so the
                // slots fill exactly the lineHeight computed above.
                foreach (var line in wrappedLines)
                {
                    gfx.DrawString(line, regularFont, XBrushes.Black, 
                        new XRect(cellX + 3, textY, particularColumnWidth - 6, rowHeight), XStringFormats.CenterLeft);
                    textY += rowHeight;
                }
                cellX += particularColumnWidth;
                
                // Folio cell
                gfx.DrawString(tx.Folio ?? EncodedStringTable.GetCachedString200(), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, folioColumnWidth, lineHeight), XStringFormats.Center);
                cellX += folioColumnWidth;
                
                // Debit cell
                gfx.DrawString(tx.Debit > 0 ? tx.Debit.ToString(EncodedStringTable.GetCachedString331()) : EncodedStringTable.GetCachedString200(), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, numericColumnWidth - 3, lineHeight), XStringFormats.CenterRight);
                // The debit cell above, and the credit cell below, show the formatted amount only
                // when it is positive and the fallback string otherwise. Numeric cells end 3
                // points short of the column edge so right-aligned figures keep a gap from the
                // next column.
                cellX += numericColumnWidth;
                
                // Credit cell
                gfx.DrawString(tx.Credit > 0 ? tx.Credit.ToString(EncodedStringTable.GetCachedString331()) : EncodedStringTable.GetCachedString200(), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, numericColumnWidth - 3, lineHeight), XStringFormats.CenterRight);
                cellX += numericColumnWidth;
                
                // Amount cell
                gfx.DrawString(tx.Amount.ToString(EncodedStringTable.GetCachedString331()), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, numericColumnWidth - 3, lineHeight), XStringFormats.CenterRight);
                
                // The row height is truncated to an int when added; heights are multiples of 16,
                // so nothing is lost here.
                currentY += (int)lineHeight;
                rowIndex++;
            }
            
            // Draw a line below the table
            gfx.DrawLine(XPens.Black, marginX, currentY, marginX + containerWidth, currentY);
            
            // Add some space after the table
            currentY += 5;
            
            // Check if we need space for the summary
            if (currentY > page.Height - marginX - rowHeight - footerHeight)
            {
                // The summary needs one 16-point row. If it does not fit, the footer is drawn and
                // a new page is started, this time without a table header.
                DrawPageFooter(gfx, page, footerText, footerHeight, marginX);
                page = document.AddPage();
                gfx = XGraphics.FromPdfPage(page);
                currentY = marginX;
            }
            
            // Draw summary row
            double summaryX = marginX + dateColumnWidth + particularColumnWidth + folioColumnWidth;
            
            // Labels
            gfx.DrawString(Constants.Total, boldFont, XBrushes.Black, 
                new XRect(marginX, currentY, dateColumnWidth + particularColumnWidth + folioColumnWidth, rowHeight), XStringFormats.CenterRight);
            
            // Values
            gfx.DrawString(totalDebit.ToString(EncodedStringTable.GetCachedString331()), boldFont, XBrushes.Black, 
                new XRect(summaryX, currentY, numericColumnWidth - 3, rowHeight), XStringFormats.CenterRight);
            // Each total lines up under its own column by offsetting from summaryX, the left edge
            // of the first numeric column, in steps of numericColumnWidth.
            gfx.DrawString(totalCredit.ToString(EncodedStringTable.GetCachedString331()), boldFont, XBrushes.Black, 
                new XRect(summaryX + numericColumnWidth, currentY, numericColumnWidth - 3, rowHeight), XStringFormats.CenterRight);
            // The third summary value is the first transaction's Amount captured in the loop,
            // drawn under the Amount column.
            gfx.DrawString(lastBalance.ToString(EncodedStringTable.GetCachedString331()), boldFont, XBrushes.Black, 
                new XRect(summaryX + 2 * numericColumnWidth, currentY, numericColumnWidth - 3, rowHeight), XStringFormats.CenterRight);
            
            // Add footer to the last page
            DrawPageFooter(gfx, page, footerText, footerHeight, marginX);
            
            // Save the document
            string fullPath = BuildOutputPath(accountName);
            // The path from BuildOutputPath, built from the account name, is both where the
            // document is written and what the method returns.
            document.Save(fullPath);
            
            // Open the file if requested
            if (openFile)
            {
                // Quoting the path keeps a folder or file name that contains spaces as a single
                // argument for the launched program.
                Process.Start(Constants.OpenWithExplorer, "\"" + fullPath + "\"");
            }
            
            // The path is returned whether or not the file was opened, so callers can use it
            // afterwards.
            return fullPath;
        }

        /// <summary>
        /// Builds a path under the user's Documents folder, in the reports folder and its ledger
        /// subfolder. File names differ between calls only through the current time formatted with
        /// Constants.FileDateFormat.
        /// </summary>
        private string BuildOutputFilePath()
        {
            // Build the reports folder
            string folder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                Constants.ReportsFolder,
                Constants.LedgerReportsSubfolder
            );
            
            // CreateDirectory creates any missing levels and does nothing when the folder already
            // exists, so the document save always has a folder to write into.
            Directory.CreateDirectory(folder);
            
            // File name with timestamp
            string fileName = $"{Constants.LedgerReport}{DateTime.Now.ToString(Constants.FileDateFormat)}{Constants.PdfExtension}";
            // The name is made of the ledger report prefix, the timestamp and the PDF extension
            // joined with no separator.
            return Path.Combine(folder, fileName);
        }
        #endregion

        #region PDF Generation - Trial Balance
        /// <summary>
        /// Builds the trial balance PDF and returns its saved path. totalDebit, totalCredit and
        /// isBalanced are drawn as given by the caller and are not recomputed from rows.
        /// </summary>
        public string CreateTrialBalanceReport(IEnumerable<TrialBalanceRow> rows, double totalDebit, double totalCredit, bool isBalanced, bool openFile = true)
        {
            // Create a new PDF document
            var document = new PdfDocument();
            document.Info.Title = Constants.TrialBalanceReport;
            var page = document.AddPage();
            var gfx = XGraphics.FromPdfPage(page);
            
            // Load the fonts
            var largeBoldFont = new XFont(FontService.DefaultFontFamilyName, 14, XFontStyleEx.Bold);
            var titleFont = new XFont(FontService.DefaultFontFamilyName, 20, XFontStyleEx.Bold);
            var boldFont = new XFont(FontService.DefaultFontFamilyName, 9, XFontStyleEx.Bold);
            var regularFont = new XFont(FontService.DefaultFontFamilyName, 8, XFontStyleEx.Regular);
            
            // Set up margins and coordinates
            int marginX = 30;
            int currentY = marginX;
            int footerHeight = 20;
            
            // Get firm information
            var firm = GetFirmInfo();
            // Firm details are resolved as in the ledger report. The city comes from the first
            // address that has one, and the street address from the first address that has one.
            // Each falls back to GetCachedString200.
            var firmCity = firm?.Addresses?.FirstOrDefault(a => !string.IsNullOrEmpty(a.City))?.City;
            var footerText = !string.IsNullOrEmpty(firmCity) ? $"{Constants.GeneratedByPrefix}{firmCity.ToUpper()}{Constants.GeneratedBySuffix}" : EncodedStringTable.GetCachedString200();
            var firmName = firm?.FirmName ?? EncodedStringTable.GetCachedString200();
            var firmAddress = firm?.Addresses?.Where(a => !string.IsNullOrEmpty(a.Address_))?.Select(a => a.Address_)?.FirstOrDefault() ?? EncodedStringTable.GetCachedString200();
            var firmGSTIN = firm?.TaxNo ?? EncodedStringTable.GetCachedString200();
            
            // Header section
            gfx.DrawString(firmGSTIN, regularFont, XBrushes.Black, 
                new XRect(marginX, currentY, page.Width - 2 * marginX, 15), XStringFormats.TopCenter);
            currentY += 15;
            
            // Unlike the ledger's boxed header, the trial balance centres the GSTIN, firm name,
            // address, title and date line one under another across the full width.
            gfx.DrawString(firmName, titleFont, XBrushes.Black, 
                new XRect(marginX, currentY, page.Width - 2 * marginX, 25), XStringFormats.TopCenter);
            
            // The firm name rect is 25 points high; stepping 30 leaves 5 points before the address
            // line.
            currentY += 30;
            gfx.DrawString(firmAddress, regularFont, XBrushes.Black, 
                new XRect(marginX, currentY, page.Width - 2 * marginX, 15), XStringFormats.TopCenter);

            currentY += 25;

            gfx.DrawString(Constants.TrialBalanceReport, largeBoldFont, XBrushes.Black, 
                new XRect(marginX, currentY, page.Width - 2 * marginX, 20), XStringFormats.TopCenter);
            currentY += 20;
            
            // The period line shows the date at generation time, not a range derived from the
            // rows.
            gfx.DrawString($"{Constants.PeriodLabel}{DateTime.Now.ToString(Constants.DateFormat)}", regularFont, XBrushes.Black, 
                new XRect(marginX, currentY, page.Width - 2 * marginX, 14), XStringFormats.TopCenter);
            currentY += 30; // Extra space before table

            // Calculate table dimensions
            double containerWidth = page.Width - 2 * marginX;
            // rowHeight is also the unit for wrapped name lines, so a name that wraps to two lines
            // makes a 32-point row.
            const double rowHeight = 16;
            
            // Define table columns with percentage widths
            double codeColumnWidth = containerWidth * 0.1;    // 10% for Account Code
            double nameColumnWidth = containerWidth * 0.35;   // 35% for Account Name
            double typeColumnWidth = containerWidth * 0.2;    // 20% for Account Type
            // The first three columns take 10%, 35% and 20%, and the three numeric columns split
            // the remaining 35%, about 62.4 points each on a 535-point container.
            double numericColumnWidth = (containerWidth - codeColumnWidth - nameColumnWidth - typeColumnWidth) / 3; // Debit/Credit/Balance share the rest
            
            var headerPen = new XPen(XColors.Black, 1);
            
            // Draw the table header
            DrawTbHeader(gfx, ref marginX, ref currentY, containerWidth, rowHeight, codeColumnWidth, nameColumnWidth, typeColumnWidth, numericColumnWidth);
            
            // Draw table body
            int rowIndex = 0;
            // Rows are enumerated once, in the order given, and the running y and stripe index
            // carry across page breaks.
            foreach (var row in rows)
            {
                // A null name, code or type each falls back to GetCachedString200, so every cell
                // has a string to draw.
                string accountName = row.AccountName ?? EncodedStringTable.GetCachedString200();
                string accountCode = row.AccountCode ?? EncodedStringTable.GetCachedString200();
                string accountType = row.AccountType ?? EncodedStringTable.GetCachedString200();
                List<string> wrappedLines = new() { accountName };
                
                // Calculate cell heights for potential wrapping
                if (!string.IsNullOrEmpty(accountName))
                {
                    // As in the ledger, the width is compared against the name column minus the
                    // 3-point inset on each side.
                    var textWidth = gfx.MeasureString(accountName, regularFont).Width;
                    if (textWidth > nameColumnWidth - 6)
                    {
                        // Split text by words
                        wrappedLines = WrapText(accountName, regularFont, gfx, nameColumnWidth - 6);
                    }
                }
                
                // The row grows by 16 points for each wrapped name line, with a minimum of one
                // line.
                double lineHeight = Math.Max(rowHeight, wrappedLines.Count * rowHeight);
                
                // Check if we need a new page
                if (currentY > page.Height - marginX - lineHeight - footerHeight)
                {
                    // The same break rule as the ledger applies: the footer closes the page, a new
                    // page and its gfx replace the old pair, and the column header is drawn again
                    // at the top.
                    DrawPageFooter(gfx, page, footerText, footerHeight, marginX);
                    page = document.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    currentY = marginX;
                    // Redraw the table header on the new page
                    DrawTbHeader(gfx, ref marginX, ref currentY, containerWidth, rowHeight, codeColumnWidth, nameColumnWidth, typeColumnWidth, numericColumnWidth);
                }
                
                // Zebra striping - every other row gets a background
                if (rowIndex % 2 == 1)
                {
                    // The stripe covers the full row height, including all wrapped name lines.
                    gfx.DrawRectangle(new XSolidBrush(XColors.LightGray), 
                        marginX, currentY, containerWidth, lineHeight);
                }
                
                // Draw row cells
                double cellX = marginX;
                
                // Account Code cell
                gfx.DrawString(accountCode, regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, codeColumnWidth, lineHeight), XStringFormats.Center);
                // Code and type cells are centred across the whole row height, so they sit beside
                // the middle of a wrapped name.
                cellX += codeColumnWidth;
                
                // Account Name cell (one line per wrapped segment)
                double textY = currentY;
                // Each wrapped name line takes its own 16-point slot from the row top downwards.
                foreach (var line in wrappedLines)
                {
                    gfx.DrawString(line, regularFont, XBrushes.Black, 
                        new XRect(cellX + 3, textY, nameColumnWidth - 6, rowHeight), XStringFormats.CenterLeft);
                    textY += rowHeight;
                }
                cellX += nameColumnWidth;
                
                // Account Type cell
                gfx.DrawString(accountType, regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, typeColumnWidth, lineHeight), XStringFormats.Center);
                cellX += typeColumnWidth;
                
                // Debit cell
                gfx.DrawString(row.TotalDebit > 0 ? row.TotalDebit.ToString(EncodedStringTable.GetCachedString331()) : EncodedStringTable.GetCachedString200(), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, numericColumnWidth - 3, lineHeight), XStringFormats.CenterRight);
                cellX += numericColumnWidth;
                
                // Credit cell
                gfx.DrawString(row.TotalCredit > 0 ? row.TotalCredit.ToString(EncodedStringTable.GetCachedString331()) : EncodedStringTable.GetCachedString200(), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, numericColumnWidth - 3, lineHeight), XStringFormats.CenterRight);
                // The debit and credit cells show figures only when positive. The balance cell
                // next is always formatted, so a zero or negative balance still prints.
                cellX += numericColumnWidth;
                
                // Balance cell
                gfx.DrawString(row.Balance.ToString(EncodedStringTable.GetCachedString331()), regularFont, XBrushes.Black, 
                    new XRect(cellX, currentY, numericColumnWidth - 3, lineHeight), XStringFormats.CenterRight);
                
                // Truncation to int is exact here because every row height is a multiple of 16.
                currentY += (int)lineHeight;
                rowIndex++; // Increment for zebra striping
            }
            
            // Draw a line below the table
            gfx.DrawLine(XPens.Black, marginX, currentY, marginX + containerWidth, currentY);
            
            // Add some space after the table
            currentY += 5;
            
            // Check if we need space for the summary
            if (currentY > page.Height - marginX - rowHeight - footerHeight)
            {
                // Only one row's space is checked before the summary; a new page started here
                // carries no column header.
                DrawPageFooter(gfx, page, footerText, footerHeight, marginX);
                page = document.AddPage();
                gfx = XGraphics.FromPdfPage(page);
                currentY = marginX;
            }
            
            // Draw summary row
            double summaryX = marginX + codeColumnWidth + nameColumnWidth + typeColumnWidth;
            
            // Labels
            gfx.DrawString(Constants.Total, boldFont, XBrushes.Black, 
                new XRect(marginX, currentY, codeColumnWidth + nameColumnWidth + typeColumnWidth, rowHeight), XStringFormats.CenterRight);
            
            // Values
            gfx.DrawString(totalDebit.ToString(EncodedStringTable.GetCachedString331()), boldFont, XBrushes.Black, 
                new XRect(summaryX, currentY, numericColumnWidth - 3, rowHeight), XStringFormats.CenterRight);
            // Only debit and credit totals are drawn; the balance column stays empty in the
            // summary row.
            gfx.DrawString(totalCredit.ToString(EncodedStringTable.GetCachedString331()), boldFont, XBrushes.Black, 
                new XRect(summaryX + numericColumnWidth, currentY, numericColumnWidth - 3, rowHeight), XStringFormats.CenterRight);
            // The status line goes one row below the totals, right-aligned across the full width,
            // in dark green when isBalanced is true and dark red otherwise.
            currentY += (int)rowHeight;
            
            // Balance status
            gfx.DrawString(isBalanced ? Constants.BalancedMessage : Constants.NotBalancedMessage, boldFont, 
                isBalanced ? XBrushes.DarkGreen : XBrushes.DarkRed, 
                new XRect(marginX, currentY, containerWidth, rowHeight), XStringFormats.CenterRight);
            
            // Add footer to the last page
            DrawPageFooter(gfx, page, footerText, footerHeight, marginX);
            
            // Save the document
            string fullPath = BuildOutputFilePath();
            // This report takes its path from BuildOutputFilePath, which builds the name from the
            // timestamp alone and places it in the ledger reports subfolder.
            document.Save(fullPath);
            
            // Open the file if requested
            if (openFile)
            {
                // Quoting keeps paths containing spaces as one argument for the launched program.
                Process.Start(Constants.OpenWithExplorer, "\"" + fullPath + "\"");
            }
            
            return fullPath;
        }
        
        #endregion
        
        // Helper method to add footer text
        private void DrawPageFooter(XGraphics gfx, PdfPage page, string footerText, double footerHeight, double marginX)
        {
            // A 10-point bold font is created on each call, so every page's footer uses the same
            // style.
            var smallFont = new XFont(FontService.DefaultFontFamilyName, 10, XFontStyleEx.Bold);
            // y is the top of the footer band: page.Height - 30 - 20, so on an 842-point page the
            // band runs from 792 to 812. This is the same band the row page-break check keeps
            // clear.
            double y = page.Height - marginX - footerHeight;
            // The footer uses its own 20-point side insets rather than the body's 30-point margin,
            // so its text may be wider than the table.
            const double pageMargins = 20; // Left and right margins
            
            // The text is centred both ways inside the band, so an empty footer string simply
            // leaves the band blank.
            gfx.DrawString(footerText, smallFont, XBrushes.Black,
                new XRect(pageMargins, y, page.Width - 2 * pageMargins, footerHeight), XStringFormats.Center);
        }

        
    }
}
