/*
 * Works out, for a transaction, which linked firm is the own firm and which is the party firm, and
 * maps a document type to a short display name. Both firm lookups read from the shared database
 * context. Each loads the receiver and provider entities with their categories and their firms'
 * addresses, address types and contacts, then picks a side by whether the provider's category is
 * Main. The display-name helper stands alone and uses only the document type it is given.
 */
using System;
using System.Linq;
using BMS.Database_Related.DB_Utils;
using BelbeRex._0.DB.DbModel;
using BMS_WPF.TransactionView;
using Microsoft.EntityFrameworkCore;

namespace Migrations
{

    public partial class DocumentPathBuilder
    {
        #region /*-- [FindOwnFirm] --*/

        /// <summary>
        /// The provider id must match a stored entity, since the result reads that entity's
        /// category directly. The receiver must also exist whenever the provider is not Main.
        /// </summary>
        private Firm FindOwnFirm(Transactions newTransaction)
        {

            var db = DbOperations.SharedContext;

            // Eager-loads the firm's addresses with their types and its contacts, so the returned
            // Firm already holds them. FirstOrDefault gives null when no entity has the id.
            var reciverEntity = db.TransactionEntity
                .Include(t => t.TransactionCategory)
                .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Addresses).ThenInclude(a => a.AddressType)
                .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Contacts)
                .FirstOrDefault(t => t.TransEntityId == newTransaction.ReceiverId);

            var providerEntity = db.TransactionEntity
               .Include(t => t.TransactionCategory)
               .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Addresses).ThenInclude(a => a.AddressType)
               .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Contacts)
               .FirstOrDefault(t => t.TransEntityId == newTransaction.ProviderId);

            // The own firm is the firm on the Main side: if the provider's category type is
            // Main, the provider's firm is returned, otherwise the receiver's. A provider with no
            // category counts as not Main.
            return providerEntity.TransactionCategory?.TransactionType == TransactionEntityType.Main
                ? providerEntity.TransEntityByFirm
                : reciverEntity.TransEntityByFirm;
        }

        #endregion

        #region /*-- [FindPartyFirm] --*/

        /// <summary>
        /// Runs the same two queries as FindOwnFirm, so for one transaction the two methods return
        /// opposite sides whenever both entities exist.
        /// </summary>
        private Firm FindPartyFirm(Transactions newTransaction)
        {
            var db = DbOperations.SharedContext;

            var receiverEntity = db.TransactionEntity
                .Include(t => t.TransactionCategory)
                .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Addresses).ThenInclude(a => a.AddressType)
                .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Contacts)
                .FirstOrDefault(t => t.TransEntityId == newTransaction.ReceiverId);

            var providerEntity = db.TransactionEntity
               .Include(t => t.TransactionCategory)
               .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Addresses).ThenInclude(a => a.AddressType)
               .Include(t => t.TransEntityByFirm).ThenInclude(f => f.Contacts)
                .FirstOrDefault(t => t.TransEntityId == newTransaction.ProviderId);

            // Whichever side is not the Main category is the party's firm, the mirror of
            // FindOwnFirm: if the provider's category is not Main, the provider's firm is
            // returned, otherwise the receiver's.
            return providerEntity.TransactionCategory?.TransactionType != TransactionEntityType.Main
                ? providerEntity.TransEntityByFirm
                : receiverEntity.TransEntityByFirm;
        }


        #endregion

        #region /*-- [GetDocTypeDisplayName] --*/
        
        private string GetDocTypeDisplayName(DocTypes? docType)
        {
            string docName = docType.TypeName ?? DataUtils.GetDefaultValue<string>();

            // The substring checks run in this order and the first match wins. For example, a name
            // that contains both the TypeInvoice and TaxItemInvoice text gives the tax item short
            // name, because that check comes first.
            if (docName.Contains(DocumentMainOption.TaxItemInvoice))
                return DocumentMainOption.TaxItemInvoiceShortName;
            if (docName.Contains(DocumentMainOption.TaxServicesInvoice))
                return DocumentMainOption.TaxServicesInvoiceShortName;
            if (docName.Contains(DocumentMainOption.NonTaxItemsInvoice))
                return DocumentMainOption.NonTaxItemsInvoiceShortName;
            if (docName.Contains(DocumentMainOption.NonTaxableServicesInvoice))
                return DocumentMainOption.NonTaxableServicesInvoiceShortName;
            if (docName.Contains(DocumentMainOption.RateDiscrepancyInvoice) ||
                docName.Contains(DocumentMainOption.RateDiscrepancyDCCum))
                return DocumentMainOption.RateDiscrepancyInvoiceDCCumShortName;
            if (docName.Contains(DocumentMainOption.TypeInvoice))
                return DocumentMainOption.TypeInvoice;
            if (docName.Contains(DocumentMainOption.PushPayment))
            {
                // Push payments split on IsTaxed: taxed types map to receivables and payables on
                // services, and untaxed ones to paid on services.
                return docType.IsTaxed
                    ? DocumentMainOption.ReceivablesAndPayablesOnServices
                    : DocumentMainOption.PaidOnServices;
            }

            // With no match, the display name is used first, then the raw type name, then the
            // default string value.
            return docType.DisplayName ?? docType.TypeName ?? DataUtils.GetDefaultValue<string>();
        }
        #endregion
    }
}
