using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using C1.Win.C1FlexGrid;

namespace TelsaRel.Helper
{
    /// <summary>
    /// An editable filter row under the grid's header: one more fixed row, grid row 1 of a grid with one header
    /// row (data rows then start at 2). Text typed in a cell keeps the rows whose value in that column contains
    /// it, case-insensitive; filled cells are ANDed and an empty filter row shows every row. The filter is the
    /// RowFilter of the bound DataView (a DataTable's DefaultView) and follows the grid to a new DataSource.
    /// </summary>
    public class C1FlexGridFilterRow
    {
        private readonly C1FlexGrid _flex;
        private readonly Row _row;
        private DataView _view;     // the view the filter was last applied to

        public C1FlexGridFilterRow(C1FlexGrid flex)
        {
            _flex = flex;
            int index = flex.Rows.Fixed;
            int cursor = flex.Row;
            flex.Rows.Fixed = index + 1;
            _row = flex.Rows[index];
            _row.AllowEditing = true;
            // the cursor stays on the data row it was on
            if (cursor >= index && cursor + 1 < flex.Rows.Count) flex.Row = cursor + 1;
            flex.AfterEdit += new RowColEventHandler(flex_AfterEdit);
            flex.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(flex_AfterDataRefresh);
            _view = BoundView();
        }

        private void flex_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Row == _row.Index) ApplyFilter();
        }

        // A new DataSource gets the filter that is typed in.
        private void flex_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            DataView dv = BoundView();
            if (dv != null && !ReferenceEquals(dv, _view) && BuildFilter(dv.Table).Length > 0) ApplyFilter();
            _view = dv;
        }

        private void ApplyFilter()
        {
            DataView dv = BoundView();
            _view = dv;
            if (dv == null || dv.Table == null) return;
            string filter = BuildFilter(dv.Table);
            if (dv.RowFilter != filter) dv.RowFilter = filter;
        }

        private DataView BoundView()
        {
            object src = _flex.DataSource;
            DataSet ds = src as DataSet;
            if (ds != null)
                src = _flex.DataMember.Length > 0 ? ds.Tables[_flex.DataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            if (src is DataTable) return ((DataTable)src).DefaultView;
            return src as DataView;
        }

        /// <summary>One condition per filled cell, e.g. <c>Convert([SoTien], 'System.String') LIKE '%12%'</c>, joined with AND.</summary>
        private string BuildFilter(DataTable table)
        {
            var parts = new List<string>();
            for (int c = _flex.Cols.Fixed; c < _flex.Cols.Count; c++)
            {
                object v = _row[c];
                string text = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture).Trim();
                string name = _flex.Cols[c].Name;
                if (text.Length == 0 || name.Length == 0 || !table.Columns.Contains(name)) continue;
                DataColumn dc = table.Columns[name];
                string field = "[" + dc.ColumnName.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
                if (dc.DataType != typeof(string)) field = "Convert(" + field + ", 'System.String')";
                parts.Add("(" + field + " LIKE '%" + LikeText(text) + "%')");
            }
            return string.Join(" AND ", parts.ToArray());
        }

        // The typed text as a LIKE literal: quotes doubled, wildcards and brackets taken literally.
        private static string LikeText(string text)
        {
            var sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
