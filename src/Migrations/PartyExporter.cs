/*
 * Builds a flat export of parties, one row per transaction entity. ToPartyRows picks each entity's
 * firm or person record and flattens it into a PartyRowDto, which is then written either to a
 * workbook or to a CSV file. The workbook path writes the Columns array as a bold header and puts
 * data from row 2 down. It then adds list validations whose sources sit on a hidden helper sheet.
 * The cell indexes in WriteExcelFile and the column numbers passed to Apply must stay in step with
 * the order of Columns.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model.PartyExchange;
using ClosedXML.Excel;
using CsvHelper;
using Data;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Migrations;

/// <summary>
/// Export helpers for the party exchange: one row per party entity.
/// </summary>
public static class PartyExporter
{
    /// <summary>
    /// Lower bound for the last row that gets validation, so blank rows below the data also carry
    /// dropdowns; with 5 data rows r ends at 7, and Math.Max(6, 1000) gives 1000.
    /// </summary>
    private const int MaxDropdownRows = 1000;

    /// <summary>
    /// Header texts; entry i is written to sheet column i + 1, the same positions the row writes
    /// below use.
    /// </summary>
    private static readonly string[] Columns =
    {
        EncodedStringTable.jjk(), EncodedStringTable.GetCachedString59(), EncodedStringTable.jjl(),
        EncodedStringTable.jjm(), EncodedStringTable.jjn(), EncodedStringTable.jjo(),
        EncodedStringTable.jjp(), EncodedStringTable.jjq(), EncodedStringTable.GetCachedString196(),
        EncodedStringTable.jjr(), EncodedStringTable.jjs(), EncodedStringTable.jjt(),
        EncodedStringTable.GetCachedString198(), EncodedStringTable.jju(), EncodedStringTable.jjv(),
        EncodedStringTable.GetCachedString60(), EncodedStringTable.GetCachedString61(),
        EncodedStringTable.jjw(), EncodedStringTable.jjx(), EncodedStringTable.jjy()
    };

    /// <summary>
    /// Produces exactly one row per party entity, in input order; duplicates are not merged, so a
    /// firm held under several categories appears several times.
    /// </summary>
    public static List<PartyRowDto> ToPartyRows(IEnumerable<TransactionEntity> parties)
    {
        var rows = new List<PartyRowDto>();
        foreach (var party in parties)
        {
            var firm = party.TransEntityByFirm;
            var acc = party.TransEntityByPerson;
            // Address is chosen in this order: firm default, firm first, person default, person
            // first. A firm with no addresses therefore falls through to the person side, and a
            // null collection yields null instead of throwing.
            var addr = firm?.Addresses?.FirstOrDefault(o => o.DefaultAddress) ?? firm?.Addresses?.FirstOrDefault()
                ?? acc?.Addresses?.FirstOrDefault(o => o.DefaultAddress) ?? acc?.Addresses?.FirstOrDefault();
            // No default flag is checked for contacts; the firm's first contact wins, else the
            // person's first.
            var contact = firm?.Contacts?.FirstOrDefault() ?? acc?.Contacts?.FirstOrDefault();
            // Same fallback order as the address, keyed on the Primary flag.
            var bank = firm?.BankAccounts?.FirstOrDefault(o => o.Primary) ?? firm?.BankAccounts?.FirstOrDefault()
                    ?? acc?.BankAccounts?.FirstOrDefault(o => o.Primary) ?? acc?.BankAccounts?.FirstOrDefault();

            // Firm presence decides the kind. For a person, first name fills Name and last name
            // fills Alias. Name and Category fall back to empty strings, while other missing
            // values stay null, and tax type falls back to NotRegistered when there is no firm.
            rows.Add(new PartyRowDto
            {
                PartyKind = firm != null ? EncodedStringTable.iua() : EncodedStringTable.iuc(),
                Name = firm != null ? firm.FirmName : acc?.FirstName ?? "",
                Alias = firm != null ? firm.Alias : acc?.LastName,
                Category = party.TransactionCategory?.Name ?? "",
                Gstin = firm?.TaxNo,
                TaxType = (firm?.TaxType ?? TaxType.NotRegistered).ToString(),
                AddressType = addr?.AddressType?.TypeName,
                AddressLine = addr?.Address_,
                Locality = addr?.Locality,
                City = addr?.City,
                District = addr?.District,
                State = addr?.State,
                Country = addr?.Country,
                ZipCode = addr?.ZipCode,
                ContactName = contact?.ContactName,
                Phone = contact?.PhoneNumber,
                Email = contact?.Email,
                BankName = bank?.BankName,
                AccountNo = bank?.AccountNo,
                IFSC = bank?.IFSC
            });
        }
        return rows;
    }

    /// <summary>Parties eager-loaded exactly as the export needs them — no more.</summary>
    public static IQueryable<TransactionEntity> QueryPartiesWithDetails(AppDbContext dbContext) =>
        dbContext.TransactionEntity
            .Include(o => o.TransactionCategory)
            .Include(o => o.TransEntityByFirm)
                .ThenInclude(o => o.Addresses)
                    .ThenInclude(o => o.AddressType)
            .Include(o => o.TransEntityByFirm)
                .ThenInclude(o => o.Contacts)
            .Include(o => o.TransEntityByFirm)
                .ThenInclude(o => o.BankAccounts)
            .Include(o => o.TransEntityByPerson)
                .ThenInclude(o => o.Addresses)
                    .ThenInclude(o => o.AddressType)
            .Include(o => o.TransEntityByPerson)
                .ThenInclude(o => o.Contacts)
            .Include(o => o.TransEntityByPerson)
                .ThenInclude(o => o.BankAccounts)
            .Where(o => o.TransactionCategory == null ||
                        o.TransactionCategory.TransactionType != TransactionEntityType.Main);

    public static void WriteExcelFile(IEnumerable<PartyRowDto> rows, string path)
    {
        // The workbook is disposed when the method returns, after SaveAs has written it.
        using var wb = new XLWorkbook();
        var ws = wb.Worksheets.Add(EncodedStringTable.jji());
        for (var c = 0; c < Columns.Length; c++)
        {
            ws.Cell(1, c + 1).Value = Columns[c];
        }
        ws.Row(1).Style.Font.Bold = true;

        // Row 1 holds the header, so data starts at row 2.
        var r = 2;
        foreach (var row in rows)
        {
            ws.Cell(r, 1).Value = row.PartyKind;
            ws.Cell(r, 2).Value = row.Name;
            ws.Cell(r, 3).Value = row.Alias;
            ws.Cell(r, 4).Value = row.Category;
            ws.Cell(r, 5).Value = row.Gstin;
            ws.Cell(r, 6).Value = row.TaxType;
            ws.Cell(r, 7).Value = row.AddressType;
            ws.Cell(r, 8).Value = row.AddressLine;
            ws.Cell(r, 9).Value = row.Locality;
            ws.Cell(r, 10).Value = row.City;
            ws.Cell(r, 11).Value = row.District;
            ws.Cell(r, 12).Value = row.State;
            ws.Cell(r, 13).Value = row.Country;
            ws.Cell(r, 14).Value = row.ZipCode;
            ws.Cell(r, 15).Value = row.ContactName;
            ws.Cell(r, 16).Value = row.Phone;
            ws.Cell(r, 17).Value = row.Email;
            ws.Cell(r, 18).Value = row.BankName;
            ws.Cell(r, 19).Value = row.AccountNo;
            ws.Cell(r, 20).Value = row.IFSC;
            r++;
        }
        // r ends one past the last data row, so r - 1 is the last written row, or 1 when rows is
        // empty.
        AddDropdowns(wb, ws, Math.Max(r - 1, MaxDropdownRows));
        // Sizing runs after all data and validations are in, so widths reflect the written values.
        ws.Columns().AdjustToContents();
        wb.SaveAs(path);
    }

    /// <summary>
    /// Dropdown source lists go on a very hidden helper sheet, then each
    /// column's validation points at its list.
    /// </summary>
    private static void AddDropdowns(XLWorkbook wb, IXLWorksheet ws, int lastRow)
    {
        // Categories with a null or empty id are left out of the dropdown.
        var categories = BillGridBuilders.GetTransactionCategories()
            .Where(c => !string.IsNullOrEmpty(c.TransactionCategoryId))
            .Select(c => c.Name).ToList();
        var addressTypes = LoadCombox.GetAddressTypes().Select(a => a.TypeName).ToList();
        var kinds = new List<string> { EncodedStringTable.iua(), EncodedStringTable.iuc() };
        var taxTypes = Enum.GetNames(typeof(TaxType)).ToList();
        var lookups = LicensePlanLookup.Entries.Select(e => e.Name).ToList();

        // VeryHidden sheets cannot be unhidden from Excel's own sheet menu, yet the validations
        // can still reference them.
        var help = wb.Worksheets.Add(EncodedStringTable.jjj());
        help.Visibility = XLWorksheetVisibility.VeryHidden;
        // Each source list gets its own helper column, 1 to 5, starting at row 1.
        var kindRange = WriteList(help, 1, kinds);
        var categoryRange = WriteList(help, 2, categories);
        var taxRange = WriteList(help, 3, taxTypes);
        var addressRange = WriteList(help, 4, addressTypes);
        var lookupRange = WriteList(help, 5, lookups);

        // Column numbers are 1-based positions in Columns, matching the writes above: 1 kind, 4
        // category, 6 tax type, 7 address type.
        Apply(ws, 1, lastRow, kindRange);
        Apply(ws, 4, lastRow, categoryRange); // Category
        Apply(ws, 6, lastRow, taxRange);
        Apply(ws, 7, lastRow, addressRange);
        Apply(ws, 12, lastRow, lookupRange);
    }

    private static IXLRange WriteList(IXLWorksheet help, int col, List<string> items)
    {
        for (var i = 0; i < items.Count; i++)
        {
            help.Cell(i + 1, col).Value = items[i];
        }
        // Keeps the range from ending above its first row; an empty list yields the single blank
        // cell at row 1.
        var rows = Math.Max(items.Count, 1);
        return help.Range(1, col, rows, col);
    }

    private static void Apply(IXLWorksheet ws, int col, int lastRow, IXLRange source)
    {
        // Validation covers rows 2 through lastRow, so the header row stays free of it.
        ws.Range(2, col, lastRow, col).SetDataValidation().List(source);
    }

    public static void WriteCsvFile(IEnumerable<PartyRowDto> rows, string path)
    {
        // StreamWriter with only a path overwrites any existing file rather than appending.
        using var stream = new StreamWriter(path);
        using var csv = new CsvWriter(stream, CultureInfo.InvariantCulture, leaveOpen: false);
        // CsvHelper writes a header from the PartyRowDto property names, not from Columns, then
        // one record per row in enumeration order.
        csv.WriteRecords(rows);
    }
}
