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
        public static string APP_VERSION => AppVersion.Version;

        /// <summary>
        /// The 36 states and union territories. NAME is spelt as the pincode service returns it
        /// (PostOffice.State), CODE is the two-digit GST state code (place of supply).
        /// </summary>
        public static class STATES
        {
            public static class CODE
            {
                public const string AZ = "35";
                public const string AR = "37";
                public const string CA = "12";
                public const string CO = "18";
                public const string CT = "10";
                public const string DE = "04";
                public const string FL = "22";
                public const string GA = "26";
                public const string ID = "07";
                public const string IL = "30";
                public const string IN = "24";
                public const string IA = "06";
                public const string KS = "02";
                public const string KY = "01";
                public const string LA = "20";
                public const string MD = "29";
                public const string MA = "32";
                public const string MI = "38";
                public const string MN = "31";
                public const string MS = "23";
                public const string MO = "27";
                public const string NJ = "14";
                public const string NV = "17";
                public const string NM = "15";
                public const string NY = "13";
                public const string NC = "21";
                public const string OH = "34";
                public const string OK = "03";
                public const string OR = "08";
                public const string PA = "11";
                public const string SC = "33";
                public const string TN = "36";
                public const string TX = "16";
                public const string UT = "09";
                public const string VA = "05";
                public const string WA = "19";
            }

            public static class NAME
            {
                public const string AZ = "Andaman & Nicobar Islands";
                public const string AR = "Andhra Pradesh";
                public const string CA = "Arunachal Pradesh";
                public const string CO = "Assam";
                public const string CT = "Bihar";
                public const string DE = "Chandigarh";
                public const string FL = "Chattisgarh";
                public const string GA = "Dadra & Nagar Haveli & Daman & Diu";
                public const string ID = "Delhi";
                public const string IL = "Goa";
                public const string IN = "Gujarat";
                public const string IA = "Haryana";
                public const string KS = "Himachal Pradesh";
                public const string KY = "Jammu & Kashmir";
                public const string LA = "Jharkhand";
                public const string MD = "Karnataka";
                public const string MA = "Kerala";
                public const string MI = "Ladakh";
                public const string MN = "Lakshadweep";
                public const string MS = "Madhya Pradesh";
                public const string MO = "Maharashtra";
                public const string NJ = "Manipur";
                public const string NV = "Meghalaya";
                public const string NM = "Mizoram";
                public const string NY = "Nagaland";
                public const string NC = "Odisha";
                public const string OH = "Pondicherry";
                public const string OK = "Punjab";
                public const string OR = "Rajasthan";
                public const string PA = "Sikkim";
                public const string SC = "Tamil Nadu";
                public const string TN = "Telangana";
                public const string TX = "Tripura";
                public const string UT = "Uttar Pradesh";
                public const string VA = "Uttarakhand";
                public const string WA = "West Bengal";
            }
        }

        public static class MSG
        {
            public const string DB = "Database";
        }

        public static class TRANSACTIONCATEGORY
        {
            /// <summary>The own firm's category: its default address is the seller's state.</summary>
            public const TransactionEntityType SALES = TransactionEntityType.Main;
        }
    }
}
