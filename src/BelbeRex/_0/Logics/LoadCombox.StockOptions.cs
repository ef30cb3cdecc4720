/*
 * Builds the pick list of stock rows for one StockVariant. It reads the matching Stocks rows from
 * a fresh AppDbContext and turns each into a SelectStockModel with a prefixed StockNo and zero
 * rate and balance. It then appends one blank entry whose ids come from the Main transaction
 * entity. The switch chooses which number column filters and labels the rows: StockNo, WorkNo or
 * ServiceNo.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Net.Mime.MediaTypeNames;

namespace BelbeRex._0.Logics
{
    public static partial class LoadCombox
    {

        /// <summary>
        /// Returns database rows first, in query order, followed by exactly one blank entry. An
        /// undefined variant throws ArgumentOutOfRangeException after the Main entity lookup has
        /// already run.
        /// </summary>
        public static List<SelectStockModel> LoadStockOptions(StockVariant variant)
        {
            // Every case assigns this, and the default case throws, so it is definitely assigned
            // by the return.
            List<SelectStockModel> selectStockModels;
            // Each call opens its own context, and the using block disposes it. Every query is
            // materialized with ToList inside the block, so the returned models depend on no live
            // context.
            using (var db = new AppDbContext())
            {
                // The blank entry takes its ids from the first transaction entity whose category
                // has TransactionType Main. If none exists this is null, and the blank entry then has
                // a null StockId and StockCategoryId. The query runs once before the switch, even
                // though only the blank entry uses it.
                string ownEntityId = db.TransactionEntity.Include(id => id.TransactionCategory).Where(tr => tr.TransactionCategory != null && tr.TransactionCategory.TransactionType == TransactionEntityType.Main).Select(id => id.TransEntityId).FirstOrDefault();
                // Each case differs only in the column that must be non-null, the prefix put on
                // the real rows, and the Include chain.
                switch (variant)
                {
                    case StockVariant.Stock:
                        // The null filter runs in the database. The Select comes after ToList, so
                        // the string concatenation and the Provider cast run in memory rather than
                        // being translated to SQL. Example: StockNo "12" gives StockNo "Stock12"
                        // and SerialNo "12".
                        selectStockModels = db.Stocks.Include(s => s.Category)
                                                 .Include(t => t.TaxCategory)
                                                 .Include(u => u.Unit)
                                                 .Include(p => p.Suppliers)
                                                 .Include(td => td.StockTDetails)
                                                 .ThenInclude(t => t.Transaction)
                                                 .ThenInclude(pt => pt.DocType)
                                                 .Where(s => s.StockNo != null).ToList().Select(s => new SelectStockModel
                                                 {
                                                     StockId = s.StockId,
                                                     StockNo = "Stock" + s.StockNo,
                                                     StockCategoryId = s.CategoryId,
                                                     SerialNo = s.StockNo,
                                                     Description = s.Description,
                                                     Rate = 0,
                                                     Balance = 0,
                                                     Unit = null,
                                                     TaxCategory = null,
                                                     Category = null,
                                                     Provider = (ICollection<TransactionEntity>)Enumerable.Empty<TransactionEntity>()
                                                 })
                                                 .ToList();
                        // Inserting at Count is valid and places the blank entry last. With three
                        // matching rows the index is 3, so the blank entry becomes the fourth
                        // item; with none it becomes the only item.
                        int idx_1 = selectStockModels.Count;

                        // The interpolation writes the enum name after "Stock", so this case
                        // yields "StockStock". StockId and StockCategoryId both take the same
                        // ownEntityId value.
                        var emptyStock = new SelectStockModel
                        {
                            StockId = ownEntityId,
                            StockNo = $"Stock{variant}",
                            StockCategoryId = ownEntityId,
                            SerialNo = null,
                            Description = null,
                            Rate = 0,
                            Balance = 0,
                            Unit = null,
                            TaxCategory = null,
                            Category = null,
                            Provider = (ICollection<TransactionEntity>)Enumerable.Empty<TransactionEntity>()
                        };

                        selectStockModels.Insert(idx_1, emptyStock);
                        break;
                    // Rows with a WorkNo are labelled with a "Job" prefix. Example: WorkNo "7"
                    // gives StockNo "Job7" and SerialNo "7". This chain has no StockTDetails
                    // include.
                    case StockVariant.Job:
                        selectStockModels = db.Stocks.Include(s => s.Category)
                                                 .Include(t => t.TaxCategory)
                                                 .Include(u => u.Unit)
                                                 .Include(p => p.Suppliers)
                                                 .Where(s => s.WorkNo != null).ToList().Select(s => new SelectStockModel
                                                 {
                                                     StockId = s.StockId,
                                                     StockNo = "Job" + s.WorkNo,
                                                     StockCategoryId = s.CategoryId,
                                                     SerialNo = s.WorkNo,
                                                     Description = s.Description,
                                                     Rate = 0,
                                                     Balance = 0,
                                                     Unit = null,
                                                     TaxCategory = null,
                                                     Category = null,
                                                     Provider = (ICollection<TransactionEntity>)Enumerable.Empty<TransactionEntity>()
                                                 })
                                                 .ToList();
                        // The blank entry goes after all job rows, the same as in the Stock case.
                        int idx_2 = selectStockModels.Count;

                        // Here the blank StockNo becomes "StockJob", which does not share the
                        // "Job" prefix used by the real rows above.
                        var emptyStock_2 = new SelectStockModel
                        {
                            StockId = ownEntityId,
                            StockNo = $"Stock{variant}",
                            StockCategoryId = ownEntityId,
                            SerialNo = null,
                            Description = null,
                            Rate = 0,
                            Balance = 0,
                            Unit = null,
                            TaxCategory = null,
                            Category = null,
                            Provider = (ICollection<TransactionEntity>)Enumerable.Empty<TransactionEntity>()
                        };

                        selectStockModels.Insert(idx_2, emptyStock_2);
                        break;
                    // Rows with a ServiceNo are labelled with a "Service" prefix. Example:
                    // ServiceNo "3" gives StockNo "Service3".
                    case StockVariant.Service:
                        selectStockModels = db.Stocks.Include(s => s.Category)
                                                 .Include(t => t.TaxCategory)
                                                 .Include(u => u.Unit)
                                                 .Include(p => p.Suppliers)
                                                 .Where(s => s.ServiceNo != null).ToList().Select(s => new SelectStockModel
                                                 {
                                                     StockId = s.StockId,
                                                     StockNo = "Service" + s.ServiceNo,
                                                     StockCategoryId = s.CategoryId,
                                                     SerialNo = s.ServiceNo,
                                                     Description = s.Description,
                                                     Rate = 0,
                                                     Balance = 0,
                                                     Unit = null,
                                                     TaxCategory = null,
                                                     Category = null,
                                                     Provider = (ICollection<TransactionEntity>)Enumerable.Empty<TransactionEntity>()
                                                 })
                                                 .ToList();
                        // The blank entry is appended after the service rows.
                        int idx_3 = selectStockModels.Count;

                        // Here the blank StockNo becomes "StockService", and its ids again come
                        // from the Main transaction entity.
                        var emptyStock_3 = new SelectStockModel
                        {
                            StockId = ownEntityId,
                            StockNo = $"Stock{variant}",
                            StockCategoryId = ownEntityId,
                            SerialNo = null,
                            Description = null,
                            Rate = 0,
                            Balance = 0,
                            Unit = null,
                            TaxCategory = null,
                            Category = null,
                            Provider = (ICollection<TransactionEntity>)Enumerable.Empty<TransactionEntity>()
                        };

                        selectStockModels.Insert(idx_3, emptyStock_3);
                        break;
                    // Reached only by values outside the three named variants, such as a cast
                    // integer. The exception names the parameter.
                    default:
                        throw new ArgumentOutOfRangeException(nameof(variant));
                }
            }
            // Callers that look for the blank entry by position can rely on it being the last
            // element.
            return selectStockModels;
        }
    }
}
