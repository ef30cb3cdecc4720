using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using BelbeRex._0.DB.DbModel;
using Data;
using Microsoft.EntityFrameworkCore;
using PdfSharp.Drawing;
using PdfSharp.Pdf;


namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        /// <summary>
        /// Renders one transaction as a PDF, saves it to the path from BuildDocumentPath and
        /// returns that path. Payment documents get a payment table; every other type gets
        /// the item table, totals and tax summary. When shouldOpenPdf is true the saved file is
        /// also handed to Process.Start.
        /// </summary>
        private string RenderTransactionPdf(Transactions transaction, bool shouldOpenPdf)
        {
            // Create a document
            var document = new PdfDocument();
            document.Info.Title = EncodedStringTable.GetCachedString696();

            // Add a page to the document
            var page = document.AddPage();

            // Create graphics context for the page
            var gfx = XGraphics.FromPdfPage(page);

            // Create fonts for caption, body
            var documentTitleFont = new XFont(
                EncodedStringTable.GetCachedString697(),
                10,
                XFontStyleEx.Bold);
            var fontFirmName = new XFont(
                EncodedStringTable.GetCachedString697(),
                25,
                XFontStyleEx.Bold);
            var fontTitle = new XFont(
                EncodedStringTable.GetCachedString697(),
                14,
                XFontStyleEx.Bold);
            var bodyFontBold = new XFont(
               EncodedStringTable.GetCachedString697(),
               9,
                XFontStyleEx.Bold);
            var bodyFont = new XFont(
                EncodedStringTable.GetCachedString697(),
               8,
                XFontStyleEx.Regular);
            // page margin
            var marginXPt = 30;
            // Y-coordinate to track vertical positioning
            var yPt = marginXPt;
            // space kept free for the footer
            double footerHeightPt = 20;

            // docType is used without a null check from here on, so a transaction whose DocTypeId
            // has no matching DocTypes row throws a NullReferenceException instead of producing a
            // PDF.
            var docType = DbOperations.SharedContext.DocTypes.FirstOrDefault(e => e.DocTypeId == transaction.DocTypeId);
            var documentTitle = GetDocTypeDisplayName(docType);
            // check if its sell/purchase
            var isSellPurchase = (docType.TypeName?.Contains(EncodedStringTable.GetCachedString327()) ?? false) || (docType.TypeName?.Contains(EncodedStringTable.GetCachedString328()) ?? false);
            // check if its adjustment
            var isAdjustment = isSellPurchase || (docType.TypeName?.Contains(EncodedStringTable.GetCachedString329()) ?? false);
            // Only sell/purchase documents look up a parent transaction; every other type leaves
            // this null.
            var preTransaction = isSellPurchase ? transaction.ParentTransactions?.FirstOrDefault() : null;
            // check if work based
            var isWorkBased = transaction.TDetails.Any(d => d.WorkId != null);
            // check if booking doc
            var isBookingDoc = docType.TypeName?.Contains(EncodedStringTable.GetCachedString698()) ?? false;
            // Booking documents are the only ones without the amount column, so both flags must
            // stay in step.
            var hasAmountColumn = !isBookingDoc;
            // check if its a payment doc
            var isPaymentDoc = docType.TypeName == EncodedStringTable.GetCachedString318() || docType.TypeName == EncodedStringTable.GetCachedString319();
            // check if its CreditDebit doc
            var isCreditDebitDoc = docType.TypeName?.Contains(EncodedStringTable.GetCachedString699()) ?? false;
            // check if its reverse charge
            var isReverseChargeDoc = docType.TypeName?.Contains(EncodedStringTable.GetCachedString700()) ?? false;
            var isLuxuryDoc = docType.TypeName == EncodedStringTable.GetCachedString297() || docType.TypeName == EncodedStringTable.GetCachedString302();
            // Add pre ref doc column if its adjustment or a non luxury booking doc
            var hasPreRefDocColumn = isAdjustment || (isBookingDoc && !isLuxuryDoc);

            // Leading columns: item index and service no, plus work no and pre ref doc when present
            var leadingColumns = 2 + (isWorkBased ? 1 : 0) + (hasPreRefDocColumn ? 1 : 0);
            // Trailing columns: tax code and qty, plus rate when not a booking doc
            var baseColumnsCount = isBookingDoc ? 2 : 3;
            // current total columns
            var totalColumns = leadingColumns + baseColumnsCount;
            // header of the item table in the same columns, and the tax rate of each line
            var itemTableHeader = new ReportContext { DocType = docType, ColumnCount = totalColumns, ShowAmountColumn = hasAmountColumn, ShowPreRefDocColumn = hasPreRefDocColumn,
                ShowWorkNoColumn = isWorkBased, HideRateColumn = isBookingDoc, IsInvoiceType = isSellPurchase, IsCreditType = isCreditDebitDoc };

            // Draw title
            gfx.DrawString(
                documentTitle,
                documentTitleFont,
                XBrushes.Black,
                new XRect(0, yPt, page.Width.Point, 40),
                XStringFormats.TopCenter);
            // add offset to drawing pt
            yPt = yPt + 20;

            // Line: Firm Name and Address
            var firm = FindOwnFirm(transaction);
            // When the config key is absent a fallback template is used, so the footer text
            // always has a value.
            var terms = DbOperations.SharedContext.AppConfigs.FirstOrDefault(e =>
            e.Key == EncodedStringTable.GetCachedString701())?.Value ?? EncodedStringTable.GetCachedString702();
            var firmCity = firm.Addresses.FirstOrDefault(e => e.AddressType?.TypeName == EncodedStringTable.GetCachedString312())?.City?.ToUpper() ?? EncodedStringTable.GetCachedString200();
            // The placeholder in the terms text is replaced by the firm's upper-cased city, or by
            // the fallback text when the firm has no address of that type.
            var footerText = EncodedStringTable.GetCachedString343() + terms.Replace(EncodedStringTable.GetCachedString703(), firmCity);

            var line1 = firm.FirmName;
            // A firm without a REG_ADDRESS entry gets an empty address line.
            var line2 = firm.Addresses.Where(e => e.AddressType?.TypeName == "REG_ADDRESS").Select(e => e.Address_).FirstOrDefault() ?? string.Empty;
            var phoneNumber = firm.Contacts.FirstOrDefault()?.PhoneNumber ?? EncodedStringTable.GetCachedString200();
            // A null TaxNo prints an empty line and is not replaced by the fallback text.
            var gstIndiaLine = firm.TaxNo ?? string.Empty;

            // Draw single-line header: tax no (centre) and phone (left)
            gfx.DrawString(gstIndiaLine, bodyFont, XBrushes.Black, new XRect(marginXPt, yPt, page.Width.Point - marginXPt * 2, 15), XStringFormats.TopCenter);

            // Drawn into the same rectangle as the tax number, left-aligned where that line is
            // centred, so both share one row.
            gfx.DrawString(EncodedStringTable.GetCachedString704() + phoneNumber, bodyFont, XBrushes.Black, new XRect(marginXPt, yPt, page.Width.Point - marginXPt * 2, 15), XStringFormats.TopLeft);

            // next draw line
            yPt = yPt + 15;

            // Drawn 30pt tall at 25pt type; the following 35pt step leaves a small gap under it.
            gfx.DrawString(line1, fontFirmName, XBrushes.Black, new XRect(marginXPt, yPt, page.Width.Point - marginXPt * 2, 30), XStringFormats.TopCenter);

            // Move to next line
            yPt = yPt + 35;

            // Second Line: Firm Address
            gfx.DrawString(line2, bodyFont, XBrushes.Black, new XRect(marginXPt, yPt, page.Width.Point - marginXPt * 2, 20), XStringFormats.TopCenter);

            // Steps 30pt past the 20pt address rectangle, leaving 10pt of space before the party
            // box.
            yPt = yPt + 30; // Move to next line

            // The billed party. Its details fill the left box, while the firm above comes from
            // FindOwnFirm.
            var partyFirm = FindPartyFirm(transaction);

            var name = partyFirm.FirmName;
            // All four address lookups call FirstOrDefault and then read a member without a null
            // check, so a party without a BILLING_ADDRESS throws here.
            var address = partyFirm.Addresses.FirstOrDefault(e => e.AddressType?.TypeName == "BILLING_ADDRESS").Address_;
            var city = partyFirm.Addresses.FirstOrDefault(e => e.AddressType?.TypeName == "BILLING_ADDRESS").City;
            var state = partyFirm.Addresses.FirstOrDefault(e => e.AddressType?.TypeName == "BILLING_ADDRESS").State;
            var zipCode = partyFirm.Addresses.FirstOrDefault(e => e.AddressType?.TypeName == "BILLING_ADDRESS").ZipCode;
            // Takes the first contact, as the header above does.
            var telephoneNo = partyFirm.Contacts.FirstOrDefault()?.PhoneNumber ?? EncodedStringTable.GetCachedString200();
            var taxNo = partyFirm.TaxNo ?? EncodedStringTable.GetCachedString200();
            // Fixed width for the document number/date box on the right. The party box takes the
            // remaining page width.
            var detailsBoxWidthPt = 150;

            // top of the party box, reused for the document details box
            var docInfoTopPt = yPt;
            // Position and size of the current bordered box. These variables are reused for every
            // box drawn further down.
            double boxLeftPt = marginXPt;
            double boxTopPt = yPt;
            double boxWidthPt = page.Width.Point - marginXPt * 2 - detailsBoxWidthPt;
            // Grows by 20pt with each text row and becomes the border height once the rows are
            // drawn.
            double boxHeightPt = 0;
            // padding for text inside the border
            double paddingPt = 7;

            // The caption (left) and the party name (right) share one row because they use the
            // same rectangle with different alignment.
            gfx.DrawString(
                    EncodedStringTable.GetCachedString705(),
                    fontTitle,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopLeft);

                // Draw business name at top with some padding
                gfx.DrawString(
                    name,
                    fontTitle,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopRight);

                // yPt and boxHeightPt always move together inside the box, so the border matches
                // the rows drawn.
                yPt = yPt + 20;
                boxHeightPt += 20;

                // Draw address below business name
                gfx.DrawString(
                    address,
                    bodyFont,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopRight);

                // City and telephone also share the next row, right- and left-aligned.
                yPt = yPt + 20;
                boxHeightPt += 20;

                gfx.DrawString(
                    city,
                    bodyFont,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopRight);

                // Draw telephone number with padding
                gfx.DrawString(
                    EncodedStringTable.GetCachedString704() + telephoneNo,
                    bodyFont,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopLeft);

                // offset add
                yPt = yPt + 20;
                // State/zip and tax number share the last row. boxHeightPt grows for that row, but
                // yPt does not.
                boxHeightPt += 20;

                // Draw state and zip with padding
                gfx.DrawString(
                    state + EncodedStringTable.GetCachedString341() + zipCode,
                    bodyFont,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopRight);

                // Draw tax number at bottomLeft with padding
                gfx.DrawString(
                    EncodedStringTable.GetCachedString706() + taxNo,
                    bodyFont,
                    XBrushes.Black,
                    new XRect(marginXPt + paddingPt, yPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopLeft);

                // This leaves yPt at the top of the last row, so the 40pt step before the table
                // counts from there.
                boxHeightPt += 20;

                // The pen is also used for table borders and the total boxes further down.
                var pen = new XPen(XColors.Black, 1);
                // Draw the bordered rectangle (content bounding box)
                gfx.DrawRectangle(pen, boxLeftPt, boxTopPt, boxWidthPt, boxHeightPt + paddingPt);

            // gap between the two boxes
            var boxGapPt = 20;

            // second cell
            boxLeftPt = marginXPt + page.Width.Point - marginXPt * 2 - detailsBoxWidthPt + boxGapPt;
            // The details box starts at the same top as the party box, so the two sit side by
            // side.
            boxTopPt = docInfoTopPt;
            // The box is narrowed by the gap so that its right edge still meets the right margin.
            // Example: 150 - 20 = 130pt wide.
            boxWidthPt = detailsBoxWidthPt - boxGapPt;
            // yPt is left alone here, so this box has no effect on the layout below; only
            // docInfoTopPt moves down inside it.
            boxHeightPt = 0;

                // The label for the document number depends on whether the document is a
                // sell/purchase.
                gfx.DrawString(
                   isSellPurchase ? EncodedStringTable.GetCachedString708() : EncodedStringTable.GetCachedString707(),
                    bodyFont,
                    XBrushes.Black,
                    new XRect(boxLeftPt + paddingPt, docInfoTopPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopLeft);
                // Document number, right-aligned on the label's row. A null DocId prints the
                // fallback text.
                gfx.DrawString(
                transaction.DocId ?? EncodedStringTable.GetCachedString200(),
                    bodyFont,
                    XBrushes.Black,
                    new XRect(boxLeftPt + paddingPt, docInfoTopPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopRight);

                    // add offset
                    boxHeightPt += 20;
                    // Moves the date row down one step inside the box.
                    docInfoTopPt += 20;
                // draw doc date

                gfx.DrawString(
                   EncodedStringTable.GetCachedString709(),
                    bodyFont,
                    XBrushes.Black,
                    new XRect(boxLeftPt + paddingPt, docInfoTopPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopLeft);
                // The same date format is used for the payment dates in the payment table.
                gfx.DrawString(
                transaction.BillDate.Date.ToString(EncodedStringTable.GetCachedString710()),
                    bodyFont,
                    XBrushes.Black,
                    new XRect(boxLeftPt + paddingPt, docInfoTopPt + paddingPt, boxWidthPt - 2 * paddingPt, 20),
                    XStringFormats.TopRight);

            // add offset
             boxHeightPt += 20;

                // draw the rect
                gfx.DrawRectangle(pen, boxLeftPt, boxTopPt, boxWidthPt, boxHeightPt + paddingPt);
            // payment documents get the payment table
            if (isPaymentDoc)
            {
                // Leaves room below the header boxes, counted from the top of the party box's last
                // row.
                yPt += 40;

                // table column widths
                var tableWidthPt = page.Width.Point - marginXPt * 2;
                // Fixed column widths in points. Description takes what remains. On a 595pt-wide
                // page: 535 - 70 - 90 - 110 - 90 = 175pt.
                double headerHeightPt = 20;
                double dateColWidthPt = 70;
                double modeColWidthPt = 90;
                double referenceColWidthPt = 110;
                double amountColWidthPt = 90;
                // Goes to zero or below if the page is narrower than the four fixed columns, 360pt
                // plus the margins.
                var descriptionColWidthPt = tableWidthPt - dateColWidthPt - modeColWidthPt - referenceColWidthPt - amountColWidthPt;
                // Height of a single wrapped text line. A row grows by this much for each extra
                // line.
                double lineHeightPt = 18;
                // Draw column headers
                DrawPaymentTableHeader(gfx, bodyFontBold, marginXPt, ref yPt, tableWidthPt, headerHeightPt, dateColWidthPt, modeColWidthPt, referenceColWidthPt, descriptionColWidthPt, amountColWidthPt);

                // A null PDetails gives an empty table and a total of zero, not an exception.
                var pDetails = transaction.PDetails ?? new List<PaymentDetails>(); // Access the underlying data collection
                // Draw each row based on the model
                var totalAmount = 0d;
                // Only counts rows, to shade every second one.
                var itemIndex = 0;
                foreach (var pd in pDetails)
                {
                    // A null or empty reference still takes one line, so every row is at least one
                    // line tall.
                    var referenceDetailList = new List<string> { pd.ReferenceDetails ?? EncodedStringTable.GetCachedString200() };
                    if (!string.IsNullOrEmpty(pd.ReferenceDetails)) {
                        var size = gfx.MeasureString(pd.ReferenceDetails, bodyFont);
                        // Text is wrapped only when it would not fit inside the column with 6pt to
                        // spare, 3pt on each side.
                        if (size.Width > referenceColWidthPt - 6) {
                            referenceDetailList = WrapText(pd.ReferenceDetails, bodyFont, gfx, referenceColWidthPt - 6);
                        }
                    }

                    // Wrapped the same way as the reference. The taller of the two sets the row
                    // height.
                    var descriptionDetailList = new List<string> { pd.Description ?? EncodedStringTable.GetCachedString200() };
                    if (!string.IsNullOrEmpty(pd.Description)) {
                        var size = gfx.MeasureString(pd.Description, bodyFont);
                        if (size.Width > descriptionColWidthPt - 6) {
                            descriptionDetailList = WrapText(pd.Description, bodyFont, gfx, descriptionColWidthPt - 6);
                        }
                    }

                    // Row height is the larger line count times 18pt. Example: 3 reference lines
                    // and 1 description line gives 54pt.
                    var descriptionRectHeight = Math.Max(lineHeightPt,
                        Math.Max(referenceDetailList.Count, descriptionDetailList.Count) * lineHeightPt);

                    // Breaks the page before a row that would reach into the margin or footer,
                    // then repeats the column headers on the new page.
                    if (yPt > page.Height.Point - marginXPt - descriptionRectHeight - footerHeightPt)
                        {
                            // The footer must be drawn before gfx is replaced, because it belongs
                            // to the page being closed.
                            DrawPageFooter(gfx, page, footerText, footerHeightPt, marginXPt);
                            // need to add new page
                            page = document.AddPage();

                            // recreate graphics
                            gfx = XGraphics.FromPdfPage(page);

                            // A new page starts at the top margin, with no firm or party header.
                            yPt = marginXPt;
                        // add header columns
                        DrawPaymentTableHeader(gfx, bodyFontBold, marginXPt, ref yPt, tableWidthPt, headerHeightPt, dateColWidthPt, modeColWidthPt, referenceColWidthPt, descriptionColWidthPt, amountColWidthPt);
                        }
                    // highlight row if needed
                    if (itemIndex % 2 == 1) {

                         // Draw background color for the highlighted row
                        gfx.DrawRectangle(new XSolidBrush(XColors.LightGray),
                                marginXPt, yPt,
                                tableWidthPt,
                                descriptionRectHeight);
                    }

                    // Left edge of the next cell. Each column adds its width after drawing.
                    double colLeftPt = marginXPt;

                    // Draw Payment Date
                    gfx.DrawString(pd.PayDate.ToString(EncodedStringTable.GetCachedString710()), bodyFont, XBrushes.Black, new XRect(colLeftPt, yPt, dateColWidthPt, descriptionRectHeight), XStringFormats.Center);
                    colLeftPt += dateColWidthPt;

                    // Mode is printed through ToString, so an enum shows its member name.
                    gfx.DrawString(pd.Mode.ToString(), bodyFont, XBrushes.Black, new XRect(colLeftPt, yPt, modeColWidthPt, descriptionRectHeight), XStringFormats.Center);

                    colLeftPt += modeColWidthPt;

                    // Wrapped lines start at the row top and go down one line height each, so
                    // short columns stay top-aligned while single-value cells are centred over the
                    // whole row.
                    double columnRefTextTopPt = yPt;

                     // Draw Reference Details (Wrapped Text in Multiple Lines)
                    foreach (var referenceItem in referenceDetailList)
                    {
                        // Each line is centred within its own 18pt band.
                        gfx.DrawString(referenceItem, bodyFont, XBrushes.Black, new XRect(colLeftPt, columnRefTextTopPt, referenceColWidthPt, lineHeightPt), XStringFormats.Center);
                        columnRefTextTopPt += lineHeightPt;
                    }
                    colLeftPt += referenceColWidthPt;

                    // Draw Description (Wrapped Text in Multiple Lines)
                    double columnDescTextTopPt = yPt;
                    foreach (var descriptionItem in descriptionDetailList)
                    {
                        gfx.DrawString(descriptionItem, bodyFont, XBrushes.Black, new XRect(colLeftPt, columnDescTextTopPt, descriptionColWidthPt, lineHeightPt), XStringFormats.Center);

                        columnDescTextTopPt += lineHeightPt;
                    }
                    colLeftPt += descriptionColWidthPt;

                    // Draw Amount
                    gfx.DrawString(pd.Amount.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(colLeftPt, yPt, amountColWidthPt, descriptionRectHeight), XStringFormats.Center);

                    // draw boundary
                    gfx.DrawRectangle(pen, marginXPt, yPt, tableWidthPt, descriptionRectHeight);
                    // Vertical separators at the right edge of each of the first four columns. The
                    // outer rectangle gives the last edge.
                    double leftLinesPt = marginXPt;
                    foreach (var offset in new[] { dateColWidthPt, modeColWidthPt, referenceColWidthPt, descriptionColWidthPt })
                    {
                        leftLinesPt += offset;
                        gfx.DrawLine(pen, leftLinesPt, yPt, leftLinesPt, yPt + descriptionRectHeight);
                    }

                    // The row amount is added to the total only after the row is drawn, so the
                    // total holds exactly the rows printed.
                    totalAmount += pd.Amount;
                    // Move to the next line
                    yPt += (int)descriptionRectHeight;

                     // Increments once per row, so shading alternates across page breaks too.
                     itemIndex++;
                }

                // Total Row
                yPt += 20; // Space before total row

               // The total label is right-aligned so it ends where the amount column begins.
               gfx.DrawString(
                     EncodedStringTable.GetCachedString712(),
                    bodyFontBold,
                    XBrushes.Black,
                      new XRect(marginXPt, yPt, tableWidthPt - amountColWidthPt, 20),
                      XStringFormats.CenterRight);

                // Total Amount Cell (aligned to the Amount column)
                gfx.DrawString(
                    totalAmount.ToString(EncodedStringTable.GetCachedString711()),
                    bodyFontBold,
                    XBrushes.Black,
                    new XRect(marginXPt + tableWidthPt - amountColWidthPt, yPt, amountColWidthPt, 20),
                    XStringFormats.CenterRight);
            // space add
            yPt = yPt + 30;
            // draw amount in words label
            boxLeftPt = marginXPt;
            // The "in words" label box and the text box that follows both start at this yPt, so
            // they form one row.
            boxTopPt = yPt;
            // Fixed 35pt of label text plus padding on both sides, for 49pt in all.
            boxWidthPt = 35 + 2 * paddingPt;
            boxHeightPt = 0;

            gfx.DrawString(
            EncodedStringTable.GetCachedString713(),
            bodyFont,
            XBrushes.Black,
            new XRect(boxLeftPt + paddingPt, boxTopPt, boxWidthPt - 2 * paddingPt, 20),
            XStringFormats.Center);

                // add offset
            boxHeightPt += 20;
            // No padding is added to the border height here, unlike the header boxes, so the
            // border fits the 20pt row exactly.
            gfx.DrawRectangle(pen, boxLeftPt, boxTopPt, boxWidthPt, boxHeightPt);
            // The words box begins where the label box ends and fills the rest of the table width.
            boxLeftPt = marginXPt + boxWidthPt;
            boxTopPt = yPt;
            // Example: 535 - 49 = 486pt on a 595pt page.
            boxWidthPt = tableWidthPt - boxWidthPt;
            boxHeightPt = 0;

            // price in words
            gfx.DrawString(
            AmountToWords.ToWords((decimal)totalAmount),
            bodyFont,
            XBrushes.Black,
            new XRect(boxLeftPt + paddingPt, boxTopPt, boxWidthPt - 2 * paddingPt, 20),
            XStringFormats.Center);

                // add offset
            boxHeightPt += 20;
            // yPt moves past this row so the signature can be placed below it.
            gfx.DrawRectangle(pen, boxLeftPt, boxTopPt, boxWidthPt, boxHeightPt);
                yPt += 20;

                // signature on the right
                var printSigLineRight = SigOnLineRight(gfx, (int)(page.Width.Point - marginXPt - 170 - 20), yPt + 30);
                // SigOnLineRight returns an action, and nothing is drawn until it is invoked.
                printSigLineRight();

                // footer
                DrawPageFooter(gfx, page, footerText, footerHeightPt, marginXPt);

                // The path depends only on the transaction, so generating again for the same
                // transaction writes to the same file.
                var pdfPath = BuildDocumentPath(transaction);

                // Saving comes after the last footer has been drawn, because drawing on the pages
                // afterwards would not reach the file.
                document.Save(pdfPath);
                if (shouldOpenPdf) {
                    // Open the PDF file with the default associated application
                    Process.Start(EncodedStringTable.GetCachedString714(),
                    "\"" + pdfPath + "\"");
                 }

                // The payment branch returns here and never reaches the item-table code below.
                return pdfPath;

            } else {
            // start column draw from next 40 for main data table
              yPt += 40;

              // print data columns
              itemTableHeader.DrawDetailRow(gfx, bodyFontBold, marginXPt, ref yPt, page);

               // Draw each transaction detail as a table row
                double totalAmount = 0;
                // The quantity total is a plain sum across items, whatever their units.
                double totalQuantity = 0;
                // Sums the tax of each line after that line's own discount.
                double totalTaxAmount = 0;
                // Maps the id of a previous transaction to its document number, for the pre-ref
                // column.
                Dictionary<string, string> preRefDocNumbers;
                // Map the referenced previous transactions to their document numbers
                if (!hasPreRefDocColumn) {
                   // Without the pre-ref column, no lookup is needed.
                   preRefDocNumbers = new Dictionary<string, string>();
                } else {
                   // ToDictionary needs unique keys. Since these are matched by transaction id,
                   // each id appears once.
                   preRefDocNumbers = DbOperations.SharedContext.Transactions.Where(e => transaction.TDetails
                                .Select(f => f.PreTransactionId).Contains(e.TransactionsId)).ToDictionary(
                                    keySelector: e => e.TransactionsId,
                                    elementSelector: e => e.DocId);
                }

                // Usable table width between the margins.
                var tableWidthPt = page.Width.Point - marginXPt * 2;
                // description column width
                var descriptionColWidthPt = tableWidthPt * ((totalColumns > 5) ? 0.32 : 0.5);
                // amount column width
                var amountColWidthPt = hasAmountColumn ? (tableWidthPt - descriptionColWidthPt) / 6 * 1.3 : 0;
                // Everything left after description and amount, shared between the index column
                // and the equal-width columns.
                var remainingWidthPt = tableWidthPt - descriptionColWidthPt - amountColWidthPt;
                // item index column width
                double serialColWidthPt = 22;
                // The width of each equal column. The 22pt index column is removed and the rest is
                // split among the other columns. Example: (285 - 22) / 6 ≈ 43.8pt.
                var equalColumnWidthPt = (remainingWidthPt - serialColWidthPt) / (totalColumns - 1);

                // Left edge of the description column: the index column, then every leading column
                // except the index.
                var descriptionLeftPt = marginXPt + serialColWidthPt + (leadingColumns - 1) * equalColumnWidthPt;
                // Smaller body font for large total columns
                var compactColumnBodyFont = totalColumns > 5 ? new XFont(bodyFont.FontFamily.Name, 7, XFontStyleEx.Regular) : bodyFont;
                var itemIndex = 0;
                // A null TDetails gives no rows. The Last() and Count calls below still read
                // transaction.TDetails directly.
                var tDetails = transaction.TDetails ?? new List<TransactionDetails>(); // Access the underlying data collection
                foreach (var model in tDetails)
                {
                    // The undiscounted line amount. The discount is applied later, when tax and
                    // the taxable value are computed.
                    var lineAmount = model.Quantity * model.Rate;
                    totalAmount += lineAmount;
                    var rowLineHeightPt = 15.0;
                    totalQuantity += model.Quantity;
                    // The check allows only a single 15pt row, so a wrapped description can still
                    // run past the limit.
                    if (yPt > page.Height.Point - marginXPt - rowLineHeightPt - footerHeightPt)
                    {
                        // Closes the old page: the footer goes on, and a rule marks where the
                        // table stops.
                        DrawPageFooter(gfx, page, footerText, footerHeightPt, marginXPt);
                        // Draw a horizontal line from startPoint to endPoint
                        gfx.DrawLine(XPens.Black, marginXPt, yPt, page.Width.Point - marginXPt, yPt);
                        // need to add new page
                        page = document.AddPage();

                        // recreate graphics
                        gfx = XGraphics.FromPdfPage(page);
                        // The table continues at the top margin of the new page with its header
                        // repeated.
                        yPt = marginXPt;

                        itemTableHeader.DrawDetailRow(gfx, bodyFontBold, marginXPt, ref yPt, page);
                    }

                    // Stock description is preferred over work, then service description. When none
                    // exists the cell stays empty, with no shading.
                    var processText = model.Stock?.Description ?? model.Work?.Description ?? model.Service?.Description;
                    // Height of this row. It grows with the number of wrapped description lines
                    // and is used for shading, borders and the next yPt step.
                    var rowHeightPt = rowLineHeightPt;
                    if (!string.IsNullOrEmpty(processText)) {
                        // Measured against the whole column width, with no inner padding, unlike
                        // the payment table.
                        if (gfx.MeasureString(processText, compactColumnBodyFont).Width > descriptionColWidthPt)
                            {
                                // split line
                                var worksLines = WrapText(processText, compactColumnBodyFont, gfx, descriptionColWidthPt);
                                // Example: 3 wrapped lines × 15pt = 45pt row.
                                rowHeightPt = worksLines.Count * rowLineHeightPt;

                                var startTopPt = yPt;

                                // Set background color for odd rows
                               if (itemIndex % 2 == 1) {
                                    // Odd rows are shaded over the full table width before any
                                    // text is drawn, so the text stays on top of the fill.
                                    gfx.DrawRectangle(new XSolidBrush(XColors.LightGray),
                                        marginXPt, yPt,
                                        page.Width.Point - (marginXPt * 2),
                                        rowHeightPt);
                                }

                                // Each wrapped line sits on its own 15pt band. The int cast keeps
                                // the line positions whole numbers.
                                foreach (var lineText in worksLines) {
                                    gfx.DrawString(lineText, compactColumnBodyFont, XBrushes.Black, new XRect(descriptionLeftPt, startTopPt, descriptionColWidthPt, rowLineHeightPt), XStringFormats.Center);
                                    startTopPt += (int)rowLineHeightPt;
                                }
                            } else {
                                // draw on same line
                                // Set background color for odd rows
                                if (itemIndex % 2 == 1) {
                                    // Draw background color for the highlighted row
                                    gfx.DrawRectangle(new XSolidBrush(XColors.LightGray),
                                        marginXPt, yPt,
                                        page.Width.Point - (marginXPt * 2),
                                        rowHeightPt);
                                }
                                    // A single-line description is centred in one 15pt band.
                                    gfx.DrawString(processText, compactColumnBodyFont, XBrushes.Black, new XRect(descriptionLeftPt, yPt, descriptionColWidthPt, rowLineHeightPt), XStringFormats.Center);
                            }
                    }
                // The other cells are drawn from left to right, each one advancing this edge by
                // its own width.
                double subColLeftPtMark = marginXPt;

              //  slno
                gfx.DrawString((itemIndex + 1).ToString(), compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, serialColWidthPt, rowLineHeightPt), XStringFormats.Center);
                subColLeftPtMark += serialColWidthPt;

                // check next ref doc
                if (hasPreRefDocColumn) {
                    // A previous transaction id that is null or missing from the lookup prints the
                    // fallback text.
                    var preRefDocValue = (model.PreTransactionId != null && preRefDocNumbers.TryGetValue(model.PreTransactionId, out var value)) ? value : EncodedStringTable.GetCachedString200();
                    gfx.DrawString(preRefDocValue, compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, equalColumnWidthPt, rowLineHeightPt), XStringFormats.Center);
                    subColLeftPtMark += equalColumnWidthPt;
              }

               // Stock number is preferred, then service number. When both are missing null is
               // drawn.
               gfx.DrawString(model.Stock?.StockNo ?? model.Service?.ServiceNo, compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, equalColumnWidthPt, rowLineHeightPt), XStringFormats.Center);

                    // increament...
                    subColLeftPtMark += equalColumnWidthPt;

                    // check work no
                if (isWorkBased)
                   {
                     // Work rows print their work number. Other rows print the fallback text so
                     // the columns stay aligned.
                     gfx.DrawString(model.Work?.WorkNo ?? EncodedStringTable.GetCachedString200(), compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, equalColumnWidthPt, rowLineHeightPt), XStringFormats.Center);

                    // increament...
                    subColLeftPtMark += equalColumnWidthPt;
                   }

                      // left pt add with column....
                subColLeftPtMark += descriptionColWidthPt;

                // tax code
                 gfx.DrawString(model.Stock?.TaxCategory?.TaxCode ?? model.Work?.TaxCategory?.TaxCode ?? model.Service?.TaxCategory?.TaxCode ?? EncodedStringTable.GetCachedString200(), compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, equalColumnWidthPt, rowLineHeightPt), XStringFormats.Center);

                    // increament...
                    subColLeftPtMark += equalColumnWidthPt;
                // qty
                 gfx.DrawString(model.Quantity.ToString(EncodedStringTable.GetCachedString331()), compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, equalColumnWidthPt, rowLineHeightPt), XStringFormats.Center);

                //  increamenbt
                subColLeftPtMark += equalColumnWidthPt;
               // skip if its booking doc
               if (!isBookingDoc)
               {
                // The rate column exists only for documents that are not bookings. This must match
                // the column count, which drops by one for bookings.
                gfx.DrawString(model.Rate.ToString(EncodedStringTable.GetCachedString711()), compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, equalColumnWidthPt, rowLineHeightPt), XStringFormats.Center);
                // After rate, the edge sits at the start of the amount column.
                subColLeftPtMark += equalColumnWidthPt;
               }
                // amount column
                if (hasAmountColumn)
                {
                // The amount column uses its own width, not the shared column width.
                gfx.DrawString(lineAmount.ToString(EncodedStringTable.GetCachedString711()), compactColumnBodyFont, XBrushes.Black, new XRect(subColLeftPtMark, yPt, amountColWidthPt, rowLineHeightPt), XStringFormats.Center);
                }
                // The discounted line value, the base for tax. Example: 10 × 50 with 10% off =
                // 450.
                var lineTaxableValue = model.Rate * model.Quantity * (1 - model.Discount / 100);

                // Calculate tax amount
                var itemTaxRate = itemTableHeader.ResolveTaxRate(model);

                // Example: 450 at 18% adds 81.
                totalTaxAmount += lineTaxableValue * itemTaxRate / 100;

               // Draw cell borders for each element in the horizontal row, starting from the left
                    double currentPoint = marginXPt;
                    var rowRightPt = page.Width.Point - marginXPt;
                    // One line on the left of each column, plus one for the amount column when it
                    // is present. The right edge is drawn on its own.
                    var borderLineCount = totalColumns + 1 + (hasAmountColumn ? 1 : 0);

                    // Draw the vertical line at the left side of each cell
                    for (var counter = 0; counter < borderLineCount; counter++)
                    {
                        // Row borders use the row's own height, so wrapped rows are bordered to
                        // their full height.
                        gfx.DrawLine(XPens.Black,
                        currentPoint,
                        yPt,
                        currentPoint,
                        yPt + rowHeightPt);

                        // Widths follow the column order: index first, the description at position
                        // leadingColumns, the shared width everywhere else.
                        currentPoint += counter == 0 ? serialColWidthPt : counter == leadingColumns ? descriptionColWidthPt : equalColumnWidthPt;
                    }

                    // last line
                     gfx.DrawLine(XPens.Black,
                        rowRightPt,
                        yPt,
                        rowRightPt,
                        yPt + rowHeightPt);

                    // Compared by reference with the last detail, so the filler rows are added
                    // only once, after the final item.
                    if (model == transaction.TDetails.Last())
                    {
                        // add empty lines to the page size
                        if (transaction.TDetails.Count < 19) {
                         // Keeps the shading alternating after the real rows. With an odd item
                         // count the first filler row is shaded.
                         var empty_line_data_is_even = transaction.TDetails.Count % 2 == 1;
                                // Fills the table up to 19 rows, so short documents keep the same
                                // table height. Example: 4 items gives 15 empty rows.
                                for (var lineOffset = 0; lineOffset < 19 - transaction.TDetails.Count; lineOffset++)
                                {
                                    // add top offset
                                    yPt += (int)rowHeightPt;
                                    // highlight the empty line
                                    if (empty_line_data_is_even) {
                                        gfx.DrawRectangle(new XSolidBrush(XColors.LightGray),
                                            marginXPt, yPt,
                                            page.Width.Point - (marginXPt * 2),
                                            rowLineHeightPt);
                                    }

                                    // resume with row column reset
                                    currentPoint = marginXPt;
                                    // Filler rows use the same column layout and border count as
                                    // the data rows.
                                    rowRightPt = page.Width.Point - marginXPt;
                                    for (var colCounter = 0; colCounter < borderLineCount; colCounter++) {
                                         // draw vertical cell line at left
                                        gfx.DrawLine(XPens.Black,
                                            currentPoint,
                                            yPt,  //top pt
                                            currentPoint,
                                            yPt + rowLineHeightPt); // bottom cell pt
                                        // add next column width
                                        currentPoint += colCounter == 0 ? serialColWidthPt : colCounter == leadingColumns ? descriptionColWidthPt : equalColumnWidthPt;
                                    }
                                    // draw vertical line at right
                                    gfx.DrawLine(XPens.Black,
                                        rowRightPt,
                                        yPt,
                                        rowRightPt,
                                        yPt + rowLineHeightPt);

                                        // negate the rows data flow for highlighting or not
                                        empty_line_data_is_even = !empty_line_data_is_even;

                                        // After the first filler step, later fillers move by a
                                        // single row height, even when the last item wrapped.
                                        rowHeightPt = rowLineHeightPt;
                                }
                        }
                        // draw last horizontal line
                        gfx.DrawLine(XPens.Black, marginXPt, yPt + rowLineHeightPt, page.Width.Point - marginXPt, yPt + rowLineHeightPt);
                    }

                    // The int cast drops any fraction of a row height.
                    yPt += (int)rowHeightPt; // Move to the next row
                    itemIndex++;
                }

                // Steps back 20pt so that the totals placed below start close to the table.
                yPt -= 20;

                // Check if there's enough space left on the current page
                if (yPt > page.Height.Point - marginXPt - 270 - footerHeightPt)
                {
                    // Add a new page if there isn't enough space
                    DrawPageFooter(gfx, page, footerText, footerHeightPt, marginXPt);
                    page = document.AddPage();

                    // recreate graphics
                    gfx = XGraphics.FromPdfPage(page);

                     // On the new page the totals start at the top margin.
                     yPt = marginXPt;
                }

                // Fixed x-positions for the summary labels and their right-aligned amounts.
                var sumCol = marginXPt + 350;
                var sumColMax = page.Width.Point - marginXPt - 100;

                // Step between summary rows.
                var summaryRowHeightPt = 20;
                // Draw total
                yPt += summaryRowHeightPt;

                // draw qty count only
                gfx.DrawRectangle(pen, descriptionLeftPt + descriptionColWidthPt, yPt + 5, equalColumnWidthPt, summaryRowHeightPt - 5);
                // The quantity caption sits under the tax-code column and the total under the
                // quantity column, both measured from the description's right edge. When the rate
                // column is present, the tax-code cell is not the first cell after the
                // description.
                gfx.DrawString(EncodedStringTable.GetCachedString715(), compactColumnBodyFont, XBrushes.Black, new XRect(descriptionLeftPt + descriptionColWidthPt, yPt + 2.5, equalColumnWidthPt, summaryRowHeightPt), XStringFormats.Center);
                 // Draw total Qty
                gfx.DrawRectangle(pen, descriptionLeftPt + descriptionColWidthPt + equalColumnWidthPt, yPt + 5, equalColumnWidthPt, summaryRowHeightPt - 5);
                // Printed with the same format as each row's quantity.
                gfx.DrawString(totalQuantity.ToString(EncodedStringTable.GetCachedString331()), compactColumnBodyFont, XBrushes.Black, new XRect(descriptionLeftPt + descriptionColWidthPt + equalColumnWidthPt, yPt + 2.5, equalColumnWidthPt, summaryRowHeightPt), XStringFormats.Center);
                // top of the tax tables
                var taxTableTopPt = yPt + summaryRowHeightPt;

                // These stay zero for booking documents, which get no summary or tax block.
                double discount = 0, taxableValue = 0, grandTotal = 0;

                // Only documents with the amount column show totals, taxes, charges and the amount
                // in words.
                if (hasAmountColumn) {

                // Draw discount box if needed
                 discount = totalAmount * transaction.TDetails.FirstOrDefault().Discount / 100.0;
                // The discount line and the undiscounted subtotal appear only when a discount
                // exists.
                if (discount > 0) {
                    yPt += summaryRowHeightPt;

                    gfx.DrawString(EncodedStringTable.GetCachedString716(), bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                     gfx.DrawString(totalAmount.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);

                    yPt += summaryRowHeightPt;
                    // Shows the percentage between two text pieces from the table.
                    gfx.DrawString($"{EncodedStringTable.GetCachedString717()}{transaction.TDetails.FirstOrDefault().Discount}{EncodedStringTable.GetCachedString718()}", bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                    gfx.DrawString(discount.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);
                 }

                // Draw taxable value
                taxableValue = totalAmount - discount;
                yPt += summaryRowHeightPt;
                gfx.DrawString(EncodedStringTable.GetCachedString719(), bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                // Taxable value is the total less discount. Example: 500 - 50 = 450.
                gfx.DrawString(taxableValue.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);

                // Tax Details: split into central and state tax when the party is in the home state
                var isIntraState = TransactionStateChecker.MatchesDefaultAddressState(GetCounterpartyId(transaction));
                // A very small 5pt font for the tax table headers.
                var taxHeaderWithBordersText = new XFont(bodyFont.FontFamily.Name, 5, XFontStyleEx.Regular);
                double taxLabelWidth = 10;
                double taxColumnWidth = 30;
                double taxRowHeight = 9;

                // Table width is the label strip plus one column per value, with one more column
                // when the tax is split. Example: 10 + 30 × 4 = 130.
                var taxTableWidth = taxLabelWidth + (taxColumnWidth * (isIntraState ? 4 : 3));
                var taxCellPadding = 6d;

                double centralTax = 0, stateTax = 0, integratedTax = 0;
                double itemsTax;
                if (isIntraState)
                {
                    // Split in half. Example: 81 of tax gives 40.5 and 40.5.
                    centralTax += totalTaxAmount / 2;
                    stateTax += totalTaxAmount / 2;
                    // The item tax goes into the grand total the same way in both cases.
                    itemsTax = totalTaxAmount;
                } else {
                    integratedTax += totalTaxAmount;
                    itemsTax = totalTaxAmount;
                }

                // tax held in the adjustment allocations (amounts include tax)
                foreach (var allocation in transaction.AdjustmentTaxAllocations ?? new List<AdjustmentTaxAllocation>())
                {
                    // Allocation amounts include tax, so the tax portion is amount / (1 + rate) ×
                    // rate. Example: 118 at 18% holds 18.
                    var allocationRate = allocation.TaxRate / 100;
                    if (isIntraState)
                    {
                        // In the split case each half receives half of that portion.
                        centralTax += allocation.AllocatedAmount / (1 + allocationRate) * (allocationRate / 2);
                        stateTax += allocation.AllocatedAmount / (1 + allocationRate) * (allocationRate / 2);
                    } else {
                        integratedTax += allocation.AllocatedAmount / (1 + allocationRate) * allocationRate;
                    }
                }
                // This value also includes the item tax added above, so the line shown is the item
                // tax plus the allocation tax.
                var adjustmentTax = isIntraState ? centralTax + stateTax : integratedTax;
                if (adjustmentTax > 0)
                {
                    yPt += summaryRowHeightPt;
                    gfx.DrawString(EncodedStringTable.GetCachedString720(), bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                    gfx.DrawString(adjustmentTax.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);
                }

                // group line items by tax rate
                var cgstSgstCategories = transaction.TDetails
                                .GroupBy(item => itemTableHeader.ResolveTaxRate(item))
                                .Where(group => group.Key > 0)
                                .Select(group => SummarizeItemTax(group, isIntraState))
                                .ToList();

                // group the adjustment allocations by tax rate
                var additionalDeductions = (transaction.AdjustmentTaxAllocations ?? new List<AdjustmentTaxAllocation>()).GroupBy(e => e.TaxRate)
                                        .Select(group => SummarizeAdjustmentTax(group, isIntraState))
                                        .ToList();

                // Determine iteration start
                var startIterationPoint = marginXPt + 10;

                // Items without a tax rate produce no table. The caption for the second column is
                // empty when the tax is not split.
                if (docType.IsTaxed && cgstSgstCategories.Count > 0)
                {
                    DrawTable(gfx, pen, taxHeaderWithBordersText, taxLabelWidth, taxColumnWidth, taxRowHeight, EncodedStringTable.GetCachedString721(), cgstSgstCategories,
                        isIntraState ? EncodedStringTable.GetCachedString723() : EncodedStringTable.GetCachedString722(),
                        isIntraState ? EncodedStringTable.GetCachedString724() : EncodedStringTable.GetCachedString200(),
                        startIterationPoint, taxTableTopPt - 15);
                }
                // The adjustment tax table is drawn to the right of the item table, one table
                // width plus padding further along, at the same top.
                if (docType.IsTaxed && transaction.Deduction > 0 && additionalDeductions.Count > 0)
                {
                    DrawTable(gfx, pen, taxHeaderWithBordersText, taxLabelWidth, taxColumnWidth, taxRowHeight, EncodedStringTable.GetCachedString725(), additionalDeductions,
                        isIntraState ? EncodedStringTable.GetCachedString723() : EncodedStringTable.GetCachedString722(),
                        isIntraState ? EncodedStringTable.GetCachedString724() : EncodedStringTable.GetCachedString200(),
                        startIterationPoint + taxTableWidth + taxCellPadding, taxTableTopPt - 15);
                }

            // deduction
            if (transaction.Deduction > 0)
            {
                // The deduction is shown and also added into the grand total below.
                yPt += summaryRowHeightPt;
                gfx.DrawString(EncodedStringTable.GetCachedString726(), bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                gfx.DrawString(transaction.Deduction.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);
            }

            // packing
            var packaging = transaction.Packaging;
            // A charge line appears only when the charge is positive.
            if (packaging > 0)
            {
                yPt += summaryRowHeightPt;
                gfx.DrawString(EncodedStringTable.GetCachedString727(), bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                gfx.DrawString(packaging.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);
            }
              // freight
            var transport = transaction.Transport;
            // Freight follows the same rule as packaging.
            if (transport > 0)
            {
                yPt += summaryRowHeightPt;
                gfx.DrawString(EncodedStringTable.GetCachedString728(), bodyFont, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                gfx.DrawString(transport.ToString(EncodedStringTable.GetCachedString711()), bodyFont, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);
            }

                // Total amount (taxable value + item tax + deduction + charges)
                grandTotal = taxableValue + itemsTax + transaction.Deduction + transport + packaging;
                // The grand total row is always the last summary row.
                yPt += summaryRowHeightPt;
                gfx.DrawString(EncodedStringTable.GetCachedString729(), bodyFontBold, XBrushes.Black, new XRect(sumCol, yPt, 100, summaryRowHeightPt), XStringFormats.CenterLeft);
                gfx.DrawString(grandTotal.ToString(EncodedStringTable.GetCachedString711()), bodyFontBold, XBrushes.Black, new XRect(sumColMax, yPt, 100, summaryRowHeightPt), XStringFormats.CenterRight);

                // offset
                yPt += 20;

                // amount in words label
                boxLeftPt = marginXPt;
                // The label box and the words box share one 20pt row, the same as in the payment
                // branch.
                boxTopPt = yPt;
                boxWidthPt = 35 + 2 * paddingPt;
                boxHeightPt = 0;

               gfx.DrawString(
                        EncodedStringTable.GetCachedString713(),
                        bodyFont,
                        XBrushes.Black,
                        new XRect(boxLeftPt + paddingPt, boxTopPt, boxWidthPt - 2 * paddingPt, 20),
                        XStringFormats.Center);

                    // add offset
                    boxHeightPt += 20;
                    gfx.DrawRectangle(pen, boxLeftPt, boxTopPt, boxWidthPt, boxHeightPt);
                boxLeftPt = marginXPt + boxWidthPt;
                boxTopPt = yPt;
                // Fills the rest of the table width after the label box.
                boxWidthPt = tableWidthPt - boxWidthPt;
                boxHeightPt = 0;

                 // Converted to decimal for AmountToWords, so it turns the grand total, not the
                 // undiscounted subtotal.
                 gfx.DrawString(
                        AmountToWords.ToWords((decimal)grandTotal),
                        bodyFont,
                        XBrushes.Black,
                        new XRect(boxLeftPt + paddingPt, boxTopPt, boxWidthPt - 2 * paddingPt, 20),
                        XStringFormats.Center);

                    // add offset
                    boxHeightPt += 20;
                    gfx.DrawRectangle(pen, boxLeftPt, boxTopPt, boxWidthPt, boxHeightPt);
                } else {
                    // Booking documents skip the totals block and leave only a gap before the
                    // signature.
                    yPt += summaryRowHeightPt;
                }

                // signature on the right, bank details on the left
                var printSigLineRight = SigOnLineRight(gfx, (int)(page.Width.Point - marginXPt - 170 - 20), yPt + 30);
                // The bank details drawer takes a firm id when invoked, so it is only built here
                // and called further down.
                var drawBankDetails = CreateBankDetailsDrawer(gfx, marginXPt + 20, yPt + 30);

                printSigLineRight();

                // The bank details are added only when the type name starts with a given text,
                // and never on bookings.
                if (hasAmountColumn) {
                if (docType.TypeName?.StartsWith(EncodedStringTable.GetCachedString730()) ?? false) {
                 // print bank details on the left
                  drawBankDetails(firm.FirmId);
                }
                }

                // footer
                DrawPageFooter(gfx, page, footerText, footerHeightPt, marginXPt);

                // Same path rule as the payment branch: one file per transaction, overwritten when
                // it is generated again.
                var pdfPath = BuildDocumentPath(transaction);

                // Saving comes after the final footer, so every page is complete in the file.
                document.Save(pdfPath);
               if (shouldOpenPdf) {
                // Open the PDF file with the default associated application
                Process.Start(EncodedStringTable.GetCachedString714(),
                    "\"" + pdfPath + "\"");
               }

                // The path is returned even when the file is not opened.
                return pdfPath;
            }
        }
    }

}
