/*
 * Produces display text with "." thousand groups and "," decimals by rewriting what the current
 * culture formats, and parses that text back. DecimaToPrice keeps two decimals and DecimaToMoney
 * keeps none. DecimaToMoney returns "" when the culture's group separator is neither "." nor ",",
 * and both formatters let parse errors escape. CurrencyToDecima and CurrencyToDouble return 0 on
 * empty or bad input. IsNumeric checks for plain digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
namespace TALVOLIX.AppCode
{
    public class ConvertUtility
    {
        #region DataFormat
        public static string DecimaToPrice(decimal para)
        {
            // para.ToString() and the double.Parse below both use the current culture, so this
            // round trip keeps the value, within double precision.
            string s = para.ToString();
             string sDigits = "00";
             string NumberDecimalSeparator = ",";
             string NumberGroupSeparator = ".";
             int NumberDigits = 2;
            if (s == "") return "";
           
            string tempValue = "";
            // "#,##0.00" always prints at least "0.00" and exactly two fraction digits, with the
            // rest rounded, using the current culture's separators.
            tempValue = string.Format("{0:#,##0." + sDigits + "}", double.Parse(s));
            // Example under a culture with "," groups and "." decimals: 1234.5 formats as
            // "1,234.50", and the group commas become "." to give "1.234.50".
            if (NumberGroupSeparator != NumberFormatInfo.CurrentInfo.NumberGroupSeparator)
            {
                tempValue = tempValue.Replace(NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator, NumberGroupSeparator);
            }
            // With exactly two fraction digits, the third character from the end is the decimal
            // mark. If it is not already ",", it is dropped and "," is inserted two characters
            // from the end: "1.234.50" becomes "1.234,50". Under a culture that already uses "."
            // groups and "," decimals the text passes through unchanged.
            if (!Convert.ToBoolean(tempValue.Substring(tempValue.Length - NumberDigits - 1, 1) == ","))
            {
                tempValue = tempValue.Remove(tempValue.Length - NumberDigits - 1, 1);
                tempValue = tempValue.Insert(tempValue.Length - NumberDigits, ",");
            }
            return tempValue;
        }
        public static string DecimaToPrice(string t)
        {
           string NumberDecimalSeparator = ",";
           string NumberGroupSeparator = ".";
           int NumberDigits = 2;
            string sDigits = "00";   

            if (t == "") return "";

            string tempValue = "";
            // t is caller text: it must parse under the current culture or double.Parse throws,
            // and nothing here catches that. A null t passes the empty check and also throws.
            tempValue = string.Format("{0:#,##0." + sDigits + "}", double.Parse(t));
            if (NumberGroupSeparator != NumberFormatInfo.CurrentInfo.NumberGroupSeparator)
            {
                tempValue = tempValue.Replace(NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator, NumberGroupSeparator);
            }
            if (!Convert.ToBoolean(tempValue.Substring(tempValue.Length - NumberDigits - 1, 1) == ","))
            {
                tempValue = tempValue.Remove(tempValue.Length - NumberDigits - 1, 1);
                tempValue = tempValue.Insert(tempValue.Length - NumberDigits, ",");
            }
            return tempValue;
        }

        /// <summary>
        /// Returns a whole number with "." groups. Zero comes back as "", because "#,###" prints no
        /// digit for 0.
        /// </summary>
        public static string DecimaToMoney(string t)
        {
            if (t == "") return "";
            if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ".")
            {
                // The text after the last decimal separator is treated as the fraction and cut off
                // before parsing.
                if (t.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                {
                    t = t.Substring(0, t.LastIndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                }
                string tempValue = "";
                tempValue = string.Format("{0:#,###}", double.Parse(t));
                if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ",")
                {
                    tempValue = tempValue.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ".");
                }
                return tempValue;
            }
            if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ",")
            {
                // The text after the last decimal separator of the current culture is cut off.
                if (t.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                {
                    t = t.Substring(0, t.LastIndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                }
                string tempValue = "";
                // Example with "," groups and "." decimals: "1234.56" is cut to "1234", formatted
                // as "1,234" and returned as "1.234". The fraction is dropped, not rounded.
                tempValue = string.Format("{0:#,###}", double.Parse(t));
                if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ",")
                {
                    tempValue = tempValue.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ".");
                }
                return tempValue;
            }
            return "";

        }

        /// <summary>
        /// s comes from decimal.ToString, which writes no group marks and uses the culture's
        /// decimal separator, while each branch searches s for the group character. For cultures
        /// whose two separators differ, nothing is cut and "#,###" rounds the fraction: 1234.56
        /// gives "1.235".
        /// </summary>
        public static string DecimaToMoney(decimal para)
        {
            string s = para.ToString();
            
            if (s == "") return "";
            if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ".")
            {
                if (s.Contains("."))
                {
                    s = s.Substring(0, s.LastIndexOf("."));
                }
                string tempValue = "";
                tempValue = string.Format("{0:#,###}", double.Parse(s));
                if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ",")
                {
                    tempValue = tempValue.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ".");
                }
                return tempValue;
            }
            else
                if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator== ",")
                {
                    if (s.Contains(","))
                    {
                        s = s.Substring(0, s.LastIndexOf(","));
                    }
                    string tempValue = "";
                    tempValue = string.Format("{0:#,###}", double.Parse(s));
                    if (NumberFormatInfo.CurrentInfo.NumberGroupSeparator == ",")
                    {
                        tempValue = tempValue.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ".");
                    }
                    return tempValue;
                }
            return "";

        }

        /// <summary>
        /// Parses text in the form DecimaToPrice writes. Empty text, a null argument (its Replace
        /// throws inside the try), a culture whose decimal separator is neither "." nor ",", and
        /// any conversion failure all return 0.
        /// </summary>
        public static decimal CurrencyToDecima(string t)
        {
            if (t == "") return 0;
            try
            {
                if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ".")
                {
                    // Example: "1.234,50" loses its "." groups to become "1234,50", then "," turns
                    // into "." to give "1234.50", which reads as 1234.50.
                    t = t.Replace(".", "");
                    t = t.Replace(",", ".");
                    decimal tempValue = Convert.ToDecimal(t);
                    return tempValue;
                }
                else
                    if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ",")
                    {
                        // Under a "," decimal culture only the "." group marks are removed, so
                        // "1.234,50" parses as 1234.50.
                        t = t.Replace(".", "");
                        decimal tempValue = Convert.ToDecimal(t);
                        return tempValue;
                    }
                return 0;
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Follows the same steps and fallbacks as CurrencyToDecima, returning a double.
        /// </summary>
        public static double CurrencyToDouble(string t)
        {
            if (t == "") return 0;
            try
            {
                if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ".")
                {
                    t = t.Replace(".", "");
                    t = t.Replace(",", ".");
                    double tempValue = Convert.ToDouble(t);
                    return tempValue;
                }
                else
                    if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ",")
                    {
                        t = t.Replace(".", "");
                        double tempValue = Convert.ToDouble(t);
                        return tempValue;
                    }
                return 0;
            }
            catch
            {
                return 0;
            }
           
        }

        /// <summary>
        /// True only for a string made of ASCII digits with at least one nonzero digit: "007" and
        /// "42" pass, while "0", "", "-5" and "1.5" fail. A null argument makes IsMatch throw.
        /// </summary>
        public static bool IsNumeric(string strToCheck)
        {
            System.Text.RegularExpressions.Regex objNotWholePattern = new System.Text.RegularExpressions.Regex("[^0-9]");
            System.Text.RegularExpressions.Regex objStartWith0Pattern = new System.Text.RegularExpressions.Regex("0*[1-9][0-9]*");
            return !objNotWholePattern.IsMatch(strToCheck) && objStartWith0Pattern.IsMatch(strToCheck);
        }


        #endregion

       
    }
}
