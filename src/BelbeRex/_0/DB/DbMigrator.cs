using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;

namespace BelbeRex._0.DB
{
    /// <summary>
    /// The steps start-up runs after the EF migrations: the two ledger views with the columns their
    /// entities map, and the reference rows that pages read and no page inserts. Each step checks
    /// what is already there, so running it again changes nothing.
    /// </summary>
    public static class DbMigrator
    {
        public static void ApplyMigrations(AppDbContext context)
        {
            CreateViews(context);
            SeedReferenceRows(context);
        }

        /// <summary>
        /// LedgerEntries: one row per saved document of a ledger type (DocTypes.TransactionType
        /// Credit or Debit) that has item lines, holding its total, and one row per payment. Debit
        /// is the value passing from the provider to the receiver (BillGridBuilders.GetCreditDebit
        /// reads it so for the receiver and mirrored for the provider); a payment on a document that
        /// also has item lines goes the other way, as it settles that document, and stands in
        /// Credit. Orders, challans and job documents (the NoInclude types) stay out. StockLedgerView: one row per item line of a
        /// document that moves material (MaterialMovement Credit in, Debit out), with the party on
        /// the other side. Deleted documents stay out of both.
        /// </summary>
        private static void CreateViews(AppDbContext context)
        {
            // SQLite takes no parameters in a view, so the id suffix that LedgerPoster appends to
            // a document's id is written into the definition as a quoted literal.
            string documentRowSuffix = Data.EncodedStringTable.ivy().Replace("'", "''");
            const string lineValue = "td.Quantity * td.Rate * (1 - td.Discount / 100.0)";
            // The same rate the printed bill uses: none on untaxed types, else the line's own rate
            // when above zero, else the tax category of the stock, work or service item.
            const string lineTaxRate = @"CASE WHEN d.IsTaxed = 0 THEN 0
                         WHEN td.TaxRate > 0 THEN td.TaxRate
                         ELSE COALESCE((SELECT c.TaxRate FROM Stocks s JOIN TaxCategories c ON c.TaxCategoryId = s.TaxCategoryId WHERE s.StockId = td.StockId),
                                       (SELECT c.TaxRate FROM Stocks s JOIN TaxCategories c ON c.TaxCategoryId = s.TaxCategoryId WHERE s.StockId = td.WorkId),
                                       (SELECT c.TaxRate FROM Stocks s JOIN TaxCategories c ON c.TaxCategoryId = s.TaxCategoryId WHERE s.StockId = td.ServiceId),
                                       0) END";

            string ledgerView = $@"CREATE VIEW LedgerEntries AS
SELECT t.TransactionsId || '{documentRowSuffix}' AS Id, t.ReceiverId, t.ProviderId, t.TransactionNumber,
       t.BillDate AS Date, COALESCE(d.DisplayName, d.TypeName) AS Particular, t.DocId AS Folio, t.DocTypeId,
       a.Total AS Debit, 0 AS Credit,
       a.TaxAmount
FROM Transactions t
JOIN DocTypes d ON d.DocTypeId = t.DocTypeId
JOIN (SELECT l.TransactionId,
             SUM(l.Value) + SUM(l.Value * l.Rate / 100.0) + tr.Deduction + tr.Transport + tr.Packaging AS Total,
             SUM(l.Value * l.Rate / 100.0)
               + IFNULL((SELECT SUM(x.AllocatedAmount / (1 + x.TaxRate / 100.0) * (x.TaxRate / 100.0))
                         FROM AdjustmentTaxAllocations x WHERE x.TransactionId = l.TransactionId), 0) AS TaxAmount
      FROM (SELECT td.TransactionId, {lineValue} AS Value, {lineTaxRate} AS Rate
            FROM TransactionDetails td
            JOIN Transactions tt ON tt.TransactionsId = td.TransactionId
            JOIN DocTypes d ON d.DocTypeId = tt.DocTypeId) l
      JOIN Transactions tr ON tr.TransactionsId = l.TransactionId
      GROUP BY l.TransactionId) a ON a.TransactionId = t.TransactionsId
WHERE t.IsDeleted = 0 AND d.TransactionType IN (1, 2)
UNION ALL
SELECT p.PaymentDetailId, t.ReceiverId, t.ProviderId, t.TransactionNumber,
       p.PayDate, COALESCE(d.DisplayName, d.TypeName), t.DocId, t.DocTypeId,
       CASE WHEN EXISTS (SELECT 1 FROM TransactionDetails td WHERE td.TransactionId = t.TransactionsId) THEN 0 ELSE p.Amount END,
       CASE WHEN EXISTS (SELECT 1 FROM TransactionDetails td WHERE td.TransactionId = t.TransactionsId) THEN p.Amount ELSE 0 END,
       0
FROM PaymentDetails p
JOIN Transactions t ON t.TransactionsId = p.TransactionId
JOIN DocTypes d ON d.DocTypeId = t.DocTypeId
WHERE t.IsDeleted = 0 AND d.TransactionType IN (1, 2)";

            string stockView = $@"CREATE VIEW StockLedgerView AS
SELECT td.TransactionDetailId AS Id, t.BillDate AS Date, t.TransactionNumber, td.StockId,
       COALESCE(s.StockNo, s.WorkNo, s.ServiceNo) AS ItemId, s.Description AS ItemName,
       COALESCE(d.DisplayName, d.TypeName) AS Particular, t.DocId AS Folio, t.DocTypeId,
       CASE WHEN d.MaterialMovement = 1 THEN td.Quantity ELSE 0 END AS QtyIn,
       CASE WHEN d.MaterialMovement = 2 THEN td.Quantity ELSE 0 END AS QtyOut,
       CASE WHEN d.MaterialMovement = 1 THEN {lineValue} ELSE 0 END AS Debit,
       CASE WHEN d.MaterialMovement = 2 THEN {lineValue} ELSE 0 END AS Credit,
       td.Rate, u.Name AS Unit, d.TypeName AS DocTypeName,
       COALESCE(f.FirmName, pa.FirstName || ' ' || IFNULL(pa.LastName, ''), pe.TransEntityName) AS PartyName
FROM TransactionDetails td
JOIN Transactions t ON t.TransactionsId = td.TransactionId
JOIN DocTypes d ON d.DocTypeId = t.DocTypeId
JOIN Stocks s ON s.StockId = td.StockId
LEFT JOIN Units u ON u.UnitId = s.UnitId
LEFT JOIN TransactionEntity pe ON pe.TransEntityId = CASE WHEN d.MaterialMovement = 1 THEN t.ProviderId ELSE t.ReceiverId END
LEFT JOIN Firms f ON f.FirmId = pe.FirmId
LEFT JOIN Accounts pa ON pa.AccountId = pe.AccountId
WHERE t.IsDeleted = 0 AND d.MaterialMovement IS NOT NULL";

            // Dropped and made again, so a database whose views were made earlier gets the columns
            // the entities map now.
            context.Database.ExecuteSqlRaw("DROP VIEW IF EXISTS LedgerEntries");
            context.Database.ExecuteSqlRaw(ledgerView);
            context.Database.ExecuteSqlRaw("DROP VIEW IF EXISTS StockLedgerView");
            context.Database.ExecuteSqlRaw(stockView);
        }

