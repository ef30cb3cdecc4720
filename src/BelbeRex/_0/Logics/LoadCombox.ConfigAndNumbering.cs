using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace BelbeRex._0.Logics
{
    public static partial class LoadCombox
    {
        // ============================================================
        //  UNIT & TAX (Dropdown için)
        // ============================================================

        public static List<Unit> LoadUnitCombo()
        {
            // Each helper opens and disposes its own context. ToList runs the query before
            // disposal, so the caller gets detached entities.
            using (var context = new AppDbContext())
            {
                return context.Units.ToList();
            }
        }

        public static List<TaxCategory> LoadHSNCombo()
        {
            using (var context = new AppDbContext())
            {
                return context.TaxCategories.ToList();
            }
        }

        // ============================================================
        //  STOK MİKTARI
        // ============================================================

        /// <summary>
        /// Verilen stok ID'si için stok bakiyesini hesaplar.
        /// </summary>
        public static double GetStockBalance(string id)
        {
            using (AppDbContext context = new AppDbContext())
            {
                // The first transaction entity whose category is of type Main (the own firm) is taken as the
                // stock's own entity. Movements it receives add to the balance and movements it
                // provides subtract.
                string? transEntityId = context.TransactionEntity
                    .Include(t => t.TransactionCategory)
                    .Where(t => t.TransactionCategory != null
                             && t.TransactionCategory.TransactionType == TransactionEntityType.Main)
                    .Select(t => t.TransEntityId)
                    .FirstOrDefault();

                // The include chain is needed because SumNetQuantity reads Transaction and DocType
                // from every detail. Without it those would be null and every detail would be
                // skipped.
                Stock? stock = context.Stocks
                    .Include(s => s.StockTDetails)
                    .ThenInclude(td => td.Transaction)
                    .ThenInclude(t => t.DocType)
                    .FirstOrDefault(s => s.StockId == id);

                // An unknown stock id gives a balance of 0, not an error.
                if (stock == null) return 0;

                return SumNetQuantity(stock.StockTDetails, transEntityId);
            }
        }

        /// <summary>
        /// Transaction detaylarından stok bakiyesini hesaplar. (Giriş - Çıkış)
        /// </summary>
        private static double SumNetQuantity(ICollection<TransactionDetails> details, string? ownEntityId)
        {
            // With no own entity id there is nothing to compare against, so the balance is 0
            // rather than a sum of all movements.
            if (details == null || ownEntityId == null) return 0;

            double receivedQty = 0;
            double providedQty = 0;

            foreach (TransactionDetails td in details)
            {
                // Details without a loaded transaction, or whose document type has no
                // MaterialMovement value, do not move stock and are skipped.
                if (td.Transaction == null || td.Transaction.DocType?.MaterialMovement == null)
                    continue;

                if (td.Transaction.DocType != null && !td.Transaction.DocType.TransfersOwnership)
                    continue; // Sadece mülkiyet geçişi olanları al


                // Receiver is checked first, so a detail where the entity is both receiver and
                // provider counts only as incoming. Example: received 12.5 and 3.25, provided 4,
                // gives 11.75.
                if (td.Transaction.ReceiverId == ownEntityId)
                    receivedQty += td.Quantity;
                else if (td.Transaction.ProviderId == ownEntityId)
                    providedQty += td.Quantity;
            }

            // Rounded to 2 decimals so summed double quantities do not show floating-point noise.
            return System.Math.Round(receivedQty - providedQty, 2);
        }

        //====================================================
        //  HELPERS


        public static bool IsTrackStockEnabled()
        {
            using (AppDbContext context = new AppDbContext())
            {
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == AppConfigKeys.TrackStock);

                // True only when a row exists and its value equals EnabledValue. A
                // missing row or any other value gives false.
                return config?.Value == AppConfigKeys.EnabledValue;
            }
        }

        public static string GetDateFormat()
        {
            using (AppDbContext context = new AppDbContext())
            {
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == AppConfigKeys.DateFormat);

                // A missing row, or a row with a null value, falls back to DefaultDateFormat.
                return config?.Value ?? AppConfigKeys.DefaultDateFormat;
            }
        }

        public static bool IsJobTransactionEnabled()
        {
            using (AppDbContext context = new AppDbContext())
            {
                // Uses the same enabled value as the bookkeeping status flag. A missing row means
                // the flag is off.
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == AppConfigKeys.EnableJobTransaction);
                //yedekleme sistemi aktif mi
                return config?.Value == AppConfigKeys.EnabledValue;
            }
        }

        public static bool IsCustomItemNumberAllowed()
        {
            using (AppDbContext context = new AppDbContext())
            {
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == AppConfigKeys.AllowCustomItemNumber);

                return config?.Value == AppConfigKeys.EnabledValue;
            }
        }

        /// <summary>
        /// Stok türüne göre anotasyon numarası aktif mi kontrol eder.
        /// </summary>
        public static bool IsCategorySegregationEnabled(StockVariant stockVariant)
        {
            string? configKey = GetCategorySegregationKey(stockVariant);

            // Variants without a mapped key are treated as not configured, and no database query
            // is made.
            if (configKey == null)
                return false;

            using (AppDbContext context = new AppDbContext())
            {
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == configKey);

                return config?.Value == AppConfigKeys.EnabledValue;
            }
        }

        /// <summary>
        /// StockVariant'a göre AppSettings key'ini döndürür.
        /// </summary>
        public static string? GetCategorySegregationKey(StockVariant stockVariant)
        {
            return stockVariant switch
            {
                StockVariant.Stock => AppConfigKeys.EnableMaterialCategorySegregation,
                StockVariant.Job => AppConfigKeys.EnableJobCategorySegregation,
                StockVariant.Service => AppConfigKeys.EnableServiceCategorySegregation,
                _ => null,
            };
        }

        /// <summary>
        /// Stok türüne göre varsayılan anotasyon numarasını döndürür.
        /// </summary>
        public static string? GetDefaultNumberFormat(StockVariant stockVariant)
        {
            // Uses the default-annotation key, not the pre-id key from GetCategorySegregationKey.
            string? configKey = GetDefaultNumberFormatKey(stockVariant);

            if (configKey == null)
                return null;

            using (AppDbContext context = new AppDbContext())
            {
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == configKey);

                // Null when the variant is unmapped, the row is missing, or its value is null.
                return config?.Value;
            }
        }

        /// <summary>
        /// StockVariant'a göre varsayılan anotasyon numarasının AppSettings key'ini döndürür.
        /// </summary>
        public static string? GetDefaultNumberFormatKey(StockVariant stockVariant)
        {
            return stockVariant switch
            {
                StockVariant.Stock => AppConfigKeys.DefaultMaterialNumberFormat,
                StockVariant.Job => AppConfigKeys.DefaultJobNumberFormat,
                StockVariant.Service => AppConfigKeys.DefaultServiceNumberFormat,
                _ => null,
            };
        }

        // ============================================================
        // SUGGESTION AND BALANCE STATEMENT
        // ============================================================

        private static readonly System.Text.RegularExpressions.Regex codeRegex = new(@"^\d+$");
        /// <summary>
        /// Finds each run of digits. codeRegex checks that the whole string is digits.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex tokenRegex = new(@"\d+");

        /// <summary>
        /// Belge notu sayısal mı ve boş mu kontrol eder.
        /// </summary>
        /// <param name="annotation">Kontrol edilecek belge notu</param>
        /// <param name="error">Belge notu geçerli ise true, değilse false</param>
        /// <returns>Belge notu geçerli ise true, değilse false</returns>
        public static bool ValidateCode(string annotation, out string? error)
        {
            // error stays null whenever the method returns true. It only carries a message on
            // failure.
            error = null;
            //=> boş veya sadece whitespace ise geçerli
            if (string.IsNullOrWhiteSpace(annotation)) return true;

            // After the empty check, the whole annotation must be digits only.
            if (!codeRegex.IsMatch(annotation)) { error = "Belge notu sadece numerik karakter"; return false; }


            foreach (System.Text.RegularExpressions.Match match in tokenRegex.Matches(annotation))
            {
                if (!codeRegex.IsMatch(match.Value))
                {
                    error = "Belge notu sadece numerik karakter: "+match.Value+" karakter sadece numerik olmalı";
                    return false;
                }
            }

            return true;
        }

        public static string? IncrementNumber(string annotation, long maxValue)
        {
            // Captures the last run of digits with any non-digit text around it. The run's length
            // sets the zero padding and its value sets the step.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(
                annotation, @"(\D*)(\d+)(\D*)$");
            int zeroPaddingLength = 0;
            long incrementAmount = 1;

            if (match.Success && match.Groups[2].Success)
            {
                string numericStr = match.Groups[2].Value;
                // long.Parse throws OverflowException when the digit run is longer than a long can
                // hold.
                long numericValue = long.Parse(numericStr);
                zeroPaddingLength = numericStr.Length;
                // A run of all zeros would give a step of 0, so the step falls back to 1. Example:
                // "0005" with maxValue 12 gives step 5, next value 17, and result "0017".
                incrementAmount = numericValue > 0 ? numericValue : 1;
            }

            long nextValue = maxValue + incrementAmount;
            string replacementValue = zeroPaddingLength > 0
                ? nextValue.ToString(new string('0', zeroPaddingLength))
                : nextValue.ToString();

            // The pattern only replaces an all-digit annotation. Any other text is returned
            // unchanged.
            return System.Text.RegularExpressions.Regex.Replace(
                annotation, @"^\d+$", replacementValue);
        }

        /// <summary>
        /// Belge notu geçerli mi ve genişleyebilir mi kontrol eder.
        /// </summary>
        /// <param name="annotation">Kontrol edilecek belge notu</param>
        /// <param name="error">Eğer işlemde patlama olursa sebebini error nullable string içine atar</param>
        /// <returns>Belge notu geçerli ise true, değilse false</returns>
        public static bool ValidateCodeParts(string annotation, out string? error)
        {
            error = null;

            // Empty or whitespace-only annotations are accepted, the same as in ValidateCode.
            if (string.IsNullOrWhiteSpace(annotation)) return true;
            foreach (System.Text.RegularExpressions.Match match in tokenRegex.Matches(annotation))
            {
                if (!codeRegex.IsMatch(match.Value))
                {
                    error = "Belge notu sadece numerik karakter: " + match.Value + " karakter sadece numerik olmalı";
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Belge notu için otomatik artan değer önerisi oluşturur.
        /// </summary>
        public static string NextAnnotation(string? annotation, long maxValue)
        {
            // Empty input suggests maxValue + 1. For example, 41 gives "42".
            if (string.IsNullOrWhiteSpace(annotation))
            {
                return (maxValue + 1).ToString();
            }

            // Text that is not all digits gets the next number appended. For example, "INV" with
            // 41 gives "INV42".
            if (!codeRegex.IsMatch(annotation))
            {
                return annotation + (maxValue + 1);
            }
            return IncrementNumber(annotation, maxValue);
        }

        /// <summary>
        /// Fatura isim suggestion şablonu kontrolü.
        /// </summary>
        /// <returns>Ayar aktif ise true, değilse false</returns>
        public static bool IsMaterialTransformOnJobEnabled()
        {
            using (AppDbContext context = new AppDbContext())
            {
                // False unless the row exists and holds the enabled value.
                AppConfig? config = context.AppConfigs
                    .FirstOrDefault(c => c.Key == AppConfigKeys.EnableMaterialTransformOnJob);

                return config?.Value == AppConfigKeys.EnabledValue;
            }
        }
    }
}
