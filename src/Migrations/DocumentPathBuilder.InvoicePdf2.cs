using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        /// <summary>
        /// Renders one transaction as an invoice PDF: header, both firms' boxes, a paged item table
        /// padded to 19 rows, totals, the amount in words and footers. It saves the file and
        /// returns its path, and opens it with the viewer when bOpen is true.
        /// </summary>
        public string GenerateInvoicePdf2(Transactions t, bool bOpen = true)
        {
            InvoiceRenderState state = new InvoiceRenderState();
            state.Transaction = t;
            PdfDocument pdfDocument = new PdfDocument(); // PDF Document
            pdfDocument.Info.Title = textSet.DOC_ATTR_TITLE; // PDF Title
            PdfPage page = pdfDocument.AddPage(); // Create New Page in PDF
            state.Graphics = XGraphics.FromPdfPage(page);

            // Define custom fonts
            XFont fontHead = new XFont(textSet.FNT_ARIAL, 10, XFontStyleEx.Bold);
            XFont fontTitle = new XFont(textSet.FNT_ARIAL, 25, XFontStyleEx.Bold);
            XFont fontCorpName = new XFont(textSet.FNT_ARIAL, 14, XFontStyleEx.Bold);
            state.TextFont = new XFont(textSet.FNT_ARIAL, 9, XFontStyleEx.Bold);
            XFont fontNormal = new XFont(textSet.FNT_ARIAL, 8, XFontStyleEx.Regular);

            // Drawing the header that displays at top of page

            int _iMarginPosition = 30;
            int yPosition = _iMarginPosition;
            double cellHeight = 20;

            string sText;
            var docType = DbOperations.SharedContext.DocTypes.
                                  FirstOrDefault(x => x.DocTypeId == state.Transaction.DocTypeId);
            // The title text depends on whether the transaction's document type is marked as
            // taxed.
            if (docType.IsTaxed == true)
                sText = textSet.PDFD_TITLE_FORM;
            else
                sText = textSet.PDFD_TITLE_NORMAL;

            state.Graphics.DrawString(sText, fontHead, XBrushes.Black, // Document title (invoice type)
                    new XRect(0, yPosition, page.Width, 40), XStringFormats.TopCenter);

            yPosition += 20;
            // The header shows the own firm's details. The bordered box below shows the
            // party's firm returned by the FindPartyFirm call further down.
            var ownFirm = FindOwnFirm(state.Transaction);
            //Organization details
            string footerText = textSet.PDFD_CITY + ownFirm.Addresses.
                              Where(x => x.AddressType?.TypeName == "work").
                              FirstOrDefault().City.ToUpper() + textSet.PDFD_CITY_SUF;
            //Organization name
            string strOrgName = ownFirm.FirmName;
            //Organization Address
            string strOrgAddress = ownFirm.Addresses.
                              Where(x => x.AddressType?.TypeName == "work").
                              Select(r => r.Address_).
                              FirstOrDefault();
            //Organization Phone Number
            string strOrgPhn_no = ownFirm.Contacts.FirstOrDefault()?.PhoneNumber ?? textSet.PDFD_NA;
            //Organization Tax Number 

            string strOrgTaxno = ownFirm.TaxNo;

            state.Graphics.DrawString(strOrgTaxno, fontNormal, XBrushes.Black, // Tax Number
                    new XRect(_iMarginPosition, yPosition,
                    page.Width - (_iMarginPosition * 2), 15), XStringFormats.TopCenter);
            yPosition += 15;

            state.Graphics.DrawString(strOrgName, fontTitle, XBrushes.Black, // Organizaton Name
                   new XRect(_iMarginPosition, yPosition,
                   page.Width - (_iMarginPosition * 2), 30), XStringFormats.TopCenter);

            // The phone number shares the name's rectangle: the name is centred and the phone is
            // left-aligned on the same line.
            state.Graphics.DrawString(textSet.PDFD_MOB_NO + strOrgPhn_no, fontNormal, XBrushes.Black, // Phone number
                    new XRect(_iMarginPosition, yPosition,
                    page.Width - (_iMarginPosition * 2), 30), XStringFormats.TopLeft);

            yPosition += 35;

            state.Graphics.DrawString(strOrgAddress, fontNormal, XBrushes.Black, // Organization address
                    new XRect(_iMarginPosition, yPosition,
                    page.Width - (_iMarginPosition * 2), 20),
                    XStringFormats.TopCenter);

            yPosition += 30;

            // Invoice details

            var partyFirm = FindPartyFirm(state.Transaction);
            //client details

            //Client Name
            string strClientName = partyFirm.FirmName;
            //Client Address
            string strClientAdd = partyFirm.Addresses.
                              Where(x => x.AddressType?.TypeName == "work").
                              FirstOrDefault().Address_;
            //Client City
            string strClientCity = partyFirm.Addresses.
                              Where(x => x.AddressType?.TypeName == "work").
                              FirstOrDefault().City;
            //Client State
            string strClientState = partyFirm.Addresses.
                              Where(x => x.AddressType?.TypeName == "work").
                              FirstOrDefault().State;
            //Client Zip
            string strClientZip = partyFirm.Addresses.
                              Where(x => x.AddressType?.TypeName == "work").
                              FirstOrDefault().ZipCode;
            //Client Phone Number
            string strClientPhn_no = partyFirm.Contacts.FirstOrDefault()?.PhoneNumber ?? textSet.PDFD_NA;
            //Client Tax Number 
            string strClientTaxno = partyFirm.TaxNo ?? textSet.PDFD_NA;

            double detailsBoxWidth = 150;

            double leftSectionx = _iMarginPosition;
            //set to default starting postion y
            double leftSectiony = yPosition;
            double leftSectionWidth = page.Width - (_iMarginPosition * 2) - detailsBoxWidth;
            //leftSectionHeightTotal for the total height of the left section
            double leftSectionHeightTotal = 0;
            //leftSectionPadding for the useable cell height inside the left section
            double leftSectionPadding = 7;




            state.Graphics.DrawString(textSet.PDFD_BILLED_BY, fontCorpName, XBrushes.Black, // section caption
                  new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                  leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopLeft);
            //
            //  Full client details lines below
            //
            //Client Name text box
            state.Graphics.DrawString(strClientName, fontCorpName, XBrushes.Black, // first corporate name,
                  new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                  leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopRight);
            // yPosition is an int, so each cell step is cast. The pairs of strings drawn at the
            // same y share one row, left- and right-aligned.
            yPosition += (int)cellHeight;
            leftSectionHeightTotal += cellHeight;

            //Client address text box
            state.Graphics.DrawString(strClientAdd, fontNormal, XBrushes.Black, // second Corporation address
                    new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                            leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopRight);
            yPosition += (int)cellHeight;
            leftSectionHeightTotal += cellHeight;

            //Client city text box
            state.Graphics.DrawString(strClientCity, fontNormal, XBrushes.Black, // third corporate city
                 new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                         leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopRight);

            //Client phone number text box
            state.Graphics.DrawString(textSet.PDFD_MOB_NO + strClientPhn_no, fontNormal, XBrushes.Black, // phone number
                new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                        leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopLeft);
            yPosition += (int)cellHeight;
            leftSectionHeightTotal += cellHeight;

            //Client State and ZIP text box
            state.Graphics.DrawString(strClientState + textSet.PDFD_STATE + strClientZip, fontNormal, XBrushes.Black, // ZIP
                    new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                            leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopRight);

            //Client Reg Number text box
            state.Graphics.DrawString(textSet.PDFD_GST_NO + strClientTaxno, fontNormal, XBrushes.Black, // registration number
                    new XRect(_iMarginPosition + leftSectionPadding, yPosition + leftSectionPadding,
                            leftSectionWidth - (2 * leftSectionPadding), cellHeight), XStringFormats.TopLeft);
            // The fourth row adds to the box height without moving yPosition, so the box is 4 × 20
            // + 7 = 87 tall.
            leftSectionHeightTotal += cellHeight;

            state.Pen = new XPen(XColors.Black, 1);
            state.Graphics.DrawRectangle(state.Pen, leftSectionx, leftSectiony, leftSectionWidth,
leftSectionHeightTotal + leftSectionPadding);

            // The invoice-number box starts 20 points to the right of the client box's right edge
            // and is 20 points narrower than detailsBoxWidth, 130 wide.
            double rightSectionx = _iMarginPosition + page.Width - (_iMarginPosition * 2) - detailsBoxWidth + 20;
            double rightSectiony = leftSectiony;
            double rightSectionWidth = detailsBoxWidth - 20;
            double rightSectionHeightTotal = 0;
            double rightSectionPadding = 7;

            state.Graphics.DrawString(textSet.PDFD_INV_NO, fontNormal, XBrushes.Black, // "Invoce Number"
                    new XRect(rightSectionx + rightSectionPadding, rightSectiony + rightSectionPadding,
                                            rightSectionWidth - (2 * rightSectionPadding), cellHeight), XStringFormats.TopLeft);

            state.Graphics.DrawString(state.Transaction.DocId ?? textSet.PDFD_NA, fontNormal, XBrushes.Black, // Invoice Number
                    new XRect(rightSectionx + rightSectionPadding, rightSectiony + rightSectionPadding,
                                            rightSectionWidth - (2 * rightSectionPadding), cellHeight), XStringFormats.TopRight);
            rightSectionHeightTotal += cellHeight;
            // The date row sits one cell below the number row. The box is drawn from the original
            // top, leftSectiony.
            rightSectiony += (int)cellHeight;

            state.Graphics.DrawString(textSet.PDFD_INV_DATE, fontNormal, XBrushes.Black, // "Invoice date"
                    new XRect(rightSectionx + rightSectionPadding, rightSectiony + rightSectionPadding,
                                    rightSectionWidth - (2 * rightSectionPadding), cellHeight), XStringFormats.TopLeft);

            state.Graphics.DrawString(state.Transaction.BillDate.Date.ToString(textSet.PDFDG_DATE_FORMAT), fontNormal, XBrushes.Black, // Invoice date
                    new XRect(rightSectionx + rightSectionPadding, rightSectiony + rightSectionPadding,
                                    rightSectionWidth - (2 * rightSectionPadding), cellHeight), XStringFormats.TopRight);
            rightSectionHeightTotal += cellHeight;

            state.Graphics.DrawRectangle(state.Pen, rightSectionx, leftSectiony, rightSectionWidth,
rightSectionHeightTotal + rightSectionPadding);
            // yPosition has moved only 60 inside the box, so this 40 clears the 87-point box and
            // leaves a small gap.
            yPosition = yPosition + 40; // static value for the address block


            // Draw table headers
            DrawTableHeaders(state.Graphics, state.TextFont, _iMarginPosition, ref yPosition, page);
            double ItemTotal = 0;
            double quantityTotal = 0;
            double fullWidth = page.Width - (_iMarginPosition * 2);
            var halfWidth = fullWidth * 0.5;
            // Six column shares of the right half are scaled by 1.3 for the line-total column. For
            // a 595-point page: fullWidth 535, halfWidth 267.5, amountColWidth 267.5 / 6 * 1.3 ≈
            // 57.96.
            var amountColWidth = (fullWidth - halfWidth) / (4 + 2) * 1.3;
            // The five narrow columns split what is left: (267.5 - 57.96) / 5 ≈ 41.9 each. The
            // layout is 2 narrow, description, 3 narrow, line total, and it sums back to
            // fullWidth.
            var othersWidth = (fullWidth - halfWidth - amountColWidth) / 5;


            int i = 0;
            foreach (var item in t.TDetails)
            {
                var lineAmount = item.Quantity * item.Rate;
                ItemTotal += lineAmount;

                double singleLinerHeight = 15;
                quantityTotal = quantityTotal + item.Quantity;

                // Check if the Y position is within the margin from the bottom
                if (yPosition > page.Height - _iMarginPosition - singleLinerHeight - cellHeight)
                {
                    // The footer and a closing line are drawn on the outgoing page before
                    // state.Graphics is switched to the new one.
                    DrawPageFooter(state.Graphics, page, footerText, cellHeight, _iMarginPosition);

                    state.Graphics.DrawLine(XPens.Black, _iMarginPosition, yPosition, page.Width - _iMarginPosition, yPosition);

                    // Create a new page if the Y position is nearing the bottom margin
                    page = pdfDocument.AddPage();
                    // Drawing moves to the new page through state.Graphics.
                    state.Graphics = XGraphics.FromPdfPage(page);
                    yPosition = _iMarginPosition; // Reset Y position for new page
                    // The headers are redrawn so every continuation page starts with column
                    // titles.
                    DrawTableHeaders(state.Graphics, state.TextFont, _iMarginPosition, ref yPosition, page); // Redraw headers for new page
                }

                string description = item.Stock?.Description ?? item.Work?.Description;
                double columnCellHeight = singleLinerHeight;

                if (!string.IsNullOrEmpty(description))
                {
                    if (state.Graphics.MeasureString(description, fontNormal).Width > halfWidth)
                    {
                        // Long descriptions are wrapped to the description width. The row height
                        // becomes lines × 15, so three lines give a 45-point row.
                        var splitItem = wrapperFunction(description, fontNormal, state.Graphics, halfWidth);
                        columnCellHeight = splitItem.Count * singleLinerHeight;

                        var itemYPosition = yPosition;

                        // Odd-indexed rows get a gray background. The rectangle must be drawn
                        // before the text so it does not cover it.
                        if (i % 2 == 1)
                        {
                            // Draw a gray rectangle behind the row
                            state.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), _iMarginPosition, yPosition, // x,y
                            page.Width - (_iMarginPosition * 2), columnCellHeight);  // width,height
                        }

                        foreach (string splitItemString in splitItem)
                        {
                            state.Graphics.DrawString(splitItemString, fontNormal, XBrushes.Black,
                                                            new XRect(_iMarginPosition + (2 * othersWidth),
                                                                itemYPosition, halfWidth, singleLinerHeight),
                                                                XStringFormats.Center);
                            // The cast keeps the per-line step a whole number of points, matching
                            // the integer yPosition used elsewhere.
                            itemYPosition = itemYPosition + (int)singleLinerHeight;
                        }
                    }
                    else
                    {
                        if (i % 2 == 1)
                        {
                            state.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), _iMarginPosition, yPosition, // x,y,width
                            page.Width - (_iMarginPosition * 2), columnCellHeight);  // height
                        }

                        state.Graphics.DrawString(description, fontNormal, XBrushes.Black,
                        new XRect(_iMarginPosition + (2 * othersWidth), yPosition, halfWidth, singleLinerHeight),
                        XStringFormats.Center);
                    }
                }

                    // Serial numbers are 1-based and follow loop order, not any stored line
                    // number.
                    state.Graphics.DrawString((i + 1).ToString(), fontNormal, XBrushes.Black,
                                           new XRect(_iMarginPosition, yPosition, othersWidth, singleLinerHeight),
                                                   XStringFormats.Center);

                state.Graphics.DrawString(item.Stock?.StockNo ?? item.Work?.WorkNo, fontNormal, XBrushes.Black,
                                            new XRect(_iMarginPosition + (othersWidth), yPosition, othersWidth, singleLinerHeight),
                                                    XStringFormats.Center);

                state.Graphics.DrawString(item.Stock?.TaxCategory?.TaxCode ?? item.Work?.TaxCategory?.TaxCode, fontNormal, XBrushes.Black,
                                new XRect(_iMarginPosition + (2 * othersWidth) + halfWidth, yPosition, othersWidth, singleLinerHeight),
                                        XStringFormats.Center);


                state.Graphics.DrawString(item.Quantity.ToString(textSet.PDFDG_QTY_FORMAT), fontNormal, XBrushes.Black,
                                new XRect(_iMarginPosition + (3 * othersWidth) + halfWidth, yPosition, othersWidth, singleLinerHeight),
                                        XStringFormats.Center);

                state.Graphics.DrawString(item.Rate.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                                 new XRect(_iMarginPosition + (4 * othersWidth) + halfWidth, yPosition, othersWidth, singleLinerHeight),
                                         XStringFormats.Center);

                state.Graphics.DrawString(lineAmount.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                                 new XRect(_iMarginPosition + (5 * othersWidth) + halfWidth, yPosition, amountColWidth, singleLinerHeight),
                                         XStringFormats.Center);


                //vertical border check
                double columnx = _iMarginPosition;
                double columnFinalx = page.Width - _iMarginPosition;

                // This draws seven inner boundaries. The step after the third one is halfWidth, so
                // the line after the serial and stock columns skips over the description column.
                // The right edge is drawn separately below.
                for (int ii = 0; ii <= (6); ii++)
                {
                    state.Graphics.DrawLine(XPens.Black, columnx, yPosition, columnx, yPosition + columnCellHeight);
                    columnx = columnx + (ii == 2 ? halfWidth : othersWidth);
                }

                state.Graphics.DrawLine(XPens.Black, columnFinalx, yPosition, columnFinalx, yPosition + columnCellHeight);


                // The padding and closing border run only once, on the last element of TDetails.
                if (item == t.TDetails.Last())
                {
                    // Tables with fewer than 19 items are padded with empty striped rows, so the
                    // table keeps a fixed minimum height.
                    if (t.TDetails.Count < 19)
                    {
                        // The padding rows carry on the stripe pattern. The first blank row has
                        // index Count, so it is gray exactly when Count is odd.
                        bool switcher = t.TDetails.Count % 2 == 1;
                        for (int ii = 0; ii < (19 - t.TDetails.Count); ii++)
                        {
                            // The first step moves past the last real row, which may be several
                            // lines tall. After that, columnCellHeight is reset to a single line
                            // for the blank rows.
                            yPosition = yPosition + (int)columnCellHeight; // store int of cellheight during the last cell draw



                            if (switcher)
                            {
                                // Draw a gray rectangle behind the row
                                state.Graphics.DrawRectangle(new XSolidBrush(XColors.LightGray), _iMarginPosition, yPosition, // x,y
                                                   page.Width - (_iMarginPosition * 2), singleLinerHeight);  // width,height
                            }


                            columnx = _iMarginPosition;
                            columnFinalx = page.Width - _iMarginPosition;

                            for (int iii = 0; iii <= (6); iii++)
                            {
                                state.Graphics.DrawLine(XPens.Black, columnx, yPosition, columnx, yPosition + singleLinerHeight);
                                columnx = columnx + (iii == 2 ? halfWidth : othersWidth);
                            }

                            state.Graphics.DrawLine(XPens.Black, columnFinalx, yPosition, columnFinalx, yPosition + singleLinerHeight);

                            switcher = !switcher;
                            columnCellHeight = singleLinerHeight;
                        }
                    }
                    // The bottom border goes under the last drawn row, which is the last padding
                    // row when padding happened.
                    state.Graphics.DrawLine(XPens.Black, _iMarginPosition, yPosition + singleLinerHeight, page.Width - _iMarginPosition, yPosition + singleLinerHeight);
                }

                // After padding, this adds one more row height past the last blank row. The
                // "yPosition = yPosition - 20" after the loop takes 20 back off before the totals.
                yPosition = yPosition + (int)columnCellHeight; // store int of cellheight during the last cell draw
                i++;
            }

            yPosition = yPosition - 20;
            // Check if the Y position is within the margin from the bottom
            if (yPosition > page.Height - _iMarginPosition - 270 - cellHeight)
            {
                //draw client footer on current page
                DrawPageFooter(state.Graphics, page, footerText, cellHeight, _iMarginPosition);

                // Create a new page if the Y position is nearing the bottom margin
                page = pdfDocument.AddPage();
                state.Graphics = XGraphics.FromPdfPage(page);
                yPosition = _iMarginPosition; // Reset Y position for new page
            }
            double summaryLabelX = _iMarginPosition + 350;
            double summaryAmountX = page.Width - _iMarginPosition - 100;

            state.RowHeight = 20;
            // This gives back the 20 points subtracted by "yPosition = yPosition - 20" after the
            // item loop, so the quantity box sits just under the table.
            yPosition = yPosition + state.RowHeight;// adjusting for the additional 20 pixels created at the end of table 
            // The box is inset 5 points from the row top and 5 shorter, which leaves a gap below
            // the table border.
            state.Graphics.DrawRectangle(state.Pen, _iMarginPosition + (2 * othersWidth) + halfWidth, yPosition + 5, othersWidth, state.RowHeight - 5); // break section row displaying the qunatity block
            state.Graphics.DrawString(textSet.PDFD_TOTAL_QTY, fontNormal, XBrushes.Black, // displays "Quantity Total"
                 new XRect(_iMarginPosition + (2 * othersWidth) + halfWidth, yPosition + 2.5, othersWidth, state.RowHeight),
                    XStringFormats.Center);

            // Draw Cell for Total Quantity of Products in invoice
            state.Graphics.DrawRectangle(state.Pen, _iMarginPosition + (3 * othersWidth) + halfWidth, yPosition + 5, othersWidth, state.RowHeight - 5); // quantity section box
            state.Graphics.DrawString(quantityTotal.ToString(textSet.PDFDG_QTY_FORMAT), fontNormal, XBrushes.Black, //qtyttl
                 new XRect(_iMarginPosition + (3 * othersWidth) + halfWidth, yPosition + 2.5, othersWidth, state.RowHeight), // displays the Quantity Total value
                    XStringFormats.Center);

            yPosition = yPosition + state.RowHeight;
            // Draw Row under the table for total amount of products (before tax and discount)
            state.Graphics.DrawString(textSet.PDFD_SUBTOTAL, fontNormal, XBrushes.Black, // Subtotal
                    new XRect(summaryLabelX, yPosition, 100, state.RowHeight),
                    XStringFormats.CenterLeft);
            state.Graphics.DrawString(ItemTotal.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black, // Subtotal
                    new XRect(summaryAmountX, yPosition, 100, state.RowHeight),
                    XStringFormats.CenterRight);

            //Adjust Discount
            Func<string, int> drawBankDetails = state.CreateBankDetailDrawer(_iMarginPosition + 30, yPosition);
            // The discount percent is read from the first item only and applied to the whole
            // subtotal. For example, a 1000 subtotal at 10 gives 100.
            double dblDiscount = ItemTotal * (t.TDetails.FirstOrDefault()?.Discount ?? 0) / 100;
            // The discount row appears only when the discount is positive. The pretax row is
            // always drawn.
            if (dblDiscount > 0)
            {
                yPosition = yPosition + state.RowHeight;
                state.Graphics.DrawString(textSet.PDFD_DESCOUNT, fontNormal, XBrushes.Black, // "Dicount"
                     new XRect(summaryLabelX, yPosition, 100, state.RowHeight),
                          XStringFormats.CenterLeft);
                state.Graphics.DrawString(dblDiscount.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                     new XRect(summaryAmountX, yPosition, 100, state.RowHeight),
                          XStringFormats.CenterRight);
            }
            var preTaxAmount = ItemTotal - dblDiscount;

            yPosition = yPosition + state.RowHeight;
            state.Graphics.DrawString(textSet.PDFD_PRETAX, fontNormal, XBrushes.Black, // "Pretax amount"
                 new XRect(summaryLabelX, yPosition, 100, state.RowHeight),
                      XStringFormats.CenterLeft);
            state.Graphics.DrawString(preTaxAmount.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                 new XRect(summaryAmountX, yPosition, 100, state.RowHeight),
                      XStringFormats.CenterRight);

            // Add additional charges if required
            if (t.Deduction > 0)
            {
                yPosition = yPosition + state.RowHeight;
                state.Graphics.DrawString(textSet.PDFD_DEDUCTION, fontNormal, XBrushes.Black,     // "Deduction"
                     new XRect(summaryLabelX, yPosition, 100, state.RowHeight),
                          XStringFormats.CenterLeft);
                state.Graphics.DrawString(t.Deduction.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                     new XRect(summaryAmountX, yPosition, 100, state.RowHeight),
                          XStringFormats.CenterRight);
            }

            // Gross is pretax minus the deduction. For example, 900 - 50 = 850.
            var grossAmount = preTaxAmount - t.Deduction;
            // Tax is a fixed 5% of gross, so 850 gives 42.5. It is computed for every document
            // type, whatever the IsTaxed flag says.
            double cgstValue = grossAmount * 0.05;

            // When gross is zero or negative, the tax is not positive and its row is skipped. It
            // is still added into the net total.
            if (cgstValue > 0)
            {
                yPosition = yPosition + state.RowHeight;
                state.Graphics.DrawString(textSet.PDFD_CGST, fontNormal, XBrushes.Black, // "CGST"
                     new XRect(summaryLabelX, yPosition, 100, state.RowHeight), // displays CGST text
                          XStringFormats.CenterLeft);
                state.Graphics.DrawString(cgstValue.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                     new XRect(summaryAmountX, yPosition, 100, state.RowHeight), // displays CGST value
                          XStringFormats.CenterRight);
            }

            double packaging = t.Packaging;

            if (packaging > 0)
            {
                yPosition = yPosition + state.RowHeight;
                state.Graphics.DrawString(textSet.PDFD_PACKING, fontNormal, XBrushes.Black,
                     new XRect(summaryLabelX, yPosition, 100, state.RowHeight), // displays Packaging text
                          XStringFormats.CenterLeft);
                state.Graphics.DrawString(packaging.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black,
                     new XRect(summaryAmountX, yPosition, 100, state.RowHeight), // packaging value
                          XStringFormats.CenterRight);
            }

            double transport = t.Transport;

            if (transport > 0)
            {
                yPosition = yPosition + state.RowHeight;
                state.Graphics.DrawString(textSet.PDFD_TRANSPORT, fontNormal, XBrushes.Black, // transport text
                     new XRect(summaryLabelX, yPosition, 100, state.RowHeight), XStringFormats.CenterLeft);
                state.Graphics.DrawString(transport.ToString(textSet.PDFDG_PRIC_FORMAT), fontNormal, XBrushes.Black, // transport value
                     new XRect(summaryAmountX, yPosition, 100, state.RowHeight),
                          XStringFormats.CenterRight);
            }
            // Packaging and transport are added after tax, so they are not taxed. For example, 850
            // + 42.5 + 20 + 30 = 942.5.
            var netTotal = grossAmount + cgstValue + transport + packaging;

            yPosition = yPosition + state.RowHeight;
            state.Graphics.DrawString(textSet.PDFD_NETTOTAL, state.TextFont, XBrushes.Black, // displays "Net Total amount"
                 new XRect(summaryLabelX, yPosition, 100, state.RowHeight),
                      XStringFormats.CenterLeft);
            state.Graphics.DrawString(netTotal.ToString(textSet.PDFDG_PRIC_FORMAT), state.TextFont, XBrushes.Black,
                 new XRect(summaryAmountX, yPosition, 100, state.RowHeight), //displays net total value
                      XStringFormats.CenterRight);

            yPosition = yPosition + 20;

            // Box outlining the words portion 
            double boxX = _iMarginPosition;
            double boxY = yPosition;
            // The caption box is 35 points plus the padding on both sides, 49 in all. The words
            // box ("boxWidth = fullWidth - boxWidth" below) takes the rest of fullWidth, for
            // example 535 - 49 = 486.
            double boxWidth = 35 + (2 * leftSectionPadding);
            double boxHeight = 0;

            state.Graphics.DrawString(textSet.PDFD_RP, fontNormal, XBrushes.Black, // displays "rupees in words"
                new XRect(boxX + leftSectionPadding, boxY, boxWidth - (2 * leftSectionPadding), 20),
                    XStringFormats.Center);

            boxHeight = boxHeight + 20;

            state.Graphics.DrawRectangle(state.Pen, boxX, boxY, boxWidth, boxHeight);

            // Box for the words portion 
            boxX = _iMarginPosition + boxWidth;
            boxY = yPosition;
            boxWidth = fullWidth - boxWidth;
            boxHeight = 0;

            // The amount is converted to decimal for the words conversion, so it takes the
            // double's rounded value.
            state.Graphics.DrawString(AmountToWords.ToWords((decimal)netTotal), fontNormal, XBrushes.Black,
                   new XRect(boxX + leftSectionPadding, boxY, boxWidth - (2 * leftSectionPadding), 20), // displays words of net total
                        XStringFormats.Center);

            boxHeight = boxHeight + 20;

            state.Graphics.DrawRectangle(state.Pen, boxX, boxY, boxWidth, boxHeight);

            // Footer of the main invoice part
            state.CreateSummaryDrawer((int)(_iMarginPosition + (2 * othersWidth) + halfWidth), yPosition + 30).Invoke();
            // This draws the bank details for the own firm shown in the header, at the
            // position captured by the state.CreateBankDetailDrawer call after the subtotal row.
            drawBankDetails(ownFirm.FirmId);

            //Draw client page footer
            DrawPageFooter(state.Graphics, page, footerText, cellHeight, _iMarginPosition);

            //Final stroke on the structure
            string invoiceFilePath = BuildDocumentPath(state.Transaction);
            pdfDocument.Save(invoiceFilePath);


            // The viewer is started only after the file is saved, so it opens the complete
            // document.
            if (bOpen)
                Process.Start(textSet.PDFD_PDF_PROC, "\"" + invoiceFilePath + "\"");

            return invoiceFilePath;
        }

        //-------------

        private string BuildOutputPath(string fileNameBase)
        {
            // Sanitize the name to ensure it's safe for file names
            // Replace invalid characters with underscores
            var sanitizedFileNameBase = string.Join("_", fileNameBase.Split(Path.GetInvalidFileNameChars()));

            string strPathToPD = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), textSet.PDFD_DOC_FOLDER, textSet.PDFD_DOC_SUB);

            // Ensure the directory exists, create it if it doesn't
            Directory.CreateDirectory(strPathToPD);

            // Construct the file path using the sanitized name and current timestamp

            string fileName = $"{sanitizedFileNameBase}_{DateTime.Now:yyyy-MM-dd_HH-mm-ss}{textSet.PDFD_PDF_EXT}";
            return Path.Combine(strPathToPD, fileName);
        }
    }
}
