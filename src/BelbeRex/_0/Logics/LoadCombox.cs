/*
 * Builds dropdown data for transaction parties and their addresses from the database.
 * GetSelectParties loads the transaction entities whose category matches a transaction type, along
 * with each one's firm or person, addresses and contacts. It flattens each entity into a
 * SelectPartyModel and uses GetPrimaryCity to choose a city. LoadEntityAddresses returns the
 * address list for one entity id. Each public method opens and disposes its own AppDbContext.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace BelbeRex._0.Logics
{
    public static partial class LoadCombox
    {

        public static List<SelectPartyModel> GetSelectParties(TransactionEntityType transactionType)
        {
            using (var _dbContext = new AppDbContext())
            {
                // The null check drops entities that have no category. AsSplitQuery sends separate
                // queries for the included collections instead of one join that would repeat rows
                // for every address and contact.
                var parties = _dbContext.TransactionEntity
                    .Include(t => t.TransactionCategory)
                    .Include(t => t.TransEntityByFirm)
                        .ThenInclude(f => f.Addresses).ThenInclude(a => a.AddressType)
                    .Include(t => t.TransEntityByFirm)
                        .ThenInclude(f => f.Contacts)
                    .Include(t => t.TransEntityByPerson)
                        .ThenInclude(a => a.Addresses).ThenInclude(a => a.AddressType)
                    .Include(t => t.TransEntityByPerson)
                        .ThenInclude(a => a.Contacts)
                   .Where(x => x.TransactionCategory != null && x.TransactionCategory.TransactionType == transactionType)
                    .AsSplitQuery()
                    .ToList();

                // Firm values take priority over person values. Phone and email come only from the
                // first contact, so a firm whose first contact has no phone falls back to the
                // person's phone, or null. Both tin and gst read the firm's TaxNo, so persons get
                // null for both. type is null when neither a firm nor a person is linked.
                return parties.Select(t => new SelectPartyModel
                {
                    id = t.TransEntityId,
                    name = t.TransEntityByFirm?.FirmName ?? t.TransEntityByPerson?.FullName,
                    mobile = t.TransEntityByFirm?.Contacts?.FirstOrDefault()?.PhoneNumber ?? t.TransEntityByPerson?.Contacts?.FirstOrDefault()?.PhoneNumber,
                    email = t.TransEntityByFirm?.Contacts?.FirstOrDefault()?.Email ?? t.TransEntityByPerson?.Contacts?.FirstOrDefault()?.Email,
                    type = t.TransEntityByFirm != null ? "Firm" : t.TransEntityByPerson != null ? "Person" : null,
                    tin =  t.TransEntityByFirm?.TaxNo,
                    gst =  t.TransEntityByFirm?.TaxNo,
                    city = GetPrimaryCity(t)

                }).ToList();
            }
        }

        /// <summary>
        /// Priority order is: firm billing address, person billing address, any firm address, any
        /// person address. For example, a firm with only a "Shipping" address and a person with a
        /// "Billing" address yields the person's city. The "Billing" match is an exact string
        /// comparison.
        /// </summary>
        private static string GetPrimaryCity(TransactionEntity entity)
        {

            if (entity == null) return null;

            var firmAddresses = entity.TransEntityByFirm?.Addresses;
            var personAddresses = entity.TransEntityByPerson?.Addresses;

            var primaryAddress = firmAddresses?.FirstOrDefault(a => a.AddressType?.TypeName == "Billing");
            // No firm billing address: try the person's billing address
            if (primaryAddress == null)
            {
                primaryAddress = personAddresses?.FirstOrDefault(a => a.AddressType?.TypeName == "Billing");

                // Otherwise take any firm address
                if (primaryAddress == null)
                {
                    primaryAddress = firmAddresses?.FirstOrDefault();

                    // Otherwise take any person address
                    if (primaryAddress == null)
                    {
                        primaryAddress = personAddresses?.FirstOrDefault();
                    }
                }
            }

            if (primaryAddress == null) return null;

            return primaryAddress.City;
        }

        public static List<Address> LoadEntityAddresses(string TransEntityId)
        {

            // A null or empty id returns an empty list without querying.
            if(string.IsNullOrEmpty(TransEntityId))
                return new List<Address>();

            using (var _dbContext = new AppDbContext())
            {
                var transaction = _dbContext.TransactionEntity
                    .Include(x => x.TransEntityByFirm)
                        .ThenInclude(f => f.Addresses)
                    .Include(t => t.TransEntityByPerson)
                        .ThenInclude(a  => a.Addresses)
                    .AsSplitQuery()
                    .FirstOrDefault(x => x.TransEntityId == TransEntityId);

                if (transaction == null) return new List<Address>();

                // A linked firm's address collection is returned whenever it is non-null, even
                // when it is empty, and person addresses are never merged in.
                if (transaction.TransEntityByFirm?.Addresses != null) 
                    return transaction.TransEntityByFirm.Addresses.ToList();

                // The final fallback guarantees callers a list, never null.
                return transaction.TransEntityByPerson?.Addresses?.ToList() ?? new List<Address>();
            }
        }

    }
}
