/*
 * Reads party rows from a CSV file or from the first sheet of an Excel workbook into PartyRowDto
 * objects, dropping rows whose properties are all blank. It then saves each row through
 * DbOperations.SaveFirmOrAccount. ImportPartyRows accepts the list from either reader and checks
 * the name, party kind and category of each row. It builds a Firm or an Account with an optional
 * address, contact and bank account, and records one PartyImportResult per row. The methods are
 * static and share no state, so the only order needed is to read first and then import.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Logics;
using BelbeRex._0.Model.PartyExchange;
using ClosedXML.Excel;
using CsvHelper;
using CsvHelper.Configuration;
using Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Migrations;

/// <summary>
/// Import counterpart of PartyExporter: reads the CSV or Excel layout it writes and saves each row
/// as a party.
/// </summary>
public static class PartyFileImporter
{
    /// <summary>Reads a CSV written by PartyExporter.WriteCsvFile (property names as headers).</summary>
    public static List<PartyRowDto> ReadCsvRows(string path)
    {
        using var reader = new StreamReader(path);
        // HeaderValidated and MissingFieldFound are null so that a missing column leaves its
        // property null instead of throwing. CsvHelper applies PrepareHeaderForMatch to the file
        // headers and to the property names alike, so a header such as " NAME " still matches
        // Name.
        var config = new CsvConfiguration(CultureInfo.InvariantCulture)
        {
            HeaderValidated = null,
            MissingFieldFound = null,
            PrepareHeaderForMatch = args => args.Header.Trim().ToLowerInvariant()
        };
        using var csv = new CsvReader(reader, config);
        // GetRecords reads lazily, so ToList must run here, while the reader and the stream are
        // still open, before the using declarations dispose them.
        return csv.GetRecords<PartyRowDto>().Where(r => !IsEmpty(r)).ToList();
    }

    /// <summary>
    /// Reads the first sheet of a workbook in PartyExporter.WriteExcelFile's layout: a header on
    /// row 1, then one party per row in its 20 columns. Blank rows are skipped.
    /// </summary>
    public static List<PartyRowDto> ReadExcelRows(string path)
    {
        using var wb = new XLWorkbook(path);
        var ws = wb.Worksheet(1);
        var rows = new List<PartyRowDto>();
        // On a sheet with nothing in it, LastRowUsed gives null, last becomes 1, the loop never
        // runs and an empty list is returned.
        int last = ws.LastRowUsed()?.RowNumber() ?? 1;
        for (int r = 2; r <= last; r++)
        {
            // The local function captures r. Cells read as displayed text, so a zip code stored as
            // the number 411001 comes back as "411001". A blank or all-space cell becomes null,
            // which IsEmpty and the importer treat as missing.
            string Cell(int c)
            {
                var text = ws.Cell(r, c).GetFormattedString().Trim();
                return text.Length == 0 ? null : text;
            }
            var row = new PartyRowDto
            {
                PartyKind = Cell(1), Name = Cell(2), Alias = Cell(3), Category = Cell(4), Gstin = Cell(5),
                TaxType = Cell(6), AddressType = Cell(7), AddressLine = Cell(8), Locality = Cell(9),
                City = Cell(10), District = Cell(11), State = Cell(12), Country = Cell(13), ZipCode = Cell(14),
                ContactName = Cell(15), Phone = Cell(16), Email = Cell(17), BankName = Cell(18),
                AccountNo = Cell(19), IFSC = Cell(20)
            };
            if (!IsEmpty(row)) rows.Add(row);
        }
        return rows;
    }

    /// <summary>
    /// Saves each row as a firm or a person with its party category through
    /// DbOperations.SaveFirmOrAccount; one result per row, in order.
    /// </summary>
    public static IList<PartyImportResult> ImportPartyRows(List<PartyRowDto> rows)
    {
        var categories = BillGridBuilders.GetTransactionCategories();
        var addressTypes = LoadCombox.GetAddressTypes();
        var results = new List<PartyImportResult>();
        // The counter starts at 1 and is raised before each row, so the first row reports 2,
        // matching a file whose header sits on row 1. Blank rows the readers dropped are not
        // counted.
        int line = 1;
        foreach (var row in rows)
        {
            line++;
            // The result is added as Error before any check, so a row that fails a check and hits
            // continue still gets exactly one result.
            var result = new PartyImportResult { RowNumber = line, Name = row.Name, Status = ImportRowStatus.Error };
            results.Add(result);

            // Category names are matched on the trimmed text, ignoring case. A null Category
            // matches nothing and gives "Unknown category".
            var category = categories.FirstOrDefault(c => string.Equals(c.Name, row.Category?.Trim(), StringComparison.OrdinalIgnoreCase));
            // The party kind is compared exactly, with case, against EncodedStringTable.iua() for
            // a firm. Any value other than that or iuc() is rejected below.
            bool isFirm = row.PartyKind == EncodedStringTable.iua();
            // Only the first failing check sets the message: an empty name is reported before a
            // bad kind, and a bad kind before an unknown category.
            if (string.IsNullOrWhiteSpace(row.Name))
                result.Message = "Name is empty.";
            else if (!isFirm && row.PartyKind != EncodedStringTable.iuc())
                result.Message = $"Unknown party kind '{row.PartyKind}'.";
            else if (category == null)
                result.Message = $"Unknown category '{row.Category}'.";
            if (result.Message != null) continue;

            var address = new Address
            {
                AddressTypeId = addressTypes.FirstOrDefault(a => string.Equals(a.TypeName, row.AddressType, StringComparison.OrdinalIgnoreCase))?.AddressTypeId,
                Address_ = row.AddressLine, Locality = row.Locality, City = row.City, District = row.District,
                State = row.State, Country = row.Country, ZipCode = row.ZipCode, DefaultAddress = true
            };
            // A contact is made only when a contact name, phone or email is given. The contact
            // name falls back to the party name and the phone to an empty string.
            var contacts = string.IsNullOrWhiteSpace(row.ContactName) && string.IsNullOrWhiteSpace(row.Phone) && string.IsNullOrWhiteSpace(row.Email)
                ? new List<Contacts>()
                : new List<Contacts> { new Contacts { ContactName = row.ContactName ?? row.Name, PhoneNumber = row.Phone ?? string.Empty, Email = row.Email } };
            // A bank account is made only when AccountNo is present. It is marked primary and
            // named after the trimmed party name.
            var banks = string.IsNullOrWhiteSpace(row.AccountNo)
                ? new List<BankAccounts>()
                : new List<BankAccounts> { new BankAccounts { BankName = row.BankName, AccountName = row.Name.Trim(), AccountNo = row.AccountNo, IFSC = row.IFSC, Primary = true } };
            // Country is not in this list, so a row holding only a country saves no address.
            var hasAddress = new[] { row.AddressLine, row.Locality, row.City, row.District, row.State, row.ZipCode }.Any(v => !string.IsNullOrWhiteSpace(v));

            object model;
            if (isFirm)
            {
                model = new Firm
                {
                    FirmName = row.Name.Trim(), Alias = row.Alias,
                    TaxNo = string.IsNullOrWhiteSpace(row.Gstin) ? null : row.Gstin.Trim(),
                    TaxType = Enum.TryParse(row.TaxType, true, out TaxType taxType) ? taxType : TaxType.NotRegistered,
                    Addresses = hasAddress ? new List<Address> { address } : new List<Address>(),
                    Contacts = contacts, BankAccounts = banks
                };
            }
            else
            {
                // For a person, Alias is stored as LastName, and the GSTIN and tax type columns
                // are not used.
                model = new Account
                {
                    FirstName = row.Name.Trim(), LastName = row.Alias,
                    Addresses = hasAddress ? new List<Address> { address } : new List<Address>(),
                    Contacts = contacts, BankAccounts = banks
                };
            }

            string outcome = DbOperations.SaveFirmOrAccount(model, new TransactionEntity { TransactionCategoryId = category.TransactionCategoryId });
            // "Success" is compared exactly. Any outcome containing "Already Exists" counts as a
            // skipped duplicate, and every other text is an error. The outcome text always becomes
            // the message.
            result.Status = outcome == "Success" ? ImportRowStatus.Imported
                : outcome.Contains("Already Exists") ? ImportRowStatus.SkippedDuplicate
                : ImportRowStatus.Error;
            result.Message = outcome;
        }
        return results;
    }

    /// <summary>
    /// The cast requires every public property of PartyRowDto to be a string. A row counts as empty
    /// only when all of them are null or white space.
    /// </summary>
    private static bool IsEmpty(PartyRowDto row) =>
        typeof(PartyRowDto).GetProperties().All(p => string.IsNullOrWhiteSpace((string)p.GetValue(row)));
}
