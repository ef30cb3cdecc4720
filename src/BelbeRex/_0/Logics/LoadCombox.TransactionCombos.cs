/*
 * Builds combo-box items listing the transactions of one document type for one party, newest bill
 * date first. A fresh database context eagerly loads each transaction with its details, child
 * transactions and both parties' firm or person entities and addresses. It then projects each row
 * to an item keyed by transaction number and labelled with the transaction's ToString text.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System.Windows.Controls;

namespace BelbeRex._0.Logics
{
    public static partial class LoadCombox
    {
        /// <summary>
        /// Matches unID by exact equality and returns an empty list when nothing matches; for
        /// example, Debitor with unID "A" keeps transactions whose ReceiverId is "A".
        /// </summary>
        public static List<RComboModel> GetTransactionCombos(DocTypes type,DocTypes otherType,Level personType, string unID)
        {
            // The context is disposed on return, only after ToList has materialized every result.
            using (var dbContext = new AppDbContext())
            {
                // Party role Debitor matches the document's receiver, any other role matches its
                // provider. The IsDeleted filter runs after ToList, in memory, so deleted documents
                // are still fetched from SQLite.
                return dbContext.Transactions
                      .Include(t => t.TDetails)
                      .Include(t => t.ChildTransactions)
                      .ThenInclude(t => t.TDetails)
                      .Include(t => t.Provider)
                            .ThenInclude(t => t.TransEntityByFirm)
                            .ThenInclude(t => t.Addresses)
                      .Include(t => t.Provider)
                            .ThenInclude(t => t.TransEntityByPerson)
                            .ThenInclude(t => t.Addresses)
                      .Include(t => t.Receiver)
                            .ThenInclude(t => t.TransEntityByFirm)
                            .ThenInclude(t => t.Addresses)
                      .Include(t => t.Receiver)
                            .ThenInclude(t => t.TransEntityByPerson)
                            .ThenInclude(t => t.Addresses)
                      .Where(t => t.DocType == type && (personType == Level.Debitor ? t.ReceiverId : t.ProviderId) == unID)
                      .ToList()
                      .Where(t => !t.IsDeleted)
                      .OrderByDescending(t => t.BillDate)
                      .Select(t => new RComboModel()
                      {
                          itemId = t.TransactionNumber,
                          itemDesc = t.ToString(),
                          itemDocStatus = t.IsDeleted ? 1 : 0
                      })
                      .ToList();
            }
        }
    }
}
