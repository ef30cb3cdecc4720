/*
 * Gathers fixed values in nested static classes: the version string, two parallel tables for
 * India's states and union territories, a dialog title and the own firm's category. The CODE and
 * NAME tables are joined only by their member names, so KA stands for both "29" and "Karnataka".
 * Nothing else ties the two tables, so adding a region needs a matching member in each. Every
 * value here except APP_VERSION is a const and is compiled into its callers.
 */
using BelbeRex._0.DB.DbModel;
using Migrations;

namespace BelbeRex._0.Core
{
    /// <summary>
    /// Shared constants: the application version, India's states and union territories, dialog
    /// titles and the transaction category of the own firm.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// An expression-bodied property, not a const, so each read fetches AppVersion.Version at
        /// run time instead of a copy fixed when the caller was compiled.
        /// </summary>
        public static string APP_VERSION => AppVersion.Version;

        /// <summary>
        /// The 36 states and union territories. NAME is spelt as the pincode service returns it
        /// (PostOffice.State), CODE is the two-digit GST state code (place of supply).
        /// </summary>
        public static class STATES
        {
            /// <summary>
            /// Codes are two-character strings that keep any leading zero, as in "04" for CH and
            /// "01" for JK. Turned into numbers they would become 4 and 1 and no longer match these
            /// texts.
            /// </summary>
            public static class CODE
            {
                public const string AN = "35";
                public const string AP = "37";
                public const string AR = "12";
                public const string AS = "18";
                public const string BR = "10";
                public const string CH = "04";
                public const string CT = "22";
                public const string DH = "26";
                public const string DL = "07";
                public const string GA = "30";
                public const string GJ = "24";
                public const string HR = "06";
                public const string HP = "02";
                public const string JK = "01";
                public const string JH = "20";
                public const string KA = "29";
                public const string KL = "32";
                public const string LA = "38";
                public const string LD = "31";
                public const string MP = "23";
                public const string MH = "27";
                public const string MN = "14";
                public const string ML = "17";
                public const string MZ = "15";
                public const string NL = "13";
                public const string OD = "21";
                public const string PY = "34";
                public const string PB = "03";
                public const string RJ = "08";
                public const string SK = "11";
                public const string TN = "33";
                public const string TG = "36";
                public const string TR = "16";
                public const string UP = "09";
                public const string UK = "05";
                public const string WB = "19";
            }

            /// <summary>
            /// Has the same member names as CODE in the same order, so a member here and its
            /// namesake there describe one region.
            /// </summary>
            public static class NAME
            {
                public const string AN = "Andaman & Nicobar Islands";
                public const string AP = "Andhra Pradesh";
                public const string AR = "Arunachal Pradesh";
                public const string AS = "Assam";
                public const string BR = "Bihar";
                public const string CH = "Chandigarh";
                public const string CT = "Chattisgarh";
                /// <summary>
                /// A single member, DH, with the single code "26", stands for the whole name shown
                /// here.
                /// </summary>
                public const string DH = "Dadra & Nagar Haveli & Daman & Diu";
                public const string DL = "Delhi";
                public const string GA = "Goa";
                public const string GJ = "Gujarat";
                public const string HR = "Haryana";
                public const string HP = "Himachal Pradesh";
                public const string JK = "Jammu & Kashmir";
                public const string JH = "Jharkhand";
                public const string KA = "Karnataka";
                public const string KL = "Kerala";
                public const string LA = "Ladakh";
                public const string LD = "Lakshadweep";
                public const string MP = "Madhya Pradesh";
                public const string MH = "Maharashtra";
                public const string MN = "Manipur";
                public const string ML = "Meghalaya";
                public const string MZ = "Mizoram";
                public const string NL = "Nagaland";
                public const string OD = "Odisha";
                public const string PY = "Pondicherry";
                public const string PB = "Punjab";
                public const string RJ = "Rajasthan";
                public const string SK = "Sikkim";
                public const string TN = "Tamil Nadu";
                public const string TG = "Telangana";
                public const string TR = "Tripura";
                public const string UP = "Uttar Pradesh";
                public const string UK = "Uttarakhand";
                public const string WB = "West Bengal";
            }
        }

        public static class MSG
        {
            public const string DB = "Database";
        }

        /// <summary>
        /// OWN_FIRM is an enum const equal to TransactionEntityType.Main, so any check against it
        /// is a check against Main itself.
        /// </summary>
        public static class TRANSACTIONCATEGORY
        {
            /// <summary>The own firm's category: its default address is the seller's state.</summary>
            public const TransactionEntityType OWN_FIRM = TransactionEntityType.Main;
        }
    }
}
