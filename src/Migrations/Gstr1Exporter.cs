/*
 * Turns stored sales transactions into a GSTR-1 B2B document and writes it as JSON.
 * BuildGstr1B2bDocument reads the owner firm, the matching document type ids and the qualifying
 * transactions through one database context. It then groups invoices by buyer tax number and
 * groups each invoice's detail lines by tax rate into numbered items. ValidateFirmTaxNo runs the
 * same owner-firm query separately, so a caller can check the GSTIN before building. SaveGstr1Json
 * only serialises the document it is given, and each method that reads data opens its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppDbMigrations;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model.PartyExchange;
using Data;
using Microsoft.EntityFrameworkCore;
using System.IO;
using System.Text.Json;

namespace Migrations
{
    /// <summary>
    /// Builds and saves the GSTR-1 B2B JSON document.
    /// </summary>
    public static class Gstr1Exporter
    {
        /// <summary>
        /// Check whether the owner firm has a GSTIN configured.
        /// isValid = true when the GSTIN is not null, empty or whitespace.
        /// </summary>
        public static (bool isValid, string gstin, string error) ValidateFirmTaxNo()
        {
            // The context is disposed when the method returns, so the firm is read before that
            // happens.
            using var context = new AppDbContext();
            var firm = (from t in context.TransactionEntity.Include(te => te.TransactionCategory).Include(te => te.TransEntityByFirm)
                        where t.TransactionCategory != null && (t.TransactionCategory.TransactionType == TransactionEntityType.Main)
                        select t.TransEntityByFirm).FirstOrDefault();
            // The null-conditional covers both cases: no Main entity at all, and a firm without a
            // TaxNo. In either case gstin comes back null and the error text comes from the string
            // table.
            if (string.IsNullOrWhiteSpace(firm?.TaxNo))
            {
                return (false, null, EncodedStringTable.jjf());
            }
            // On success the error is an empty string rather than null.
            return (true, firm.TaxNo, string.Empty);
        }

        /// <summary>
        /// Generates a GSTR-1 B2B JSON document for all non-deleted transactions of the selected
        /// document types within the given date range, billed to regular registered buyers.
        /// </summary>
        /// <param name="fromDate">Inclusive start date</param>
        /// <param name="toDate">Exclusive end date</param>
        public static Gstr1B2bDocument BuildGstr1B2bDocument(DateTime fromDate, DateTime toDate)
        {

            using var context = new AppDbContext();

            // The owner firm is taken from the first entity whose type is TransactionEntityType.Main.
            // If none exists, Gstin is written as an empty string.
            var ownerFirm = (from t in context.TransactionEntity.Include(te => te.TransactionCategory).Include(te => te.TransEntityByFirm)
                             where t.TransactionCategory != null && (t.TransactionCategory.TransactionType == TransactionEntityType.Main)
                             select t.TransEntityByFirm).FirstOrDefault();

            // The ids are gathered first so the transaction query can filter with Contains, which
            // EF Core turns into an IN list. If neither type name matches, the list is empty and
            // no transactions are selected.
            List<string> docTypeIds = (from d in context.DocTypes
                                       where d.TypeName == EncodedStringTable.GetCachedString293() || d.TypeName == EncodedStringTable.GetCachedString295()
                                       select d.DocTypeId).ToList();

            // Receiver addresses and detail stock tax categories are eagerly loaded because the
            // loops below read them in memory. A buyer with any TaxType other than Regular is
            // skipped, while an empty TaxNo string still passes the null check.
            List<Transactions> transactions = (from t in context.Transactions.Include(tr => tr.Receiver).ThenInclude(r => r.TransEntityByFirm).ThenInclude(f => f.Addresses)
                                               .Include(tr => tr.TDetails)
                                               .ThenInclude(det => det.Stock)
                                               .ThenInclude(s => s.TaxCategory)
                                               where !t.IsDeleted
                                                  && docTypeIds.Contains(t.DocTypeId)
                                                  && t.BillDate >= fromDate
                                                  && t.BillDate < toDate
                                                  && t.Receiver.TransEntityByFirm != null
                                                  && t.Receiver.TransEntityByFirm.TaxNo != null
                                                  && t.Receiver.TransEntityByFirm.TaxType == TaxType.Regular
                                               select t).ToList();

            // Fp is formatted from fromDate only, so a range spanning several periods still
            // carries the start period.
            Gstr1B2bDocument gstr1B2bDocument = new Gstr1B2bDocument
            {
                Gstin = ownerFirm?.TaxNo ?? string.Empty,
                Fp = fromDate.ToString(EncodedStringTable.jjg())
            };

            // This grouping runs in memory after ToList, giving one party per distinct buyer TaxNo
            // in the order each first appears.
            foreach (var group in from t in transactions
                                  group t by t.Receiver.TransEntityByFirm.TaxNo)
            {
                Gstr1B2bParty b2bParty = new Gstr1B2bParty
                {
                    Ctin = group.Key
                };

                // Invoices for one buyer are emitted in bill date order.
                foreach (var tx in group.OrderBy(t => t.BillDate))
                {
                    Firm buyer = tx.Receiver.TransEntityByFirm;
                    // The default address is preferred, then the first address; the result is null
                    // when the buyer has no addresses.
                    string stateCode = buyer.Addresses?.FirstOrDefault(ad => ad.DefaultAddress)?.State
                                       ?? buyer.Addresses?.FirstOrDefault()?.State;
                    // The state name is mapped to a code; when the lookup gives null, a fallback
                    // value from the string table is used.
                    stateCode = LicensePlanLookup.GetCodeByName(stateCode) ?? EncodedStringTable.itp();
                    bool isIntraState = TransactionStateChecker.MatchesDefaultAddressState(tx.ReceiverId);

                    // Group items by tax rate
                    List<Gstr1Item> items = new List<Gstr1Item>();
                    double totalTaxable = 0.0;
                    double totalTax = 0.0;
                    int num = 1;

                    // Line taxable value is Rate × Quantity reduced by Discount percent, e.g. 100
                    // × 3 with Discount 10 gives 270. Lines missing a stock or tax category land
                    // in the rate 0 group. Groups are sorted by rate, so item numbers follow
                    // ascending rate.
                    var taxGroups = (tx.TDetails ?? Enumerable.Empty<TransactionDetails>())
                        .Select(det => new RateTaxablePair<double, double>(
                            det.Stock?.TaxCategory?.TaxRate ?? 0.0,
                            det.Rate * det.Quantity * (1 - det.Discount / 100.0)))
                        .GroupBy(a => a.Rate)
                        .OrderBy(a => a.Key);

                    foreach (var taxGroup in taxGroups)
                    {
                        // Line values are summed unrounded and rounded once per rate group. For
                        // example, taxable 270 at rate 18 gives tax 48.6.
                        double taxable = Math.Round(taxGroup.Sum(a => a.TaxableValue), 2);
                        double tax = Math.Round(taxable * taxGroup.Key / 100.0, 2);

                        // The split into state, central and integrated parts depends on
                        // isIntraState, which comes from the receiver's address state check and
                        // not from the stateCode computed above.
                        var (sgst, cgst, igst) = LedgerPoster.SplitTaxAmount(tax, isIntraState);

                        // Csamt is always written as 0.
                        items.Add(new Gstr1Item
                        {
                            Num = num++,
                            ItmDet = new Gstr1ItemDet
                            {
                                Txval = taxable,
                                Rt = taxGroup.Key,
                                Iamt = igst,
                                Camt = cgst,
                                Samt = sgst,
                                Csamt = 0
                            }
                        });

                        totalTaxable += taxable;
                        totalTax += tax;
                    }

                    // Deduction, Packaging and Transport are added after tax without being taxed
                    // themselves. For example, taxable 270, tax 48.6, Transport 20 and the others
                    // 0 give 338.6.
                    double invoiceValue = Math.Round(totalTaxable + totalTax + tx.Deduction + tx.Packaging + tx.Transport, 2);

                    b2bParty.Inv.Add(new Gstr1Invoice
                    {
                        Inum = tx.DocId,
                        Idt = tx.BillDate.ToString(EncodedStringTable.jjh()),
                        Val = invoiceValue,
                        Pos = stateCode,
                        Itms = items
                    });
                }

                // Every group holds at least one transaction, so each party added has at least one
                // invoice.
                gstr1B2bDocument.B2b.Add(b2bParty);
            }

            return gstr1B2bDocument;
        }

        /// <summary>
        /// Serialises the document to a file with indented JSON.
        /// </summary>
        public static void SaveGstr1Json(Gstr1B2bDocument document, string path)
        {
            // Only indentation is changed; all other serializer settings stay at their defaults.
            JsonSerializerOptions options = new JsonSerializerOptions
            {
                WriteIndented = true
            };
            // WriteAllText replaces any existing file at the path.
            File.WriteAllText(path, JsonSerializer.Serialize(document, options));
        }
    }
}