        /// <summary>
        /// Rows are matched by their name (or code), and only missing ones are added.
        /// </summary>
        private static void SeedReferenceRows(AppDbContext context)
        {
            // Setup takes "Head Office" with First(); the others are the types the party address
            // and the printed bill look for.
            foreach (var typeName in new[] { "Head Office", "Billing", "BILLING_ADDRESS", "REG_ADDRESS", Data.EncodedStringTable.GetCachedString312() })
                if (!context.AddressTypes.Any(x => x.TypeName == typeName))
                    context.AddressTypes.Add(new AddressTypes { TypeName = typeName });

            // Setup gives the first login "Admin" and takes "User" as the default role.
            foreach (var roleName in new[] { "Admin", "User" })
                if (!context.UserTypes.Any(x => x.Name == roleName))
                    context.UserTypes.Add(new UserType { Name = roleName });

            // The own firm's category; the category page hides it and adds only the others.
            if (!context.TransactionCategories.Any(x => x.TransactionType == TransactionEntityType.Main))
                context.TransactionCategories.Add(new TransactionCategory { Name = "Main", TransactionType = TransactionEntityType.Main });
            context.SaveChanges();

            // Chart of accounts: the Dashboard sums the "Asset" and "Liability" types and the
            // "Cash & Bank" account and charts "Sales Revenue" and "Purchases / Cost of Goods", the tax ledger lists "2200" with its children, and LedgerPoster
            // posts tax to the three codes it names.
            var asset = AddAccountType(context, "Asset", GLNormalBalance.Debit);
            var liability = AddAccountType(context, "Liability", GLNormalBalance.Credit);
            var income = AddAccountType(context, "Income", GLNormalBalance.Credit);
            var expense = AddAccountType(context, "Expense", GLNormalBalance.Debit);
            var cash = AddAccount(context, "1100", "Cash & Bank", asset, null, false);
            var receivable = AddAccount(context, "1200", "Accounts Receivable", asset, null, true);
            var payable = AddAccount(context, "2100", "Accounts Payable", liability, null, true);
            var taxes = AddAccount(context, "2200", "Duties & Taxes", liability, null, false);
            AddAccount(context, Data.EncodedStringTable.ivz(), "Tax, home state (first half)", liability, taxes, false);
            AddAccount(context, Data.EncodedStringTable.iwa(), "Tax, home state (second half)", liability, taxes, false);
            AddAccount(context, Data.EncodedStringTable.iwb(), "Tax, other state", liability, taxes, false);
            var sales = AddAccount(context, "4100", "Sales Revenue", income, null, false);
            var purchases = AddAccount(context, "5100", "Purchases / Cost of Goods", expense, null, false);

            // The document types under the names the main menu opens them by. Ledger types
            // (Credit/Debit) carry the accounts LedgerPoster posts to; the NoInclude types stay out
            // of the party ledger. MaterialMovement Credit brings material in, Debit sends it out.
            const TransactionsType Cr = TransactionsType.Credit, Dr = TransactionsType.Debit,
                NoCr = TransactionsType.NoIncludeCredit, NoDr = TransactionsType.NoIncludeDebit;
            AddDocType(context, "SellBill", Dr, Dr, true, true, receivable, sales);
            AddDocType(context, "SellCreditNote", Cr, Cr, true, true, sales, receivable);
            AddDocType(context, "SellChallan", NoDr, Dr, false, true, null, null);
            AddDocType(context, "SellChallanReturn", NoCr, Cr, false, true, null, null);
            AddDocType(context, "SellOrder", NoDr, null, false, true, null, null);
            AddDocType(context, "PurchaseOrder", NoCr, null, false, true, null, null);
            AddDocType(context, "PurchaseBill", Cr, Cr, true, true, purchases, payable);
            AddDocType(context, "PurchaseDebitNote", Dr, Dr, true, true, payable, purchases);
            AddDocType(context, "PurchaseChallan", NoCr, Cr, false, true, null, null);
            AddDocType(context, "PurchaseChallanReturn", NoDr, Dr, false, true, null, null);
            AddDocType(context, "SellJobMaterialIn", NoCr, Cr, false, false, null, null);
            AddDocType(context, "SellJobMaterialOut", NoDr, Dr, false, false, null, null);
            AddDocType(context, "SellJobMaterialDamage", NoDr, Dr, false, false, null, null);
            AddDocType(context, "PurchaseJobMaterialOut", NoDr, Dr, false, false, null, null);
            AddDocType(context, "PurchaseJobMaterialIn", NoCr, Cr, false, false, null, null);
            AddDocType(context, "PurchaseJobMaterialDamage", NoCr, Cr, false, false, null, null);
            AddDocType(context, "SellPayment", Cr, null, false, true, cash, receivable);
            AddDocType(context, "PurchasePayment", Dr, null, false, true, payable, cash);
            // The masters' Add Stock / Add Work documents bring stock or work in outside the party ledger.
            AddDocType(context, "AddStock", NoCr, Cr, false, true, null, null);
            AddDocType(context, "AddWork", NoCr, null, false, true, null, null);
            context.SaveChanges();
        }

