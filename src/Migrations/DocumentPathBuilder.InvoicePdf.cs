/*
 * Renders a transaction as a one-or-more-page PDF invoice with PdfSharp, saves it to the path from
 * BuildDocumentPath, and can open it in a viewer. GenerateInvoicePdf draws from the top down and
 * advances a running vertical cursor: title, own firm, client and document boxes, the item table,
 * totals, amount in words, then summary and bank blocks. The current XGraphics, pen, text font,
 * row height and transaction travel in an InvoiceDrawContext, so a page break must replace
 * context.Graphics before anything else is drawn. The own firm and party firm are looked up
 * through FindOwnFirm and FindPartyFirm.
 */
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using BelbeRex._0.DB.DbModel;
using System;
using System.Linq;
using System.Collections.Generic;
using PdfSharp.Drawing.Layout;
using static BelbeRex._0.Utilities.StringLibrary.ResourceFile;
using System.Diagnostics;
using Microsoft.EntityFrameworkCore;
using PdfSharp.Pdf;
using Data;

namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        /// <summary>
        /// Returns the saved file path whether or not the viewer is launched. The transaction needs
        /// at least one detail row, because the discount reads the first detail without a null
        /// check. The own firm needs a contact address, and the party firm needs both a contact and
        /// a permanent address, because those lookups dereference their results directly.
        /// </summary>
        public string GenerateInvoicePdf(Transactions tr, bool open = true)
        {
            InvoiceDrawContext context = new InvoiceDrawContext();
            context.Transaction = tr;
            PdfDocument pdfDocument = new PdfDocument();
            pdfDocument.Info.Title = "Bill";
            PdfPage page = pdfDocument.AddPage();
            // Every draw call goes through context.Graphics, so it must be reassigned whenever a
            // new page is added.
            context.Graphics = XGraphics.FromPdfPage(page);

            XFont normalFont = new XFont(name, 10, XFontStyleEx.Bold);
            XFont heading1Font = new XFont(name, 25, XFontStyleEx.Bold);
            XFont heading2Font = new XFont(name, 14, XFontStyleEx.Bold);
            // The text font is stored on the context because the table header and the net amount
            // row both use it.
            context.TextFont = new XFont(name, 9, XFontStyleEx.Bold);
            XFont smallFont = new XFont(name, 8, XFontStyleEx.Regular);

            // All vertical positions count down from the top edge in points. The cursor starts at
            // the margin, and footerHeight is kept clear at the bottom of each page for
            // DrawPageFooter.
            int margin = 30;
            int currentY = margin;
            double footerHeight = 20;

            //Print Header
            var invoiceTitle = DbOperations.SharedContext.DocTypes.FirstOrDefault(n => n.DocTypeId == context.Transaction.DocTypeId).IsTaxed ? EncodedStringTable.GetCachedString292() : DocTypeInvoice;
            // The title rectangle spans the full page width from x = 0 rather than from the
            // margin, so it is centred on the page itself.
            context.Graphics.DrawString(invoiceTitle, normalFont, XBrushes.Black, new XRect(0, currentY, page.Width, 40), XStringFormats.TopCenter);
            currentY += 20;

            //Print Firm Details
            Firm ownFirm = FindOwnFirm(context.Transaction);
            // The footer text uses the city of the contact address in upper case, so the
            // own firm needs a contact address for this line to succeed.
            string footerText = FirmAddressState + ownFirm.Addresses.FirstOrDefault(n => n.AddressType?.TypeName == AddressTypeContactAddress).City.ToUpper() + NameSeperator;
            string firmName = ownFirm.FirmName;
            // This is the text of the first permanent address, or null if the own firm has none.
            string firmAddString = ownFirm.Addresses.Where(n => n.AddressType?.TypeName == AddressTypePermanent).Select(n => n.Address_).FirstOrDefault();
            // A missing contact falls back to the cached placeholder string rather than null.
            string firmPhone = ownFirm.Contacts.FirstOrDefault()?.PhoneNumber ?? EncodedStringTable.GetCachedString200();
            string firmTaxNo = ownFirm.TaxNo;

            context.Graphics.DrawString(firmTaxNo, smallFont, XBrushes.Black, new XRect(margin, currentY, page.Width - 2 * margin, 15), XStringFormats.TopCenter);
            currentY += 15;
            // The firm name and the phone line share one 30-point rectangle. The name is centred
            // and the phone is aligned left, so both appear on the same band.
            context.Graphics.DrawString(firmName, heading1Font, XBrushes.Black, new XRect(margin, currentY, page.Width - 2 * margin, 30), XStringFormats.TopCenter);
            context.Graphics.DrawString(FirmDetailsPhoneStart + firmPhone, smallFont, XBrushes.Black, new XRect(margin, currentY, page.Width - 2 * margin, 30), XStringFormats.TopLeft);
            currentY += 35;
            context.Graphics.DrawString(firmAddString, smallFont, XBrushes.Black, new XRect(margin, currentY, page.Width - 2 * margin, 20), XStringFormats.TopCenter);
            currentY += 30;

            //Print Client Details
            Firm partyFirm = FindPartyFirm(context.Transaction);
            string clientName = partyFirm.FirmName;
            // Address and state come from the contact address, while city and zip come from the
            // permanent address, so one block can mix two address records.
            string clientAddress = partyFirm.Addresses.FirstOrDefault(n => n.AddressType?.TypeName == AddressTypeContactAddress).Address_;
            string clientCity = partyFirm.Addresses.FirstOrDefault(n => n.AddressType?.TypeName == AddressTypePermanent).City;
            string clientState = partyFirm.Addresses.FirstOrDefault(n => n.AddressType?.TypeName == AddressTypeContactAddress).State;
            string clientZip = partyFirm.Addresses.FirstOrDefault(n => n.AddressType?.TypeName == AddressTypePermanent).ZipCode;
            string clientPhone = partyFirm.Contacts.FirstOrDefault()?.PhoneNumber ?? EncodedStringTable.GetCachedString200();
            string clientGstin = partyFirm.TaxNo ?? EncodedStringTable.GetCachedString200();

            double boxWidth = 150;
            int boxY = currentY;
            double boxX = margin;
            double topY = currentY;
            // rightX is used as the width of the Bill To box. On a page 595 points wide it is 595
            // - 60 - 150 = 385, which leaves boxWidth plus a gap for the document box on the
            // right.
            double rightX = page.Width - 2 * margin - boxWidth;
            double boxHeight = 0;
            double boxPadding = 7;
            context.Graphics.DrawString(BillToTitle, heading2Font, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopLeft);
            // The client name is drawn into the same rectangle as the Bill To title but aligned
            // right, so both share the first row.
            context.Graphics.DrawString(clientName, heading2Font, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopRight);
            currentY += 20;
            boxHeight += 20;
            context.Graphics.DrawString(clientAddress, smallFont, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopRight);
            currentY += 20;
            boxHeight += 20;
            context.Graphics.DrawString(clientCity, smallFont, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopRight);
            context.Graphics.DrawString(FirmDetailsPhoneStart + clientPhone, smallFont, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopLeft);
            currentY += 20;
            boxHeight += 20;
            context.Graphics.DrawString(clientState + EncodedStringTable.GetCachedString341() + clientZip, smallFont, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopRight);
            context.Graphics.DrawString(FirmDetailsGstinStart + clientGstin, smallFont, XBrushes.Black, new XRect(margin + boxPadding, currentY + boxPadding, rightX - 2 * boxPadding, 20), XStringFormats.TopLeft);
            // The fourth row adds to boxHeight without moving currentY. The box ends up 80 + 7 =
            // 87 points tall while the cursor has moved only 60.
            boxHeight += 20;
            context.Pen = new XPen(XColors.Black, 1);
            context.Graphics.DrawRectangle(context.Pen, boxX, topY, rightX, boxHeight + boxPadding);

            //Print Tax Invoice and Date
            int gapBetweenTitleAndBox = 20;
            // The document box starts 20 points right of the Bill To box. With a width of 595, x =
            // 30 + 385 + 20 = 435, and the width becomes 130, so its right edge lands at 565 =
            // page.Width - margin.
            boxX = margin + page.Width - 2 * margin - boxWidth + gapBetweenTitleAndBox;
            topY = boxY;
            boxWidth = boxWidth - gapBetweenTitleAndBox;
            boxHeight = 0;

            context.Graphics.DrawString(TaxInvoiceField1, smallFont, XBrushes.Black, new XRect(boxX + boxPadding, boxY + boxPadding, boxWidth - 2 * boxPadding, 20), XStringFormats.TopLeft);
            context.Graphics.DrawString(context.Transaction.DocId ?? EncodedStringTable.GetCachedString200(), smallFont, XBrushes.Black, new XRect(boxX + boxPadding, boxY + boxPadding, boxWidth - 2 * boxPadding, 20), XStringFormats.TopRight);
            boxHeight += 20;
            boxY += 20;

            context.Graphics.DrawString(InvoiceDate, smallFont, XBrushes.Black, new XRect(boxX + boxPadding, boxY + boxPadding, boxWidth - 2 * boxPadding, 20), XStringFormats.TopLeft);
            context.Graphics.DrawString(context.Transaction.BillDate.Date.ToString(DateFormat), smallFont, XBrushes.Black, new XRect(boxX + boxPadding, boxY + boxPadding, boxWidth - 2 * boxPadding, 20), XStringFormats.TopRight);
            boxHeight += 20;
            // The box holds two 20-point rows plus padding, so it is 47 points tall and starts at
            // the same top as the Bill To box.
            context.Graphics.DrawRectangle(context.Pen, boxX, topY, boxWidth, boxHeight + boxPadding);
            // This moves the cursor below both boxes. With the steps above the cursor reaches 230,
            // clear of the Bill To box bottom at 130 + 87 = 217.
            currentY += 40;

            //Print the header Row of transaction Details tabel
            TrTabelHeader(context.Graphics, context.TextFont, margin, ref currentY, page);

            //Print the each row of the tabel
            double grossTotal = 0;
            // This is the total quantity across all details, shown later in the total row.
            double qty = 0;

            // The seven columns are serial, item number, description, tax code, quantity, rate and
            // amount. Five share cellSpacing, and together with description and amount they fill
            // the table width exactly. For 535 points: description 267.5, amount 267.5 / 6 * 1.3 ≈
            // 57.96, cellSpacing ≈ 41.91.
            double tableWidth = page.Width - 2 * margin;
            double descriptionWidth = tableWidth * 0.5;
            var amountColWidth = (tableWidth - descriptionWidth) / 6 * 1.3;
            double cellSpacing = (tableWidth - descriptionWidth - amountColWidth) / 5;
            // count is the zero-based row index. It drives the printed serial number (count + 1)
            // and the shading, which falls on odd indexes, that is the 2nd, 4th and later rows.
            int count = 0;
            foreach (var item in context.Transaction.TDetails)
            {
                // The line amount is quantity times rate. It is summed into grossTotal before any
                // page break, so rows carried onto a new page still count.
                double tot = item.Quantity * item.Rate;
                grossTotal += tot;
                double cellHeight = 15;
                qty += item.Quantity;
                #region PageBreak
                // The row starts a new page when a 15-point row plus the footer would not fit. For
                // a page 842 points high the limit is 842 - 30 - 15 - 20 = 777. The check uses the
                // single-row height even when the description later wraps to several lines.
                if (currentY > page.Height - margin - cellHeight - footerHeight)
                {
                    DrawPageFooter(context.Graphics, page, footerText, footerHeight, margin);
                    // The footer and a closing horizontal rule are drawn on the old page before a
                    // new page and graphics object replace it. The header row is then repeated at
                    // the top margin.
                    context.Graphics.DrawLine(XPens.Black, margin, currentY, page.Width - margin, currentY);
                    page = pdfDocument.AddPage();
                    context.Graphics = XGraphics.FromPdfPage(page);
                    currentY = margin;
                    TrTabelHeader(context.Graphics, context.TextFont, margin, ref currentY, page);
                }
                #endregion
                // A detail shows its stock description if it has one, otherwise its work
                // description. If both are absent the description cell stays empty and no shading
                // is drawn for that row.
                string desc = item.Stock?.Description ?? item.Work?.Description;
                double textBoxHeight = cellHeight;
                #region Description
                if (!string.IsNullOrEmpty(desc))
                {
                    if (context.Graphics.MeasureString(desc, smallFont).Width > descriptionWidth)
                    {
                        // Text wider than the column is split by WrapText and the row grows to one
                        // 15-point line per piece, so three lines give a 45-point row. The shading
                        // and the vertical lines below use that height.
                        List<string> lineStrings = WrapText(desc, smallFont, context.Graphics, descriptionWidth);
                        textBoxHeight = lineStrings.Count * cellHeight;
                        int y = currentY;
                        if (count % 2 == 1)
                        {
                            context.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), margin, currentY, page.Width - 2 * margin, textBoxHeight);
                        }
                        foreach (var line in lineStrings)
                        {
                            context.Graphics.DrawString(line, smallFont, XBrushes.Black, new XRect(margin + 2 * cellSpacing, y, descriptionWidth, cellHeight), XStringFormats.Center);
                            // Each wrapped line moves down one cellHeight from the row top.
                            y += (int)cellHeight;
                        }
                    }
                    else
                    {
                        if (count % 2 == 1)
                        {
                            context.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), margin, currentY, page.Width - 2 * margin, textBoxHeight);
                        }
                        context.Graphics.DrawString(desc, smallFont, XBrushes.Black, new XRect(margin + 2 * cellSpacing, currentY, descriptionWidth, cellHeight), XStringFormats.Center);
                    }
                }
                #endregion
                #region SerialNo
                context.Graphics.DrawString((count + 1).ToString(), smallFont, XBrushes.Black, new XRect(margin, currentY, cellSpacing, cellHeight), XStringFormats.Center);
                #endregion

                // The item number and tax code also prefer stock over work. A null result is
                // passed straight to DrawString.
                context.Graphics.DrawString(item.Stock?.StockNo ?? item.Work?.WorkNo, smallFont, XBrushes.Black, new XRect(margin + cellSpacing, currentY, cellSpacing, cellHeight), XStringFormats.Center);

                context.Graphics.DrawString(item.Stock?.TaxCategory?.TaxCode ?? item.Work?.TaxCategory?.TaxCode, smallFont, XBrushes.Black, new XRect(margin + 2 * cellSpacing + descriptionWidth, currentY, cellSpacing, cellHeight), XStringFormats.Center);
                context.Graphics.DrawString(item.Quantity.ToString(EncodedStringTable.GetCachedString331()), smallFont, XBrushes.Black, new XRect(margin + 3 * cellSpacing + descriptionWidth, currentY, cellSpacing, cellHeight), XStringFormats.Center);

                context.Graphics.DrawString(item.Rate.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(margin + 4 * cellSpacing + descriptionWidth, currentY, cellSpacing, cellHeight), XStringFormats.Center);
                context.Graphics.DrawString(tot.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(margin + 5 * cellSpacing + descriptionWidth, currentY, amountColWidth, cellHeight), XStringFormats.Center);
                double tposx = margin;
                double bposx = page.Width - margin;
                // The loop draws seven separators at the left edge of each column. The step is
                // cellSpacing after the first two, descriptionWidth after the third, and
                // cellSpacing after the rest. The right table border is drawn separately at
                // page.Width - margin.
                for (int col = 0; col <= 6; col++)
                {
                    context.Graphics.DrawLine(XPens.Black, tposx, currentY, tposx, currentY + textBoxHeight);
                    tposx += col == 2 ? descriptionWidth : col == 1 ? cellSpacing : cellSpacing;
                }
                context.Graphics.DrawLine(XPens.Black, bposx, currentY, bposx, currentY + textBoxHeight);

                if (item == context.Transaction.TDetails.Last())
                {
                    // When the last detail is reached, the table is padded with empty ruled rows
                    // up to 19 rows, so 5 details add 14 filler rows. These filler rows get no
                    // page-break check.
                    if (context.Transaction.TDetails.Count < 19)
                    {
                        // Shading continues the alternation. With an odd count the last real row
                        // has an even index and is unshaded, so the first filler row starts
                        // shaded.
                        var color = context.Transaction.TDetails.Count % 2 == 1;
                        for (int row = 0; row < 19 - context.Transaction.TDetails.Count; row++)
                        {
                            // The first filler row steps past the last real row's full height,
                            // which may be a wrapped height. textBoxHeight is then reset so later
                            // fillers step 15 points.
                            currentY += (int)textBoxHeight;
                            if (color)
                            {
                                context.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), margin, currentY, page.Width - 2 * margin, cellHeight);
                            }
                            tposx = margin;
                            bposx = page.Width - margin;
                            for (int cx = 0; cx <= 6; cx++)
                            {
                                context.Graphics.DrawLine(XPens.Black, tposx, currentY, tposx, currentY + cellHeight);
                                tposx += cx == 2 ? descriptionWidth : cx == 1 ? cellSpacing : cellSpacing;
                            }
                            context.Graphics.DrawLine(XPens.Black, bposx, currentY, bposx, currentY + cellHeight);
                            color = !color;
                            textBoxHeight = cellHeight;
                        }
                    }
                    // This is the bottom rule of the table, under the last row drawn (real or
                    // filler).
                    context.Graphics.DrawLine(XPens.Black, margin, (currentY + cellHeight), page.Width - margin, (currentY + cellHeight));
                }
                // After padding, this step covers the final filler row because textBoxHeight was
                // reset to 15. Without padding it covers the last real row.
                currentY += (int)(textBoxHeight);
                count++;
            }
            // The 20 points taken back here are added again when the total row starts, so that row
            // begins right at the table's bottom rule.
            currentY -= 20;
            #region PageBreak
            // The summary block is given 270 points. If it does not fit, the footer is drawn and
            // the block moves to a fresh page without repeating the table header. For 842 points
            // high the limit is 842 - 30 - 270 - 20 = 522.
            if (currentY > page.Height - margin - 270 - footerHeight)
            {
                DrawPageFooter(context.Graphics, page, footerText, footerHeight, margin);
                page = pdfDocument.AddPage();
                context.Graphics = XGraphics.FromPdfPage(page);
                currentY = margin;
            }
            #endregion
            double summaryLabelX = margin + 350;
            // Labels start at a fixed x of margin + 350. Amount cells are 100 wide and end exactly
            // at page.Width - margin.
            double summaryAmountX = page.Width - margin - 100;
            context.RowHeight = 20;
            currentY += context.RowHeight;
            // The total label and the summed quantity are boxed under the tax-code and quantity
            // columns, with boxes inset 5 points from the row top.
            context.Graphics.DrawRectangle(context.Pen, margin + cellSpacing * 2 + descriptionWidth, currentY + 5, cellSpacing, context.RowHeight - 5);
            context.Graphics.DrawString(TotTitle, smallFont, XBrushes.Black, new XRect(margin + cellSpacing * 2 + descriptionWidth, (currentY + 2.5), cellSpacing, context.RowHeight), XStringFormats.Center);
            context.Graphics.DrawRectangle(context.Pen, margin + cellSpacing * 3 + descriptionWidth, currentY + 5, cellSpacing, context.RowHeight - 5);
            context.Graphics.DrawString(qty.ToString(EncodedStringTable.GetCachedString331()), smallFont, XBrushes.Black, new XRect(margin + cellSpacing * 3 + descriptionWidth, (currentY + 2.5), cellSpacing, context.RowHeight), XStringFormats.Center);
            currentY += context.RowHeight;
            context.Graphics.DrawString(GrossAmountString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
            context.Graphics.DrawString(grossTotal.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);

            // The bank-detail drawer is given its position now, level with the gross amount row.
            // The int arguments are passed by value, so later cursor moves do not shift it. It is
            // invoked near the end.
            var drawBankDetails = context.CreateBankDetailDrawer(margin + 30, currentY);
            // The discount percentage of the first detail is applied to the whole gross. With a
            // gross of 1000 and 10 percent, disc is 100. The row is printed only when the result
            // is positive.
            double disc = grossTotal * context.Transaction.TDetails.FirstOrDefault().Discount / 100;

            if (disc > 0)
            {
                currentY += context.RowHeight;
                context.Graphics.DrawString(LessDiscountString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
                context.Graphics.DrawString(disc.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);
            }

            double afterDiscount = grossTotal - disc;

            currentY += context.RowHeight;
            context.Graphics.DrawString(TaxableamountString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
            context.Graphics.DrawString(afterDiscount.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);

            if (context.Transaction.Deduction > 0)
            {
                currentY += context.RowHeight;
                context.Graphics.DrawString(DeductionString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
                context.Graphics.DrawString(context.Transaction.Deduction.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);
            }

            // The deduction is subtracted after the discount. Like the rows that follow, it is
            // printed only when positive, but it always enters the totals.
            double amountAfterDeduction = (afterDiscount - context.Transaction.Deduction);

            // Tax is a flat 5 percent of the amount after deduction. With gross 1000, discount 100
            // and deduction 50, the base is 850 and tax is 42.5.
            double tax = amountAfterDeduction * 0.05;
            if (tax > 0)
            {
                currentY += context.RowHeight;
                context.Graphics.DrawString(VatString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
                context.Graphics.DrawString(tax.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);
            }

            var package = context.Transaction.Packaging;

            if (package > 0)
            {
                currentY += context.RowHeight;
                context.Graphics.DrawString(PackageString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
                context.Graphics.DrawString(package.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);
            }

            var transport = context.Transaction.Transport;
            if (transport > 0)
            {
                currentY += context.RowHeight;
                context.Graphics.DrawString(TransportString, smallFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
                context.Graphics.DrawString(transport.ToString(FormatFigure), smallFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);
            }

            // The net adds tax, transport and packaging to the amount after deduction. Continuing
            // the example with transport 20 and packaging 0, 850 + 42.5 + 20 + 0 = 912.5.
            var afterTax = amountAfterDeduction + tax + transport + package;
            currentY += context.RowHeight;
            context.Graphics.DrawString(NetAmountString, context.TextFont, XBrushes.Black, new XRect(summaryLabelX, currentY, 100, context.RowHeight), XStringFormats.CenterLeft);
            context.Graphics.DrawString(afterTax.ToString(FormatFigure), context.TextFont, XBrushes.Black, new XRect(summaryAmountX, currentY, 100, context.RowHeight), XStringFormats.CenterRight);

            //// Words
            currentY += 20;
            boxY = currentY;
            boxX = margin;
            // The words label box is 35 points plus padding on both sides, so 49 wide. The amount
            // box takes the rest of the table width, 535 - 49 = 486.
            boxWidth = 35 + 2 * boxPadding;
            boxHeight = 0;
            context.Graphics.DrawString(WordsTitle, smallFont, XBrushes.Black, new XRect(boxX + boxPadding, boxY, boxWidth - 2 * boxPadding, 20),
                 XStringFormats.Center);
            boxHeight += 20;
            context.Graphics.DrawRectangle(context.Pen, boxX, boxY, boxWidth, boxHeight);
            boxX = margin + boxWidth;
            boxY = currentY;
            boxWidth = tableWidth - boxWidth;
            boxHeight = 0;
            // The net amount is converted to decimal before it is spelled out, so the words match
            // the printed net figure.
            context.Graphics.DrawString(AmountToWords.ToWords((decimal)(afterTax)), smallFont, XBrushes.Black, new XRect(boxX + boxPadding, boxY, boxWidth - 2 * boxPadding, 20),
                XStringFormats.Center);
            boxHeight += 20;
            context.Graphics.DrawRectangle(context.Pen, boxX, boxY, boxWidth, boxHeight);

            // The summary drawer is created and invoked at once. It is placed at the tax-code
            // column and 30 points below the words row.
            context.CreateSummaryDrawer((int)(margin + cellSpacing * 2 + descriptionWidth), currentY + 30)();

            // Bank details are drawn last, at the position recorded at the gross amount row, on
            // whatever page context.Graphics now holds.
            drawBankDetails(ownFirm.FirmId);

            // This footer goes on the final page. Earlier pages received theirs at each page
            // break.
            DrawPageFooter(context.Graphics, page, footerText, footerHeight, margin);

            string path = BuildDocumentPath(context.Transaction);
            pdfDocument.Save(path);

            if (open)
            {
                // The path is wrapped in quotes so a path containing spaces reaches the viewer as
                // one argument.
                Process.Start(DefaultViewerPath, "\"" + path + "\"");
            }
            return path;
        }
    }
}
