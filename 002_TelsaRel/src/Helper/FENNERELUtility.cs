/*
 * Static helpers shared by forms that use C1 grids and DotNetBar. They turn a per-column settings
 * dictionary into a column-configuration DataTable and open FENNERELFilter with it. They also
 * report whether a grid hit falls on fixed rows or columns, show error message boxes, ask for a
 * save path, and filter KeyPress input. The Format string of each column links the settings
 * dictionaries to the filter: it decides which cGroup_DataType code the column gets. The key
 * filters have two layers: AcceptKeys and FENNERELAcceptKeys take a mode and an extra character,
 * and four handlers with the KeyPressEventHandler signature wrap AcceptKeys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using TelsaRel.Tools;
namespace TelsaRel.Helper
{
    public class FENNERELUtility
    {
        /// <summary>
        /// Input modes for AcceptKeys and FENNERELAcceptKeys. FENNERELAcceptKeys has no case for
        /// IsLetterOrDigit and leaves Handled as it was.
        /// </summary>
        public enum AZICTeKeys
        {
            /// <summary>
            /// Numbering starts at 1 and there is no zero member, so default(AZICTeKeys) matches no
            /// case in either switch and leaves Handled unchanged.
            /// </summary>
            IsDigit = 1,
            IsLetter = 2,
            IsLetterOrDigit = 3
        }

        /// <summary>
        /// Rows and columns are tested separately, so a hit on a fixed column of an ordinary data
        /// row still returns true; only a hit whose row and column are both at or past the fixed
        /// counts returns false.
        /// </summary>
        public static Boolean EventOutDataC1FlexGrid(C1.Win.C1FlexGrid.C1FlexGrid _flex)
        {
            C1.Win.C1FlexGrid.HitTestInfo info = _flex.HitTest();
            int intRow = info.Row;
            int intCol = info.Column;
            if (intRow < (_flex.Rows).Fixed)
                return true;
            if (intCol < (_flex.Cols).Fixed)
                return true;
            return false;
        }
        /// <summary>
        /// Only Caption, Format and Visible are read by GetColumnConfig_TrueDB. Being a struct,
        /// each dictionary value read through pair.Value is a copy.
        /// </summary>
        public struct C1TrueDBPropertiesColumn
        {
            public string Caption;
            public string Format;
            public C1.Win.C1TrueDBGrid.AlignHorzEnum AlignHorzEnum;
            public bool Visible;
            public int Width;
            public Type DataType;
        }

        public struct C1FlexPropertiesColumn
        {
            public bool AllowEditing;
            public bool AllowSorting;
            public string Caption;
            public Type DataType;
            public string Format;
            public C1.Win.C1FlexGrid.TextAlignEnum TextAlign;
            public bool Visible;
            public Int32 Width;
        }
        /// <summary>
        /// These codes are written into the DataType column of the configuration table. That column
        /// is untyped, so they end up stored as the strings "1" to "4".
        /// </summary>
        public class cGroup_DataType
        {
            public const Int32 Group_String  = 1;
            public const Int32 Group_Number = 2;
            public const Int32 Group_Date = 3;
            public const Int32 Group_Boolean = 4;
        }
            
        /// <summary>
        /// Formats are matched with string.Equals, which is ordinal and case-sensitive. For
        /// example, "n2" matches no constant and falls through to Group_String rather than
        /// Group_Number.
        /// </summary>
        public class C1TrueDBFormatString
        {
            public const string Decimal0 = "N0";
            public const string Decimal1 = "N1";
            public const string Decimal2 = "N2";
            public const string Decimal3 = "N3";
            public const string Decimal4 = "N4";
            public const string Decimal5 = "N5";
            public const string Decimal6 = "N6";
            public const string Decimal7 = "N7";
            public const string DateTimeVD = "dd/MM/yyyy";
            public const string String = "";
            public const string Boolean = "Boolean";
        }

        /// <summary>
        /// Same values as C1TrueDBFormatString, but GetColumnConfig_Flex compares only against this
        /// class, so a change here affects Flex columns alone.
        /// </summary>
        public class C1FlexFormatString
        {
            public const string Decimal0 = "N0";
            public const string Decimal1 = "N1";
            public const string Decimal2 = "N2";
            public const string Decimal3 = "N3";
            public const string Decimal4 = "N4";
            public const string Decimal5 = "N5";
            public const string Decimal6 = "N6";
            public const string Decimal7 = "N7";
            public const string DateTimeVD = "dd/MM/yyyy";
            public const string String = "";
            public const string Boolean = "Boolean";
        }

        /// <summary>
        /// Static fields rather than constants, so any code can reassign these captions at run
        /// time.
        /// </summary>
        public class cPropertiesControl
        {
            public static String Sua = "Sửa";
            public static String KetThucSua = "Kết thúc sửa";
        }
        /// <summary>
        /// Builds one row per visible column for FENNERELFilter, in the dictionary's enumeration
        /// order, which Dictionary does not define. Columns are added without a type, so every
        /// value is stored as a string (Selected becomes "True"); TableName, TableCaption, Align,
        /// Width, Format and AutoSizeColumnsMode stay DBNull.
        /// </summary>
        public static DataTable GetColumnConfig_TrueDB(Dictionary<String, C1TrueDBPropertiesColumn> i_Dictionary)
        {
            DataTable dt = new DataTable();

            // The same ten columns, with the same names and order, are built in
            // GetColumnConfig_Flex, so both grid kinds hand FENNERELFilter one layout.
            dt.Columns.Add("FieldName");
            dt.Columns.Add("TableName");
            dt.Columns.Add("FieldCaption");
            dt.Columns.Add("TableCaption");
            dt.Columns.Add("DataType");
            dt.Columns.Add("Align");
            dt.Columns.Add("Width");
            dt.Columns.Add("Selected");
            dt.Columns.Add("Format");
            dt.Columns.Add("AutoSizeColumnsMode");

            foreach (KeyValuePair<String, C1TrueDBPropertiesColumn> pair in i_Dictionary)
            {
                // A column whose Format is null throws inside Equals; the empty catch drops that
                // row and the loop goes on with the next column.
                try
                {
                    if (pair.Value.Visible)
                    {
                        DataRow dr = dt.NewRow();
                        dr["FieldName"] = pair.Key;
                        dr["FieldCaption"] = pair.Value.Caption;
                        dr["Selected"] = pair.Value.Visible;
                        // The order of checks is Boolean, then date, then the empty string, then
                        // N0 to N7, and anything else falls back to string. For example, "N3"
                        // gives Group_Number, while "dd/MM/yyyy HH:mm" is not an exact match and
                        // gives Group_String.
                        if (pair.Value.Format.Equals(C1TrueDBFormatString.Boolean))
                        {
                            dr["DataType"] = cGroup_DataType.Group_Boolean;
                        }
                        else if (pair.Value.Format.Equals(C1TrueDBFormatString.DateTimeVD))
                        {
                            dr["DataType"] = cGroup_DataType.Group_Date;
                        }
                        else if (pair.Value.Format.Equals(C1TrueDBFormatString.String))
                        {
                            dr["DataType"] = cGroup_DataType.Group_String;
                        }
                        else if (pair.Value.Format.Equals(C1TrueDBFormatString.Decimal0) || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal1)
                            || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal2) || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal3)
                            || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal4) || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal5)
                            || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal6) || pair.Value.Format.Equals(C1TrueDBFormatString.Decimal7))
                        {
                            dr["DataType"] = cGroup_DataType.Group_Number;
                        }
                        else { dr["DataType"] = cGroup_DataType.Group_String;}
                        
                        dt.Rows.Add(dr);
                    }
                }
                catch
                { }
            }
            return dt;
        }

        public static void Run_ColumnsFilterData_TrueDB(Form i_Form, DataTable i_DataFilter, Dictionary<String, C1TrueDBPropertiesColumn> i_Dictionary)
        {
            DataTable dt = GetColumnConfig_TrueDB(i_Dictionary);

            FENNERELFilter frmColumnsFilterData = new FENNERELFilter();
            // If InitForm returns false, the filter form is never shown and this method simply
            // returns.
            bool intIsSeting = frmColumnsFilterData.InitForm(dt, i_DataFilter);
            if (intIsSeting)
            {
                frmColumnsFilterData.StartPosition = FormStartPosition.CenterScreen;
                frmColumnsFilterData.ShowInTaskbar = false;
                // Show with an owner is non-modal and returns at once, so this method does not
                // wait for the user to finish filtering.
                frmColumnsFilterData.Show(i_Form);
            }
        }

        /// <summary>
        /// Works like GetColumnConfig_TrueDB but reads C1FlexPropertiesColumn. Only Caption, Format
        /// and Visible are used; AllowEditing, AllowSorting, TextAlign, Width and DataType are not
        /// read here.
        /// </summary>
        public static DataTable GetColumnConfig_Flex(Dictionary<String, C1FlexPropertiesColumn> i_Dictionary)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("FieldName");
            dt.Columns.Add("TableName");
            dt.Columns.Add("FieldCaption");
            dt.Columns.Add("TableCaption");
            dt.Columns.Add("DataType");
            dt.Columns.Add("Align");
            dt.Columns.Add("Width");
            dt.Columns.Add("Selected");
            dt.Columns.Add("Format");
            dt.Columns.Add("AutoSizeColumnsMode");

            foreach (KeyValuePair<String, C1FlexPropertiesColumn> pair in i_Dictionary)
            {
                try
                {
                    // Hidden columns get no row, so Selected is always written as true for the
                    // rows that are added.
                    if (pair.Value.Visible)
                    {
                        DataRow dr = dt.NewRow();
                        dr["FieldName"] = pair.Key;
                        dr["FieldCaption"] = pair.Value.Caption;
                        dr["Selected"] = pair.Value.Visible;
                        if (pair.Value.Format.Equals(C1FlexFormatString.Boolean))
                        {
                            dr["DataType"] = cGroup_DataType.Group_Boolean;
                        }
                        else if (pair.Value.Format.Equals(C1FlexFormatString.DateTimeVD))
                        {
                            dr["DataType"] = cGroup_DataType.Group_Date;
                        }
                        else if (pair.Value.Format.Equals(C1FlexFormatString.String))
                        {
                            dr["DataType"] = cGroup_DataType.Group_String;
                        }
                        else if (pair.Value.Format.Equals(C1FlexFormatString.Decimal0) || pair.Value.Format.Equals(C1FlexFormatString.Decimal1) || 
                            pair.Value.Format.Equals(C1FlexFormatString.Decimal2) || pair.Value.Format.Equals(C1FlexFormatString.Decimal3) || 
                            pair.Value.Format.Equals(C1FlexFormatString.Decimal4) || pair.Value.Format.Equals(C1FlexFormatString.Decimal5) || 
                            pair.Value.Format.Equals(C1FlexFormatString.Decimal6) || pair.Value.Format.Equals(C1FlexFormatString.Decimal7))
                        {
                            dr["DataType"] = cGroup_DataType.Group_Number;
                        }
                        else { dr["DataType"] = cGroup_DataType.Group_String; }
                        dt.Rows.Add(dr);
                    }
                }
                catch
                { }
            }
            return dt;
        }

        public static void Run_ColumnsFilterData_Flex(Form i_Form, DataTable i_DataFilter, Dictionary<String, C1FlexPropertiesColumn> i_Dictionary)
        {
            DataTable dt = GetColumnConfig_Flex(i_Dictionary);
            
            // A new filter form is created on each call, so several can be open over the same
            // owner at once.
            FENNERELFilter frmColumnsFilterData = new FENNERELFilter();
            bool intIsSeting = frmColumnsFilterData.InitForm(dt, i_DataFilter);
            if (intIsSeting )
            {
                frmColumnsFilterData.StartPosition = FormStartPosition.CenterScreen;
                frmColumnsFilterData.ShowInTaskbar = false;
                frmColumnsFilterData.Show(i_Form);
            }
        }

        public static int m_dropdown = 0;
        public static void MesErrorOpenForm(string i_Error)
        {
            // The caller's text is appended after a fixed message and a "Lỗi: " prefix; the box
            // title is fixed as well.
            DevComponents.DotNetBar.MessageBoxEx.Show("Chương trình lỗi, xin liên hệ với người làm chương trình.\n" + "Lỗi: " + i_Error, "Quản lý sản xuất");
        }
        /// <summary>
        /// i_Ex must not be null, since its properties are read directly. A null HelpLink or Source
        /// only adds an empty string to the message.
        /// </summary>
        public static void MesErrornEventsForm(string i_FormName, string i_Event, System.Exception i_Ex)
        {
            string strErrror = "";
            strErrror += "Chương trình lỗi, xin liên hệ với người làm chương trình.";
            strErrror += "\n\n====================================================";
            strErrror += "\n\nForm: " + i_FormName;
            strErrror += "\nEvent: " + i_Event;
            strErrror += "\nHelpLink: " + i_Ex.HelpLink;
            strErrror += "\nMessage: " + i_Ex.Message;
            strErrror += "\nSource: " + i_Ex.Source;
            strErrror += "\nStackTrace: " + i_Ex.StackTrace;
            strErrror += "\n\n====================================================";
            DevComponents.DotNetBar.MessageBoxEx.Show(strErrror, "Quản lý sản xuất");
        }

        public static string PromptSaveFile(string caption, string fileExtension)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // With caption "Excel" and fileExtension ".xlsx", the filter becomes "Excel
            // (*.xlsx)|*.xlsx".
            sfd.Filter = String.Format(CultureInfo.CurrentCulture, "{0} (*{1})|*{1}", caption, fileExtension);
            // fileExtension is appended as it is, so it needs its leading dot: ".xlsx" gives
            // "ReportExport.xlsx".
            sfd.FileName = "ReportExport" + fileExtension;
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.DefaultExt = fileExtension;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }
            // Cancelling returns the empty string, not null, so callers test for "".
            return "";
        }
        /// <summary>
        /// Inserts thousands commas by splitting off the last three characters and recursing on the
        /// rest. For "1234567": "567" is split off, then "1234" recurses to "1,234", and the result
        /// is "1,234,567". When the prefix fails Convert.ToInt32, the string is rejoined without a
        /// comma. For example, a 14-digit input has an 11-digit prefix that overflows Int32, so it
        /// comes back unchanged.
        /// </summary>
        private static string AZICTgetNummeric(string i_nummeric)
        {
            if (i_nummeric.Length > 3)
            {
                string str3 = i_nummeric.Substring(i_nummeric.Length - 3, 3);
                string str = i_nummeric.Substring(0, i_nummeric.Length - 3);
                try
                {
                    Convert.ToInt32(str);
                    return (AZICTgetNummeric(str) + "," + str3);
                }
                catch
                {
                    return (str + str3);
                }
            }
            return i_nummeric;
        }

        public static void FENNERELAcceptKeys(KeyPressEventArgs e, FENNERELUtility.AZICTeKeys AKeys, string AChar)
        {
            switch (AKeys)
            {
                case FENNERELUtility.AZICTeKeys.IsDigit:
                    // AChar must not be null, since Trim is called on it. The key is compared with
                    // the whole AChar, and e.KeyChar.ToString() is one character, so an AChar of
                    // two or more characters never matches.
                    if (AChar.Trim().Length > 0)
                    {
                        e.KeyChar.ToString();
                        if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar.ToString() == AChar))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    return;

                case FENNERELUtility.AZICTeKeys.IsLetter:
                    // Only digits are blocked in this mode: letters, spaces, punctuation and
                    // control keys all pass.
                    if (!(char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    return;
            }
        }
        /// <summary>
        /// Same rules as FENNERELAcceptKeys, except that IsLetterOrDigit lets every key through.
        /// </summary>
        public static void AcceptKeys(KeyPressEventArgs e, FENNERELUtility.AZICTeKeys AKeys, string AChar)
        {
            switch (AKeys)
            {
                // Each case sets Handled in both branches, so a key refused earlier by another
                // handler can be let through again here.
                case FENNERELUtility.AZICTeKeys.IsDigit:
                    if (AChar.Trim().Length > 0)
                    {
                        e.KeyChar.ToString();
                        if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar.ToString() == AChar))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    return;

                case FENNERELUtility.AZICTeKeys.IsLetter:
                    if (!(char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    return;

                // Setting Handled to false explicitly lets through even a key that an earlier
                // KeyPress handler on the same control had refused.
                case FENNERELUtility.AZICTeKeys.IsLetterOrDigit:
                    e.Handled = false;
                    return;
            }
        }
        /// <summary>
        /// These four handlers match KeyPressEventHandler, so they can be attached directly, for
        /// example txt.KeyPress += FENNERELUtility.AccepIsDigitKeys.
        /// </summary>
        public static void AccepIsDigitKeys(object sender, KeyPressEventArgs e)
        {
            AcceptKeys(e, FENNERELUtility.AZICTeKeys.IsDigit, "");
        }
        public static void AccepDecimalKeys(object sender, KeyPressEventArgs e)
        {
            // The dot is passed as the extra allowed character, so digits, control keys and '.'
            // pass this first check.
            AcceptKeys(e, FENNERELUtility.AZICTeKeys.IsDigit, ".");
            // A second dot is dropped when the sender is a text box already holding one.
            if (e.KeyChar == '.' && sender is TextBoxBase && ((TextBoxBase)sender).Text.Contains(".")) e.Handled = true;
        }
        public static void AccepLetterOrDigitKeys(object sender, KeyPressEventArgs e)
        {
            AcceptKeys(e, FENNERELUtility.AZICTeKeys.IsLetterOrDigit, "");
        }
        /// <summary>
        /// Despite the mode name, this only refuses digits, so symbols and spaces are still
        /// accepted.
        /// </summary>
        public static void AccepIsLetterKeys(object sender, KeyPressEventArgs e)
        {
            AcceptKeys(e, FENNERELUtility.AZICTeKeys.IsLetter, "");
        }
    }
}
