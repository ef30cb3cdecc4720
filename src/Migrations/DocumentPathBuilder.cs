/*
 * Builds the PDF file path for a saved transaction and loads a transaction with the related data
 * the renderer reads. The path joins the user's Documents folder, a root folder from
 * EncodedStringTable, a folder named after the document type, and a file named from DocId.
 * GetDocumentPath and CreateDocumentPath both call RenderTransactionPdf and differ only in the
 * flag they pass.
 */
using BelbeRex._0.DB.DbModel;
using System;
using System.IO;
using System.Linq;
using Data;
using Microsoft.EntityFrameworkCore;

namespace Migrations
{
    public partial class DocumentPathBuilder
    {
        private string BuildDocumentPath(Transactions transaction)

        {
            string documentsRoot = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                EncodedStringTable.GetDocumentsRootFolder());

            // Falls back to the default folder when no DocType matches or its TypeName is null.
            string typeName = DbOperations.SharedContext.DocTypes
                .FirstOrDefault(d => d.DocTypeId == transaction.DocTypeId)?.TypeName
                ?? EncodedStringTable.GetDefaultDocTypeFolder();

            // Ensure the directory exists
            string transactionFolderPath = Path.Combine(documentsRoot, typeName);
            // Creating the folder here means callers can write to the returned path straight away;
            // the call does nothing if the folder already exists.
            Directory.CreateDirectory(transactionFolderPath);

            // Create the file name based on the DocId
            string fileName = $"{transaction.DocId}{EncodedStringTable.GetPdfExtension()}";
            return Path.Combine(transactionFolderPath, fileName);

        }
        /// <summary>
        /// Loads a saved document with everything the renderer reads: lines with their items and
        /// tax categories, payments, parent documents and adjustment allocations.
        /// </summary>
        public static Transactions LoadForPrint(string transactionId)
        {
            using var db = new AppDbContext();
            // Split queries fetch each included collection separately rather than in one joined
            // result, and First throws when no transaction has the given id.
            return db.Transactions
                .Include(t => t.TDetails).ThenInclude(d => d.Stock).ThenInclude(s => s.TaxCategory)
                .Include(t => t.TDetails).ThenInclude(d => d.Work).ThenInclude(s => s.TaxCategory)
                .Include(t => t.TDetails).ThenInclude(d => d.Service).ThenInclude(s => s.TaxCategory)
                .Include(t => t.PDetails)
                .Include(t => t.ParentTransactions)
                .Include(t => t.AdjustmentTaxAllocations)
                .AsSplitQuery()
                .First(t => t.TransactionsId == transactionId);
        }

        public string GetDocumentPath(Transactions transaction) => RenderTransactionPdf(transaction, false);
        public void CreateDocumentPath(Transactions transaction) => RenderTransactionPdf(transaction, true);
    }
}
