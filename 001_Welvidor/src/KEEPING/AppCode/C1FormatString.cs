/*
 * Format strings for grid and text display, plus an AutoComplete helper for a grid cell being
 * edited in a TextBox. AutoComplete asks the grid's FindRow for a row whose current column matches
 * the typed text, searching from the first non-fixed row with all three flags false. It then
 * replaces the editor text with that row's display text and selects the added tail, so further
 * typing overwrites it.
 */
using System;
using System.Windows.Forms;

namespace KEEPING.AppCode
{
    public class C1FormatString
    {
        //: viet tat
        public const string Decimal = "N0";
        public const string Decimal3 = "N3";
        public const string Decimal1 = "N1";
        public const string Decimal2 = "N2";
        public const string Decimal4 = "N4";
        public const string Decimal5 = "N5";
        public const string Decimal6 = "N6";
        public const string Decimal7 = "N7";


        /// <summary>
        /// Sections are positive;negative;zero, and the zero section is a single space, so 0 shows
        /// as blank. With up to two decimals, 1234.5 gives "1,234.5" and -3.456 gives "-3.46".
        /// </summary>
        public const string Decimal_2 = "#,##0.##;-#,##0.##; ;";
        /// <summary>
        /// Same three sections with no decimal places, so 12.6 is rounded to "13" and zero shows as
        /// a space.
        /// </summary>
        public const string Decimal0 = "###,###,###,###,###,###;-###,###,###,###,###,###; ;";
        public const string Decimal40 = "###,###,###,###,###,####;-###,###,###,###,###,####; ;";


        public const string DateTime_Nhat = "yyyy/MM/dd";
        public const string Number = "N0";
        public const string DateTimeVD = "dd/MM/yyyy";
        public const string DateTimeVD_HD = "dd/MM/yyyy HH:mm";
        public const string String = "";
        public const string Boolean = "";
        /// <summary>
        ///  1 se day lai cai gia tri bat dau de ho tro'  diem xuat hien tuong tu
        /// </summary>
        public static void AutoComplete(TelsaRel.AZICTC1FlexGrid i_gridview)
        {
            // Only a TextBox editor is handled; with any other editor, or none, the method does
            // nothing.
            TextBox txt = i_gridview.Editor as TextBox;
            if (txt == null)
                return;
            string typedInSoFar = txt.Text;
            int oldLen = typedInSoFar.Length;
            //don't autocomplete after deletion!
            if (txt.SelectionStart < oldLen)
                return;

            //Get row number whose current column starts with typedInSoFar
            int matchingRow = i_gridview.FindRow(typedInSoFar, i_gridview.Rows.Fixed, i_gridview.Col, false, false, false);
            if (matchingRow > -1)
            {
                // Skips the row being edited, so a cell never completes to its own value.
                if (matchingRow != i_gridview.Row)
                {
                    string autoCompleteString = i_gridview.GetDataDisplay(matchingRow, i_gridview.Col);
                    // Selecting from oldLen to the end highlights only the added tail. For
                    // example, typed "Ha" with match "Hanoi" selects 3 characters from index 2.
                    if (txt.Text != autoCompleteString)
                        txt.Text = autoCompleteString;
                    //auto complete by filling out matching text
                    txt.Select(oldLen, autoCompleteString.Length - oldLen);
                }
            }
        }
    }
}
