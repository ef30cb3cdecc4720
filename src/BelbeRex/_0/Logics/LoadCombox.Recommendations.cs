using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System.Collections.Generic;
using System.Linq;

namespace BelbeRex._0.Logics
{
    /// <summary>
    /// Builds the selection list entries for earlier documents that already have follow-up
    /// documents.
    /// </summary>
    public static partial class LoadCombox
    {
        #region Load Recommendation ComboBox Data.
        /// <summary>
        /// When AdditionalChildDocType is null, the second comparison never matches, so only
        /// childDocType counts.
        /// </summary>
        public static List<RComboModel> LoadComboItems(DocTypes docType, DocTypes childDocType, Func<Transactions, bool>? AdditionalCondition,
            DocTypes? AdditionalChildDocType = null)
        {

            // The context is disposed on return; the projected models hold only strings, so
            // nothing is lazily loaded afterwards.
            using (AppDbContext db = new AppDbContext())
            {
                // Only the DocType filter runs in SQL; ToList then loads every matching
                // transaction with its children, parties and addresses, and the child-type and
                // AdditionalCondition checks run in memory. AdditionalCondition is invoked for
                // each row, so a null delegate throws once any row has a matching child.
                // Firm addresses win over person addresses; with neither, the side is null, and
                // with no address it is also null. Entries are newest first.
                return db.Transactions.Include(a => a.TDetails)
                    .Include(a => a.ChildTransactions).ThenInclude(a => a.TDetails)
                    .Include(a => a.Provider)
                    .ThenInclude(a => a.TransEntityByFirm).ThenInclude(a => a.Addresses)
                    .Include(a => a.Provider)
                    .ThenInclude(a => a.TransEntityByPerson).ThenInclude(a => a.Addresses)
                    .Include(a => a.Receiver)
                    .ThenInclude(a => a.TransEntityByFirm).ThenInclude(a => a.Addresses)
                    .Include(a => a.Receiver)
                    .ThenInclude(a => a.TransEntityByPerson).ThenInclude(a => a.Addresses).Where(a => a.DocType == docType).ToList()
                    .Where(a => a.ChildTransactions.Any(b => b.DocType == childDocType || b.DocType == AdditionalChildDocType) && AdditionalCondition(a))
                    .OrderByDescending(a => a.CreatedDateTime).Select(a => new RComboModel
                    {
                        Docid = a.DocId,
                        Provider = a.Provider.TransEntityByFirm == null ? (a.Provider.TransEntityByPerson == null ? null :
                        a.Provider.TransEntityByPerson.Addresses.Select(a => a.State + " , " + a.City).FirstOrDefault()) :
                        a.Provider.TransEntityByFirm.Addresses.Select(a => a.State + " , " + a.City).FirstOrDefault(),
                        Receiver = a.Receiver.TransEntityByFirm == null ? (a.Receiver.TransEntityByPerson == null ? null :
                        a.Receiver.TransEntityByPerson.Addresses.Select(a => a.State + " , " + a.City).FirstOrDefault()) :
                        a.Receiver.TransEntityByFirm.Addresses.Select(a => a.State + " , " + a.City).FirstOrDefault(),

                    }).ToList();
            }
        }
        #endregion
    }

}
