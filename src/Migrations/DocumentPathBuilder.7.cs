using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Migrations {
    public partial class DocumentPathBuilder
    {
        private string GetCounterpartyId(BelbeRex._0.DB.DbModel.Transactions transaction)
        {
            // The provider counts as own firm only when its entity exists and its category type is
            // Main. A missing entity or category compares null to Main, gives false, and the
            // provider's id is returned.
            var providerFirm = DbOperations.SharedContext.TransactionEntity.Include(t_ => t_.TransactionCategory)
                .FirstOrDefault(t_ => t_.TransEntityId == transaction.ProviderId)?.TransactionCategory?.TransactionType == BelbeRex._0.DB.DbModel.TransactionEntityType.Main;
            // Whichever side is not the own firm is the counterparty.
            return providerFirm ? transaction.ReceiverId : transaction.ProviderId;
        }
        /// <summary>
        /// Returns the firm of the first entity whose category is Main, with addresses and contacts
        /// loaded. Null when no such entity exists or it has no firm.
        /// </summary>
        private BelbeRex._0.DB.DbModel.Firm? GetOwnFirm()
        {
            var selectComp = DbOperations.SharedContext.TransactionEntity
                .Include(t_ => t_.TransactionCategory)
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Addresses)
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Contacts)
                .FirstOrDefault(t_ =>
                    t_.TransactionCategory != null && t_.TransactionCategory.TransactionType == BelbeRex._0.DB.DbModel.TransactionEntityType.Main)?.TransEntityByFirm;

            return selectComp;
        }
        /// <summary>
        /// Both branches must be included because an entity may be backed by a firm or by a person.
        /// </summary>
        private (string address, string? phoneNo, string? taxNumber) GetCompanyDetails(string id)
        {
            var selectedCompTuple = DbOperations.SharedContext.TransactionEntity
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Addresses)
                .Include(t_ => t_.TransEntityByFirm)
                .ThenInclude(f_ => f_!.Contacts)
                .Include(t_ => t_.TransEntityByPerson)
                .ThenInclude(f_ => f_!.Addresses)
                .Include(t_ => t_.TransEntityByPerson)
                .ThenInclude(f_ => f_!.Contacts)
                .FirstOrDefault(t_ => t_.TransEntityId == id);
            // An unknown id yields an empty address and phone and a null tax number, never a null
            // tuple.
            if (selectedCompTuple == null)
            {
                return (string.Empty, string.Empty, null);
            }

            // Firm addresses come before person addresses. Within each, the main office is
            // preferred, and otherwise the first address is used.
            var address = selectedCompTuple.TransEntityByFirm?.Addresses?.FirstOrDefault(a_ => a_.IsMainOffice)
                          ?? selectedCompTuple.TransEntityByFirm?.Addresses?.FirstOrDefault()
                          ?? selectedCompTuple.TransEntityByPerson?.Addresses?.FirstOrDefault(a_ => a_.IsMainOffice)
                          ?? selectedCompTuple.TransEntityByPerson?.Addresses?.FirstOrDefault();
            // Parts are joined by two spaces. A missing address gives an empty string.
            var adrs_ = address == null ? "" : $"{address.Address_}  {address.City}  {address.State}  {address.ZipCode}";
            // Only contacts marked IsMain are used. When none exists the phone becomes an empty
            // string, not null.
            var phoneNo = selectedCompTuple.TransEntityByFirm?.Contacts?.FirstOrDefault(c_ => c_.IsMain)?.PhoneNumber
                          ?? selectedCompTuple.TransEntityByPerson?.Contacts?.FirstOrDefault(c_ => c_.IsMain)?.PhoneNumber
                          ?? "";

            // Persons have no tax number here, so this stays null for person entities.
            var taxNo = selectedCompTuple.TransEntityByFirm?.TaxNo;
            return (adrs_, phoneNo: phoneNo, taxNumber: taxNo);
        }
        private List<string> SplitTextIntoLines(string text, PdfSharp.Drawing.XFont font, PdfSharp.Drawing.XGraphics gfx, double maxWidth)
        {
            var lines = new List<string>();

            // Split text by spaces
            string[] originalLines = text.Split(' ');
            // Empty text splits into one empty word that fits, so the final check skips it and the
            // result is an empty list.
            string line = "";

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
                    lines.Add(line);
                    line = word;
                }
            }

            // Add the last remaining line
            if (!string.IsNullOrEmpty(line))
            {
                lines.Add(line);
            }

            return lines;
        }


        public DocumentPathBuilder()
        {
        }

        internal static void DrawItemsTableHeader(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XFont font, int margin, ref int y, PdfSharp.Pdf.PdfPage page)
        {
            // The widths below always add up to pageWidth. For pageWidth 500, Sázlejt is 250, the
            // last column is 108.33 and each of the five other columns is 28.33 (5 × 28.33 + 250 +
            // 108.33 = 500).
            double pageWidth = page.Width - 2 * margin;
    double colSázLejt = pageWidth * 0.5; 
    double colPahaLejt = (pageWidth - colSázLejt) / 6 * 1.3;
    double colBirimLejt = (pageWidth - colSázLejt - colPahaLejt) / 5;
    double rowHeight = 20;

    PdfSharp.Drawing.XBrush headerBrush = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColors.LightGray);
    PdfSharp.Drawing.XPen pen = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5);

    // Draw background and border
    gfx.DrawRectangle(headerBrush, margin, y, pageWidth, rowHeight);
    gfx.DrawRectangle(pen, margin, y, pageWidth, rowHeight);

    // Draw column text
    gfx.DrawString("Paha", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin, y, colBirimLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Gram", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + colBirimLejt, y, colBirimLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Sázlejt", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 2 * colBirimLejt, y, colSázLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Miqdar", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 2 * colBirimLejt + colSázLejt, y, colBirimLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Kurs", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 3 * colBirimLejt + colSázLejt, y, colBirimLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Faiz", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 4 * colBirimLejt + colSázLejt, y, colBirimLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);
    gfx.DrawString("Əmin dür", font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(margin + 5 * colBirimLejt + colSázLejt, y, colPahaLejt, rowHeight), PdfSharp.Drawing.XStringFormats.Center);

    // y is advanced past the row plus 2 units so the closing line sits just below the header. The
    // caller continues from this updated y.
    y += (int)rowHeight + 2;
    gfx.DrawLine(PdfSharp.Drawing.XPens.Black, margin, y, page.Width - margin, y); // closing line

        }
    }
}
