/*
 * Holds .NET numeric and date format strings as constants, plus an autocomplete helper for a
 * grid's text editor. When the caret sits at the end of the typed text, the helper finds the first
 * grid row whose cell in the current column matches that text. It puts that row's display value
 * into the editor and selects the added part, so further typing replaces the suggestion.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace dalsaTec.AppCode
{
    public class C1FormatString
    {
        public const string Decimal = "N0";
        public const string Decimal3 = "N3";
        public const string Decimal1 = "N1";
        public const string Decimal2 = "N2";
        public const string Decimal4 = "N4";
        public const string Decimal5 = "N5";
        public const string Decimal6 = "N6";
        public const string Decimal7 = "N7";
        /// <summary>
        /// Section format "positive;negative;zero": the third section is a single space, so zero
        /// shows as blank, and 1234.5 shows as "1,234.5".
        /// </summary>
        public const string Decimal_2 = "#,##0.##;-#,##0.##; ;";
        public const string Decimal0 = "###,###,###,###,###,###;-###,###,###,###,###,###; ;";
        public const string Decimal40 = "###,###,###,###,###,####;-###,###,###,###,###,####; ;";
        public const string DateTime_Nhat = "yyyy/MM/dd";
        public const string Number = "N0";
        public const string DateTimeVD = "dd/MM/yyyy";
        public const string DateTimeVD_HD = "dd/MM/yyyy HH:mm";
        public const string String = "";
        public const string Boolean = "";

        public static void AutoComplete(TelsaRel.AZICTC1FlexGrid i_gridview)
        {
            TextBox box = i_gridview.Editor as TextBox;
            if (box == null) return;

            string text = box.Text;
            int length = text.Length;
            // Autocomplete runs only when the caret is at the end; a completion while editing in
            // the middle would overwrite text after the caret.
            if (box.SelectionStart < length) return;


            // The search starts at the first row after the fixed header rows and looks only in the
            // grid's current column.
            int firstRowIdx = i_gridview.FindRow(text, i_gridview.Rows.Fixed, i_gridview.Col, false, false, false);
            // Nothing happens when there is no match (-1) or when the match is the row being
            // edited.
            if (firstRowIdx > -1 && firstRowIdx != i_gridview.Row)
            {
                // append matched text
                string newText = i_gridview.GetDataDisplay(firstRowIdx, i_gridview.Col);
                if (box.Text != newText) box.Text = newText;

                // Selects only the added characters: typed "ab" matching "abcd" gives start 2 and
                // length 2, which highlights "cd".
                box.Select(length, newText.Length - length);
            }
        }
    }
}
