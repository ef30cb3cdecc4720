/*
 * Builds lists for selection controls from the database. Each method opens its own AppDbContext,
 * runs one query, materialises the result with ToList and disposes the context before returning,
 * so the methods share no state.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using CommunityToolkit.Mvvm.ComponentModel;
using Data;
using Microsoft.EntityFrameworkCore;
using Migrations;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using static System.Net.Mime.MediaTypeNames;

namespace BelbeRex._0.Logics
{
    public static partial class LoadCombox
    {
        public static List<SelectStockModel> GetStockSelectList(StockVariant variant)
        {
            using (var con = new AppDbContext())
            {
                // Yields one placeholder row per stock category of the given variant, with StockNo
                // built by formatting the category name and with rate and balance set to zero; a
                // variant with no categories yields an empty list.
                return con.StockCategories.Where(x => x.StockCategoryType == variant).Select(x => new SelectStockModel
                {
                    StockId = EncodedStringTable.GetAllStockId(),
                    StockNo = string.Format(EncodedStringTable.GetAllStockNoFormat(), x.Name),
                    StockCategoryId = x.StockCategoryId,
                    SerialNo = EncodedStringTable.GetCachedString200(),
                    Description = EncodedStringTable.GetCachedString200(),
                    Rate = 0,
                    Balance = 0,
                    Unit = null,
                    TaxCategory = null,
                    Category = null,
                    Provider = null,
                }).ToList();
            }
        }

        public static List<AddressTypes> GetAddressTypes()
        {
            using (var con = new AppDbContext())
            {
                return con.AddressTypes.ToList();
            }
        }

        public static List<RJobComboModel> GetRelatedJobCombo(DocTypes docType, DocTypes childDocType, Level role)
        {
            // Bundles the three criteria so one object both narrows the query and supplies the
            // per-row check and projection.
            var filter = new DocTypeJobFilter
            {
                SourceDocType = docType,
                TargetDocType = childDocType,
                PartyRole = role
            };

            using (var con = new AppDbContext())
            {
                // Only the DocType match runs in SQL. AsEnumerable switches to memory because
                // IsUnbalanced and ToRJobComboModel are plain methods, and the Include chains load
                // child transactions and both parties' firm and person addresses in that one
                // query. Sorting by BillNo happens in memory after projection.
                return con.Transactions
                    .Include(x => x.ChildTransactions)
                    .Include(x => x.Provider).ThenInclude(x => x.TransEntityByFirm).ThenInclude(x => x.Addresses)
                    .Include(x => x.Provider).ThenInclude(x => x.TransEntityByPerson).ThenInclude(x => x.Addresses)
                    .Include(x => x.Receiver).ThenInclude(x => x.TransEntityByFirm).ThenInclude(x => x.Addresses)
                    .Include(x => x.Receiver).ThenInclude(x => x.TransEntityByPerson).ThenInclude(x => x.Addresses)
                    .Where(x => x.DocType == filter.SourceDocType)
                    .AsEnumerable()
                    .Where(filter.IsUnbalanced)
                    .Select(filter.ToRJobComboModel)
                    .ToList()
                    .OrderBy(x => x.BillNo)
                    .ToList();
            }
        }
    }
}