        private static GLAccountType AddAccountType(AppDbContext context, string name, GLNormalBalance normalBalance)
        {
            var type = context.GLAccountTypes.FirstOrDefault(x => x.Name == name);
            if (type == null)
            {
                type = new GLAccountType { Name = name, NormalBalance = normalBalance };
                context.GLAccountTypes.Add(type);
            }
            return type;
        }

        private static GLAccount AddAccount(AppDbContext context, string code, string name, GLAccountType type, GLAccount parent, bool isControlAccount)
        {
            var account = context.GLAccounts.FirstOrDefault(x => x.AccountCode == code);
            if (account == null)
            {
                account = new GLAccount
                {
                    AccountCode = code,
                    Name = name,
                    GLAccountTypeId = type.GLAccountTypeId,
                    ParentAccountId = parent?.GLAccountId,
                    IsControlAccount = isControlAccount,
                    IsActive = true
                };
                context.GLAccounts.Add(account);
                context.SaveChanges();
            }
            return account;
        }

        private static void AddDocType(AppDbContext context, string typeName, TransactionsType transactionType,
            TransactionsType? materialMovement, bool isTaxed, bool transfersOwnership, GLAccount debit, GLAccount credit)
        {
            if (context.DocTypes.Any(x => x.TypeName == typeName))
                return;
            context.DocTypes.Add(new DocTypes
            {
                TypeName = typeName,
                TransactionType = transactionType,
                MaterialMovement = materialMovement,
                IsTaxed = isTaxed,
                TransfersOwnership = transfersOwnership,
                DebitAccountId = debit?.GLAccountId,
                CreditAccountId = credit?.GLAccountId
            });
        }
    }
}
