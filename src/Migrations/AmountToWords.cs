/*
 * Turns a decimal amount into words, reading the whole part as rupees and the fractional part as
 * paise. ToWords takes the sign off, formats the absolute value with the GetCachedString331
 * format, splits it at '.', and passes each part to the recursive NumberToWords. NumberToWords
 * covers one band of size per branch: below 20, below 100, hundreds, thousands, 100,000s and
 * 10,000,000s. Each branch joins words from the Ones and Tens tables and from EncodedStringTable.
 */
using System;
using Data;

namespace Migrations
{
    public static class AmountToWords
    {
        /// <summary>
        /// Indexed by value from 0 to 19. Index 0 is never returned, because NumberToWords returns
        /// early on zero; the hundreds branch reads indexes 1 to 9 only.
        /// </summary>
        private static readonly string[] Ones = new string[] 
        { 
            EncodedStringTable.GetCachedString200(), EncodedStringTable.jbm(), EncodedStringTable.jbn(), EncodedStringTable.jbo(), EncodedStringTable.jbp(), EncodedStringTable.jbq(), 
            EncodedStringTable.jbr(), EncodedStringTable.jbs(), EncodedStringTable.jbt(), EncodedStringTable.jbu(), EncodedStringTable.jbv(), EncodedStringTable.jbw(), 
            EncodedStringTable.jbx(), EncodedStringTable.jby(), EncodedStringTable.jbz(), EncodedStringTable.jca(), EncodedStringTable.jcb(), EncodedStringTable.jcc(), 
            EncodedStringTable.jcd(), EncodedStringTable.jce() 
        };
        /// <summary>
        /// Indexed by tens digit: 47 reads Tens[4]. Indexes 0 and 1 are never read, since values
        /// below 20 return from Ones first; they only keep the digits lined up.
        /// </summary>
        private static readonly string[] Tens = new string[] 
        { 
            EncodedStringTable.GetCachedString200(), EncodedStringTable.GetCachedString200(), EncodedStringTable.jcf(), EncodedStringTable.jcg(), EncodedStringTable.jch(), EncodedStringTable.jci(), 
            EncodedStringTable.jcj(), EncodedStringTable.jck(), EncodedStringTable.jcl(), EncodedStringTable.jcm() 
        };

        public static string ToWords(decimal amount)
        {
            // Zero returns a fixed string with no unit or suffix.
            if (amount == 0) return EncodedStringTable.jbc();

            bool isNegative = amount < 0;
            amount = Math.Abs(amount);

            // The formatted text must contain a '.', or parts[1] throws IndexOutOfRangeException.
            string[] parts = amount.ToString(EncodedStringTable.GetCachedString331()).Split('.');
            // Whole parts above int.MaxValue make int.Parse throw OverflowException.
            int rupees = int.Parse(parts[0].Replace(EncodedStringTable.izr(), EncodedStringTable.GetCachedString200()));
            int paise = int.Parse(parts[1]);

            string result = NumberToWords(rupees) + EncodedStringTable.jbd();
            // Fractional words are added only when the fractional part is nonzero.
            if (paise > 0)
            {
                result += EncodedStringTable.jbe() + NumberToWords(paise) + EncodedStringTable.jbf();
            }

            // The sign prefix goes before both parts, and the jbh suffix always goes at the end.
            return (isNegative ? EncodedStringTable.jbg() : EncodedStringTable.GetCachedString200()) + result + EncodedStringTable.jbh();
        }

        /// <summary>
        /// Each branch splits off the largest band and recurses on the rest. For 123456: 1 and jbk,
        /// then 23456, which gives 23 and jbj, then 456, which gives Ones[4], jbi, jbe, then 56,
        /// which gives Tens[5], the 343 separator and Ones[6].
        /// </summary>
        private static string NumberToWords(int number)
        {
            if (number == 0) return EncodedStringTable.GetCachedString200();

            if (number < 20) return Ones[number];
            if (number < 100) return Tens[number / 10] + (number % 10 > 0 ? EncodedStringTable.GetCachedString343() + Ones[number % 10] : EncodedStringTable.GetCachedString200());
            if (number < 1000) return Ones[number / 100] + EncodedStringTable.jbi() + (number % 100 > 0 ? EncodedStringTable.jbe() + NumberToWords(number % 100) : EncodedStringTable.GetCachedString200());
            if (number < 100_000) return NumberToWords(number / 1000) + EncodedStringTable.jbj() + (number % 1000 > 0 ? EncodedStringTable.GetCachedString343() + NumberToWords(number % 1000) : EncodedStringTable.GetCachedString200());
            if (number < 10_000_000) return NumberToWords(number / 100_000) + EncodedStringTable.jbk() + (number % 100_000 > 0 ? EncodedStringTable.GetCachedString343() + NumberToWords(number % 100_000) : EncodedStringTable.GetCachedString200());
            return NumberToWords(number / 10_000_000) + EncodedStringTable.jbl() + (number % 10_000_000 > 0 ? EncodedStringTable.GetCachedString343() + NumberToWords(number % 10_000_000) : EncodedStringTable.GetCachedString200());
        }
    }
}
