// Stand-in for the ComponentOne C1TrueDBGrid library (C1.Win.C1TrueDBGrid), written from this project's callers.
// A DataGridView bound through DataSource; C1-style members are layered on it: Columns is the list of data
// columns (DataField, FilterText), Splits[0].DisplayColumns[i] their display side, this[row, col] a cell value,
// Row/Col the current cell. Setting a column's FilterText raises FilterChange; FilterBar shows a text box under
// each column header that sets it as the user types. Keys typed in a cell editor reach the grid's KeyDown, and a
// click gives the grid the keyboard back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public enum MarqueeEnum { DottedCellBorder, SolidCellBorder, HighlightCell, HighlightRow, HighlightRowRaiseCell, NoMarquee, FloatingEditor, DottedRowBorder }
    public enum AlignHorzEnum { General, Near, Center, Far, Justify }

    /// <summary>Print preview window settings (designer only).</summary>
    public class PreviewInfo
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int ZoomFactor { get; set; } = 100;
    }

    /// <summary>Print settings (designer only).</summary>
    public class PrintInfo
    {
        public PageSettings PageSettings { get; set; }
    }

    /// <summary>Data side of a grid column.</summary>
    public class C1DataColumn
    {
        private readonly C1TrueDBGrid _grid;
        internal readonly DataGridViewColumn _column;
        private string _filterText = "";
        internal C1DataColumn(C1TrueDBGrid grid, DataGridViewColumn column) { _grid = grid; _column = column; }
        public string DataField { get { return string.IsNullOrEmpty(_column.DataPropertyName) ? _column.Name : _column.DataPropertyName; } }
        public string Caption { get { return _column.HeaderText; } set { _column.HeaderText = value; } }
        public string NumberFormat { get { return _column.DefaultCellStyle.Format; } set { _column.DefaultCellStyle.Format = value; } }
        /// <summary>Filter-bar text of the column; setting it raises the grid's FilterChange.</summary>
        public string FilterText
        {
            get { return _filterText; }
            set { _filterText = value ?? ""; _grid.RaiseFilterChange(); }
        }
    }

    public class C1DataColumnCollection : IEnumerable
    {
        private readonly C1TrueDBGrid _grid;
        internal C1DataColumnCollection(C1TrueDBGrid grid) { _grid = grid; }
        public int Count { get { return _grid.BaseColumns.Count; } }
        public C1DataColumn this[int index] { get { return _grid.DataColumnFor(_grid.BaseColumns[index]); } }
        public C1DataColumn this[string name]
        {
            get
            {
                foreach (DataGridViewColumn c in _grid.BaseColumns)
                    if (string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                        return _grid.DataColumnFor(c);
                return null;
            }
        }
        public IEnumerator GetEnumerator()
        {
            var list = new List<C1DataColumn>();
            foreach (DataGridViewColumn c in _grid.BaseColumns) list.Add(_grid.DataColumnFor(c));
            return list.GetEnumerator();
        }
    }

    /// <summary>Display side of a grid column.</summary>
    public class C1DisplayColumn
    {
        private readonly DataGridViewColumn _column;
        internal C1DisplayColumn(DataGridViewColumn column) { _column = column; }
        public bool Visible { get { return _column.Visible; } set { _column.Visible = value; } }
        public int Width { get { return _column.Width; } set { _column.Width = value; } }
    }

    public class C1DisplayColumnCollection
    {
        private readonly C1TrueDBGrid _grid;
        internal C1DisplayColumnCollection(C1TrueDBGrid grid) { _grid = grid; }
        public int Count { get { return _grid.BaseColumns.Count; } }
        public C1DisplayColumn this[int index] { get { return new C1DisplayColumn(_grid.BaseColumns[index]); } }
        public C1DisplayColumn this[string name]
        {
            get
            {
                foreach (DataGridViewColumn c in _grid.BaseColumns)
                    if (string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                        return new C1DisplayColumn(c);
                return null;
            }
        }
    }

    public class Split
    {
        internal Split(C1TrueDBGrid grid) { DisplayColumns = new C1DisplayColumnCollection(grid); }
        public C1DisplayColumnCollection DisplayColumns { get; }
    }

    public class SplitCollection
    {
        private readonly Split _split;
        internal SplitCollection(C1TrueDBGrid grid) { _split = new Split(grid); }
        public int Count { get { return 1; } }
        public Split this[int index] { get { if (index != 0) throw new ArgumentOutOfRangeException(nameof(index)); return _split; } }
    }

    /// <summary>Stand-in for C1TrueDBGrid.</summary>
    public class C1TrueDBGrid : DataGridView
    {
        private readonly C1DataColumnCollection _columns;
        private readonly SplitCollection _splits;
        private readonly Dictionary<DataGridViewColumn, C1DataColumn> _dataColumns = new Dictionary<DataGridViewColumn, C1DataColumn>();

        public C1TrueDBGrid()
        {
            _columns = new C1DataColumnCollection(this);
            _splits = new SplitCollection(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ColumnAdded += (s, e) => SyncFilterBar();
            ColumnRemoved += (s, e) => SyncFilterBar();
            ColumnWidthChanged += (s, e) => SyncFilterBar();
            ColumnStateChanged += (s, e) => SyncFilterBar();
            DataBindingComplete += (s, e) => SyncFilterBar();
            Scroll += (s, e) => SyncFilterBar();
            SizeChanged += (s, e) => SyncFilterBar();
        }

        private bool _filterBar;
        private readonly Dictionary<DataGridViewColumn, TextBox> _filterBoxes = new Dictionary<DataGridViewColumn, TextBox>();

        /// <summary>Shows the filter bar: a text box under each column header whose text is the column's FilterText.</summary>
        public bool FilterBar
        {
            get { return _filterBar; }
            set
            {
                _filterBar = value;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // the caption stays centred above the boxes
                ColumnHeadersHeight = value ? 2 * FilterBoxHeight + Font.Height : FilterBoxHeight + 4;
                SyncFilterBar();
            }
        }

        private int FilterBoxHeight { get { return Font.Height + 6; } }

        /// <summary>Keeps one filter box per column, placed at the bottom of its header.</summary>
        private void SyncFilterBar()
        {
            foreach (DataGridViewColumn c in new List<DataGridViewColumn>(_filterBoxes.Keys))
            {
                if (_filterBar && c.DataGridView == this) continue;
                _filterBoxes[c].Dispose();
                _filterBoxes.Remove(c);
            }
            if (!_filterBar) return;
            int h = FilterBoxHeight;
            foreach (DataGridViewColumn c in base.Columns)
            {
                TextBox box;
                if (!_filterBoxes.TryGetValue(c, out box))
                {
                    DataGridViewColumn column = c;
                    box = new TextBox { BorderStyle = BorderStyle.FixedSingle };
                    box.TextChanged += (s, e) => DataColumnFor(column).FilterText = ((TextBox)s).Text;
                    _filterBoxes[c] = box;
                    Controls.Add(box);
                }
                Rectangle r = GetColumnDisplayRectangle(c.Index, false);
                box.Visible = c.Visible && r.Width > 0;
                box.SetBounds(r.X, ColumnHeadersHeight - h, r.Width, h);
            }
        }

        public event EventHandler FilterChange;

        #region designer-only settings
        public bool AllowFilter { get; set; } = true;
        public string GroupByCaption { get; set; } = "";
        public List<Image> Images { get; } = new List<Image>();
        public MarqueeEnum MarqueeStyle { get; set; } = MarqueeEnum.DottedCellBorder;
        public PreviewInfo PreviewInfo { get; } = new PreviewInfo();
        public PrintInfo PrintInfo { get; } = new PrintInfo();
        private string _propBag;
        public string PropBag { get { return _propBag; } set { if (value != null) _propBag = value; } }
        /// <summary>Row height; never below what the font needs (Mono draws no text in a row too low for it).</summary>
        public int RowHeight { get { return RowTemplate.Height; } set { if (value > 0) RowTemplate.Height = Math.Max(value, Font.Height + 9); } }
        #endregion

        internal DataGridViewColumnCollection BaseColumns { get { return base.Columns; } }

        internal C1DataColumn DataColumnFor(DataGridViewColumn c)
        {
            C1DataColumn d;
            if (!_dataColumns.TryGetValue(c, out d)) { d = new C1DataColumn(this, c); _dataColumns[c] = d; }
            return d;
        }

        internal void RaiseFilterChange() { FilterChange?.Invoke(this, EventArgs.Empty); }

        /// <summary>The data columns (C1 style), in grid order.</summary>
        public new C1DataColumnCollection Columns { get { return _columns; } }
        public SplitCollection Splits { get { return _splits; } }

        /// <summary>Value of a cell by row and column index.</summary>
        public object this[int row, int col]
        {
            get { return base[col, row].Value; }
            set { base[col, row].Value = value; }
        }

        /// <summary>Row of the current cell (-1 when none); setting moves the current cell.</summary>
        public int Row
        {
            get { return CurrentCell == null ? -1 : CurrentCell.RowIndex; }
            set { MoveTo(value, Col < 0 ? FirstVisibleColumn() : Col); }
        }
        /// <summary>Column of the current cell (-1 when none); setting moves the current cell.</summary>
        public int Col
        {
            get { return CurrentCell == null ? -1 : CurrentCell.ColumnIndex; }
            set { MoveTo(Row < 0 ? 0 : Row, value); }
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < base.Columns.Count; i++) if (base.Columns[i].Visible) return i;
            return -1;
        }

        private void MoveTo(int row, int col)
        {
            if (row < 0 || row >= RowCount || col < 0 || col >= base.Columns.Count || !base.Columns[col].Visible) return;
            CurrentCell = base[col, row];
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        // The key of Control's KeyDown event (Mono's name, then .NET Framework's): the editor's keys raise the
        // grid's KeyDown handlers alone, without the grid's own key processing (the editor already had it).
        private static readonly object KeyDownKey = (typeof(Control).GetField("KeyDownEvent", BindingFlags.NonPublic | BindingFlags.Static)
            ?? typeof(Control).GetField("EventKeyDown", BindingFlags.NonPublic | BindingFlags.Static))?.GetValue(null);

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.KeyDown -= EditorKeyDown;
            e.Control.KeyDown += EditorKeyDown;
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDownKey != null) (Events[KeyDownKey] as KeyEventHandler)?.Invoke(this, e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Mono leaves no control focused once a cell editor closes; a click gives the grid the keyboard again.
            if (!ContainsFocus) Focus();
            base.OnMouseDown(e);
        }
    }
}
