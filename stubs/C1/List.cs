// Stand-in for the ComponentOne C1List library (C1.Win.C1List), written from this project's callers.
// C1Combo is a WinForms ComboBox: bound to a DataTable/DataView its SelectedIndex is the row index in the
// table's view (the table's row index when the view is neither sorted nor filtered), SelectedValue is the
// ValueMember field and Text the DisplayMember field. The drop-down list shows the visible display columns
// (Splits[0].DisplayColumns[...]) side by side when more than one is visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public enum DropdownPositionEnum
    {
        Default, AutoDetect, Automatic, BelowRightAlign, BothLeft, CenterBottom, FollowControlBorderAndSource,
        LeftDown, Right, RightDropFixed, RightUp
    }
    public enum ComboStyleEnum { DropdownCombo, SimpleCombo, DropdownList }
    public enum AlignHorzEnum { General, Near, Center, Far, Justify }

    /// <summary>Heading look of a display column (property bag).</summary>
    public class Style
    {
        public Color ForeColor { get; set; } = Color.Empty;
        public AlignHorzEnum HorizontalAlignment { get; set; }
    }

    /// <summary>The data side of a list column: its field, caption and number format.</summary>
    public class C1DataColumn
    {
        internal C1DataColumn(string field) { DataField = field; Caption = field; }
        internal string DataField { get; }
        public string Caption { get; set; }
        public string NumberFormat { get; set; }
    }

    /// <summary>The display side of a list column: shown or not, and its width in the drop-down.</summary>
    public class C1DisplayColumn
    {
        private readonly C1Combo _owner;
        private bool _visible = true;
        private int _width = -1;
        internal C1DisplayColumn(C1Combo owner, string field) { _owner = owner; DataColumn = new C1DataColumn(field); }
        public bool Visible { get { return _visible; } set { _visible = value; _owner.OnLayoutChanged(); } }
        public int Width { get { return _width; } set { _width = value; _owner.OnLayoutChanged(); } }
        public C1DataColumn DataColumn { get; }
        public Style HeadingStyle { get; } = new Style();
        internal string Name { get { return DataColumn.DataField; } }
    }

    /// <summary>Display columns by field name (created on first use) or position.</summary>
    public class C1DisplayColumnCollection : IEnumerable
    {
        private readonly C1Combo _owner;
        internal readonly List<C1DisplayColumn> _list = new List<C1DisplayColumn>();
        internal C1DisplayColumnCollection(C1Combo owner) { _owner = owner; }
        public C1DisplayColumn this[string name]
        {
            get
            {
                foreach (C1DisplayColumn c in _list) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                C1DisplayColumn n = new C1DisplayColumn(_owner, name);
                _list.Add(n);
                return n;
            }
        }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }

        internal void SyncFields(IEnumerable<string> fields)
        {
            var keep = new List<C1DisplayColumn>();
            foreach (string f in fields) keep.Add(this[f]);
            _list.Clear();
            _list.AddRange(keep);
        }
    }

    /// <summary>A split (view) of the list; the project only uses Splits[0].</summary>
    public class ListBoxView
    {
        internal ListBoxView(C1Combo owner) { DisplayColumns = new C1DisplayColumnCollection(owner); }
        public C1DisplayColumnCollection DisplayColumns { get; }
    }

    public class SplitCollection : IEnumerable
    {
        private readonly List<ListBoxView> _list = new List<ListBoxView>();
        internal SplitCollection(C1Combo owner) { _list.Add(new ListBoxView(owner)); }
        public ListBoxView this[int index] { get { return _list[index]; } }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>Stand-in for C1Combo: a ComboBox over a bound list. Setting Text selects the row shown with that
    /// text, or no row (SelectedIndex -1) when none matches.</summary>
    public class C1Combo : ComboBox, ISupportInitialize
    {
        private readonly SplitCollection _splits;
        private ComboStyleEnum _comboStyle = ComboStyleEnum.DropdownCombo;
        private bool _settingText;

        public C1Combo()
        {
            _splits = new SplitCollection(this);
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        #region designer-only settings
        public char AddItemSeparator { get; set; } = ';';
        public bool AutoCompletion { get; set; }
        public bool AutoDropDown { get; set; }
        public string Caption { get; set; } = "";
        public int CaptionHeight { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public bool ColumnHeaders { get; set; } = true;
        public int ContentHeight { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public DropdownPositionEnum DropdownPosition { get; set; }
        public Color EditorBackColor { get { return BackColor; } set { BackColor = value; } }
        public Font EditorFont { get { return Font; } set { if (value != null) Font = value; } }
        public Color EditorForeColor { get { return ForeColor; } set { ForeColor = value; } }
        public int EditorHeight { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public long MatchEntryTimeout { get; set; }
        public Cursor MouseCursor { get; set; }
        private string _propBag;
        /// <summary>Saved layout text; a null assignment is ignored.</summary>
        public string PropBag { get { return _propBag; } set { if (value != null) _propBag = value; } }
        public Color RowSubDividerColor { get; set; }
        public bool AllowSort { get; set; }
        #endregion

        public ComboStyleEnum ComboStyle
        {
            get { return _comboStyle; }
            set
            {
                _comboStyle = value;
                DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList
                              : value == ComboStyleEnum.SimpleCombo ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown;
            }
        }

        public SplitCollection Splits { get { return _splits; } }

        /// <summary>Bound list (DataTable, DataView ...); the display columns follow its fields.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                SyncDisplayColumns();
            }
        }

        /// <summary>The selected row; an index past the list (such as 0 of an empty list) selects none.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value < Items.Count ? value : -1; }
        }

        /// <summary>Value of the ValueMember field of the selected row; setting selects the row with that value (-1 if none).</summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                int index = FindValue(value);
                if (index != SelectedIndex) SelectedIndex = index;
            }
        }

        /// <summary>The editor text; setting it selects the row whose display text matches (none for "").</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (_settingText) { base.Text = value; return; }
                _settingText = true;
                try
                {
                    int index = string.IsNullOrEmpty(value) ? -1 : FindStringExact(value);
                    if (index < 0 && !string.IsNullOrEmpty(value)) index = FindDisplay(value);
                    if (index != SelectedIndex) SelectedIndex = index;
                    if (DropDownStyle != ComboBoxStyle.DropDownList) base.Text = value ?? "";
                }
                finally { _settingText = false; }
            }
        }

        /// <summary>Enter keeps the chosen row (Mono's ComboBox, left to handle it, sets no row, silently, while the
        /// text still shows the bound row).</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') e.Handled = true;
            base.OnKeyPress(e);
        }

        private int FindValue(object value)
        {
            if (value == null || value is DBNull) return -1;
            string vm = ValueMember;
            for (int i = 0; i < Items.Count; i++)
            {
                object v = string.IsNullOrEmpty(vm) ? Items[i] : FilterItemOnProperty(Items[i], vm);
                if (SameValue(v, value)) return i;
            }
            return -1;
        }

        private int FindDisplay(string text)
        {
            for (int i = 0; i < Items.Count; i++)
                if (string.Equals(GetItemText(Items[i]), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        private static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return false;
            if (Equals(a, b)) return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        private void SyncDisplayColumns()
        {
            var fields = new List<string>();
            object src = base.DataSource;
            if (src != null)
            {
                try
                {
                    PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(src);
                    foreach (PropertyDescriptor pd in props)
                        if (!typeof(IList).IsAssignableFrom(pd.PropertyType)) fields.Add(pd.Name);
                }
                catch (Exception) { }
            }
            _splits[0].DisplayColumns.SyncFields(fields);
            OnLayoutChanged();
        }

        private List<C1DisplayColumn> VisibleColumns()
        {
            var list = new List<C1DisplayColumn>();
            foreach (C1DisplayColumn c in _splits[0].DisplayColumns) if (c.Visible) list.Add(c);
            return list;
        }

        internal void OnLayoutChanged()
        {
            bool multi = base.DataSource != null && VisibleColumns().Count > 1;
            DrawMode want = multi ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            if (DrawMode != want) DrawMode = want;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count) { e.DrawBackground(); return; }
            e.DrawBackground();
            object item = Items[e.Index];
            Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            bool editPart = (e.State & DrawItemState.ComboBoxEdit) != 0;
            if (editPart)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(item), Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                return;
            }
            var cols = VisibleColumns();
            int x = e.Bounds.X;
            int defaultWidth = Math.Max(40, (DropDownWidth > 0 ? DropDownWidth : Width) / Math.Max(1, cols.Count));
            var props = TypeDescriptor.GetProperties(item);
            foreach (C1DisplayColumn c in cols)
            {
                int w = c.Width > 0 ? c.Width : defaultWidth;
                PropertyDescriptor pd = props.Find(c.Name, true);
                object v = pd == null ? null : pd.GetValue(item);
                string s;
                IFormattable f = v as IFormattable;
                if (f != null && !string.IsNullOrEmpty(c.DataColumn.NumberFormat)) s = f.ToString(c.DataColumn.NumberFormat, CultureInfo.CurrentCulture);
                else s = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
                TextRenderer.DrawText(e.Graphics, s, Font, new Rectangle(x + 2, e.Bounds.Y, w - 4, e.Bounds.Height), fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                x += w;
            }
            e.DrawFocusRectangle();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
