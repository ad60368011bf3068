/*
 * Format strings and fixed identifiers for reports. NumericText holds the N0 to N7 codes, and
 * NumericFormmat holds matching custom patterns in which decimals are optional, so trailing zeros
 * are dropped. NumericAReport maps a code to a pattern with fixed zero decimals instead, so
 * trailing zeros are always shown. cDonViTienTe holds one fixed identifier string per currency
 * code. All of these are static fields, not constants, so they can be reassigned at run time.
 */
using System;

namespace TelsaRel.Helper
{
    public class ViewReports
    {
        public class NumericText
        {
            public static string N0 = "N0";
            public static string N1 = "N1";
            public static string N2 = "N2";
            public static string N3 = "N3";
            public static string N4 = "N4";
            public static string N5 = "N5";
            public static string N6 = "N6";
            public static string N7 = "N7";
        }
        public class NumericFormmat
        {
            /// <summary>
            /// Here "#" marks an optional digit: with N2, 1234.5 formats as "1,234.5" and 1234 as
            /// "1,234".
            /// </summary>
            public static string N0 = "#,##0";
            public static string N1 = "#,##0.#";
            public static string N2 = "#,##0.##";
            public static string N3 = "#,##0.###";
            public static string N4 = "#,##0.####";
            public static string N5 = "#,##0.#####";
            public static string N6 = "#,##0.######";
            public static string N7 = "#,##0.#######";
        }
        public class Date
        {
            public const string DateddMMyyyy = "dd/MM/yyyy";
        }
        
        /// <summary>
        /// Each code maps to a pattern with that many fixed decimals. For example, "N2" returns
        /// "#,##0.00", so 1234.5 shows as "1,234.50". Any other code, including "", returns
        /// "#,##0.###". A null argument throws, because Equals is called on it.
        /// </summary>
        public static string NumericAReport(string i_NumericFormmat)
        {
            // This starting value is always replaced, since every branch of the chain below
            // assigns format.
            string format = "#,##0.000";
            if (i_NumericFormmat.Equals(NumericText.N0))
            {
                format = "#,##0";
            }
            else if (i_NumericFormmat.Equals(NumericText.N1))
            {
                format = "#,##0.0";
            }
            else if (i_NumericFormmat.Equals(NumericText.N2))
            {
                format = "#,##0.00";
            }
            else if (i_NumericFormmat.Equals(NumericText.N3))
            {
                format = "#,##0.000";
            }
            else if (i_NumericFormmat.Equals(NumericText.N4))
            {
                format = "#,##0.0000";
            }
            else if (i_NumericFormmat.Equals(NumericText.N5))
            {
                format = "#,##0.00000";
            }
            else if (i_NumericFormmat.Equals(NumericText.N6))
            {
                format = "#,##0.000000";
            }
            else if (i_NumericFormmat.Equals(NumericText.N7))
            {
                format = "#,##0.0000000";
            }
            else
            {
                format = "#,##0.###";
            }
            return format;
        }
        public class cDonViTienTe
        {
            /// <summary>
            /// Fixed identifier strings for each currency name; code elsewhere can compare stored
            /// identifiers against these to tell currencies apart.
            /// </summary>
            public static string VND = "4CFFAE42-519C-4255-B25D-3F7E795A89BD";
            public static string EUR = "9B5CA0BA-7650-4041-A67A-61FFAC12EE0E";
            public static string USD = "fe408058-bf4a-4ae7-b636-2c28f2548d0e";
            public static string CHF = "fee5b041-fd04-4774-86da-126a8d250bb7";
        }
    }
}
