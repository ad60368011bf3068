// Stand-in for the ComponentOne C1Input library (C1.Win.C1Input), written from this project's callers.
// C1TextBox is a TextBox with a typed Value: Value is converted to DataType, the box shows it with the display
// format while it does not have the focus and the plain value while it is edited. Text reads back the plain
// value (e.g. "1234.5" for a decimal shown as "1,234.5", "0" for a zero shown blank), so callers can parse it.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>Which settings a FormatInfo takes from its control (designer setting).</summary>
    [Flags]
    public enum FormatInfoInheritFlags
    {
        None = 0,
        FormatType = 1,
        CustomFormat = 2,
        NullText = 4,
        EmptyAsNull = 8,
        TrimStart = 16,
        TrimEnd = 32,
        Mask = 64,
        MaskInfo = 128,
        CultureName = 256,
        CalendarInfo = 512,
        ClipMode = 1024,
        NegativeSign = 2048,
        Alignment = 4096,
        CssClass = 8192,
        DisabledBackColor = 16384,
        DisabledForeColor = 32768,
        ShowComboList = 65536,
        Style = 131072,
        Tag = 262144,
        All = 524287
    }

    public enum FormatTypeEnum
    {
        DefaultFormat,
        CustomFormat,
        CustomFormatMask,
        UserDefined,
        GeneralNumber,
        Integer,
        StandardNumber,
        FixedPoint,
        Currency,
        Percent,
        ShortDate,
        LongDate,
        GeneralDate,
        ShortTime,
        LongTime
    }

    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Black, Office2007Silver, Office2010Blue, Office2010Black, Office2010Silver }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 2, Modal = 4, Custom = 8 }

    /// <summary>Display or edit format settings of a C1TextBox.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        private readonly C1TextBox _owner;
        private string _customFormat = "";
        /// <summary>
        /// FormatInfo has no FormatType property in this stub, so this field stays DefaultFormat,
        /// unlike C1Input, where each FormatInfo has its own settable FormatType.
        /// </summary>
        private FormatTypeEnum _formatType = FormatTypeEnum.DefaultFormat;
        internal FormatInfo(C1TextBox owner) { _owner = owner; }

        /// <summary>
        /// Only the FormatType and CustomFormat bits are read, in EffectiveFormat. The other flags
        /// change nothing in this stub, whereas C1Input uses them to decide which settings come
        /// from the control.
        /// </summary>
        public FormatInfoInheritFlags Inherit { get; set; } = FormatInfoInheritFlags.All;
        public string CustomFormat { get { return _customFormat; } set { _customFormat = value ?? ""; _owner?.RefreshDisplay(); } }
        /// <summary>
        /// This stub always gives an empty NullText, so a DBNull value shows blank. In C1Input,
        /// NullText is a public property that can be set, and it is shown for a null value.
        /// </summary>
        internal string NullText { get { return ""; } }

        internal string EffectiveFormat(C1TextBox box)
        {
            FormatTypeEnum type = (Inherit & FormatInfoInheritFlags.FormatType) != 0 ? box.FormatType : _formatType;
            string custom = (Inherit & FormatInfoInheritFlags.CustomFormat) != 0 ? box.CustomFormat : _customFormat;
            if (string.IsNullOrEmpty(custom)) custom = _customFormat.Length > 0 ? _customFormat : box.CustomFormat;
            switch (type)
            {
                case FormatTypeEnum.CustomFormat:
                case FormatTypeEnum.CustomFormatMask:
                case FormatTypeEnum.UserDefined: return custom;
                case FormatTypeEnum.Integer: return "0";
                case FormatTypeEnum.StandardNumber: return "N";
                case FormatTypeEnum.FixedPoint: return "F";
                case FormatTypeEnum.Currency: return "C";
                case FormatTypeEnum.Percent: return "P";
                case FormatTypeEnum.GeneralNumber: return "G";
                case FormatTypeEnum.ShortDate: return "d";
                case FormatTypeEnum.LongDate: return "D";
                case FormatTypeEnum.GeneralDate: return "G";
                case FormatTypeEnum.ShortTime: return "t";
                case FormatTypeEnum.LongTime: return "T";
                default: return null;
            }
        }
    }

    /// <summary>Stand-in for C1TextBox: a TextBox holding a Value of DataType.</summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        private object _value = DBNull.Value;
        private Type _dataType = typeof(string);
        private FormatTypeEnum _formatType = FormatTypeEnum.DefaultFormat;
        private string _customFormat = "";
        private readonly FormatInfo _displayFormat, _editFormat;
        private bool _reformatting;
        private bool _showingEdit;
        private int _init;

        public C1TextBox()
        {
            _displayFormat = new FormatInfo(this);
            _editFormat = new FormatInfo(this);
        }

        /// <summary>
        /// The event is private in this stub, so code outside the class cannot subscribe, unlike
        /// C1Input, where ValueChanged is a public event of C1TextBox.
        /// </summary>
        private event EventHandler ValueChanged;

        public FormatInfo DisplayFormat { get { return _displayFormat; } }
        public FormatInfo EditFormat { get { return _editFormat; } }
        public Type DataType
        {
            get { return _dataType; }
            set { _dataType = value ?? typeof(string); _value = Coerce(_value is DBNull ? (object)base.Text : _value, out _); RefreshDisplay(); }
        }
        public FormatTypeEnum FormatType { get { return _formatType; } set { _formatType = value; RefreshDisplay(); } }
        public string CustomFormat { get { return _customFormat; } set { _customFormat = value ?? ""; RefreshDisplay(); } }

        private bool IsTextType { get { return _dataType == typeof(string) || _dataType == typeof(object); } }

        /// <summary>
        /// The typed value. Setting converts to DataType (a string that does not parse stays as text with a DBNull
        /// value); reading a numeric/date box gives the parsed value or DBNull when empty.
        /// </summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                if (_showingEdit || Focused) CommitText(false);
                if (IsTextType) return base.Text;
                return _value;
            }
            set
            {
                bool ok;
                object v = Coerce(value, out ok);
                _value = v;
                string text = ok ? (Focused ? EditText(v) : DisplayText(v)) : Convert.ToString(value, CultureInfo.CurrentCulture);
                SetBaseText(text, false);
                _showingEdit = Focused;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The text: for text boxes what is shown; for numeric/date boxes the plain value text (what the user types
        /// while editing). Setting parses it into Value.
        /// </summary>
        public override string Text
        {
            get
            {
                if (_raw || IsTextType || Focused || _showingEdit || _value is DBNull) return base.Text;
                return EditText(_value);
            }
            set
            {
                if (IsTextType) { base.Text = value; return; }
                bool ok;
                object v = Coerce(value, out ok);
                _value = ok ? v : DBNull.Value;
                SetBaseText(ok && !Focused ? DisplayText(v) : (value ?? ""), true);
                _showingEdit = Focused;
            }
        }

        internal void RefreshDisplay()
        {
            if (_init > 0 || IsTextType) return;
            if (_value is DBNull) return;
            Reformat(Focused ? EditText(_value) : DisplayText(_value));
        }

        private void SetBaseText(string text, bool raise)
        {
            bool changed;
            _raw = true; _reformatting = !raise;
            try { changed = base.Text != text; if (changed) base.Text = text; }
            finally { _raw = false; _reformatting = false; }
            if (changed && !raise) OnTextChangedRaw();
        }

        /// <summary>Shows another text for the same value (no TextChanged).</summary>
        private void Reformat(string text)
        {
            _raw = true; _reformatting = true;
            try { if (base.Text != text) base.Text = text; }
            finally { _raw = false; _reformatting = false; }
        }
        private bool _raw;

        // the value changed: callers listening to TextChanged still hear about it
        private void OnTextChangedRaw() { base.OnTextChanged(EventArgs.Empty); }

        protected override void OnTextChanged(EventArgs e)
        {
            if (_reformatting) return;
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e) { ShowEditText(); base.OnEnter(e); }
        protected override void OnGotFocus(EventArgs e) { ShowEditText(); base.OnGotFocus(e); }
        protected override void OnLeave(EventArgs e) { EndEditText(); base.OnLeave(e); }
        protected override void OnLostFocus(EventArgs e) { EndEditText(); base.OnLostFocus(e); }

        /// <summary>While the box has the focus it shows the plain value.</summary>
        private void ShowEditText()
        {
            if (_showingEdit) return;
            if (!IsTextType && !(_value is DBNull)) Reformat(EditText(_value));
            _showingEdit = true;
        }

        private void EndEditText()
        {
            if (!_showingEdit) return;
            CommitText(true);
            _showingEdit = false;
        }

        /// <summary>Parses the typed text into Value; with reformat, shows it with the display format.</summary>
        private void CommitText(bool reformat)
        {
            if (IsTextType) return;
            bool ok;
            object v = Coerce(base.Text, out ok);
            if (!ok) return;
            bool changed = !Equals(v, _value);
            _value = v;
            if (reformat && !(v is DBNull)) Reformat(DisplayText(v));
            if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private object Coerce(object value, out bool ok)
        {
            ok = true;
            if (value == null || value is DBNull) return DBNull.Value;
            if (IsTextType) return Convert.ToString(value, CultureInfo.CurrentCulture);
            Type t = Nullable.GetUnderlyingType(_dataType) ?? _dataType;
            if (t.IsInstanceOfType(value)) return value;
            string s = value as string;
            if (s != null)
            {
                s = s.Trim();
                if (s.Length == 0) return DBNull.Value;
                if (t == typeof(DateTime))
                {
                    DateTime d;
                    if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
                    if (DateTime.TryParseExact(s, new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm", "yyyy/MM/dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                    ok = false; return DBNull.Value;
                }
                decimal m;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out m) || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out m))
                {
                    try { return Convert.ChangeType(m, t, CultureInfo.InvariantCulture); }
                    catch (Exception) { ok = false; return DBNull.Value; }
                }
                ok = false; return DBNull.Value;
            }
            try { return Convert.ChangeType(value, t, CultureInfo.CurrentCulture); }
            catch (Exception) { ok = false; return DBNull.Value; }
        }

        private string DisplayText(object v)
        {
            if (v == null || v is DBNull) return _displayFormat.NullText ?? "";
            string fmt = _displayFormat.EffectiveFormat(this);
            return Format(v, fmt);
        }

        /// <summary>
        /// The EditFormat settings are ignored here. Dates always edit as dd/MM/yyyy or dd/MM/yyyy
        /// HH:mm in the invariant culture, and other values use current-culture ToString. C1Input
        /// formats edit text from EditFormat.
        /// </summary>
        private static string EditText(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime) { DateTime d = (DateTime)v; return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : d.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture); }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private static string Format(object v, string fmt)
        {
            IFormattable f = v as IFormattable;
            if (f != null && !string.IsNullOrEmpty(fmt))
            {
                try { return f.ToString(fmt, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; if (_init == 0) RefreshDisplay(); }
    }

    /// <summary>Stand-in for C1DropDownControl: a C1TextBox with a drop-down button (or Alt+Down / F4) that opens the
    /// DropDownForm named by DropDownFormClassName below the box.</summary>
    public class C1DropDownControl : C1TextBox
    {
        private readonly Control _button = new Control { Dock = DockStyle.Right, Width = 17, Cursor = Cursors.Default };
        private DropDownControlButtonFlags _visibleButtons = DropDownControlButtonFlags.DropDown;
        private DropDownForm _dropDown;

        public C1DropDownControl()
        {
            _button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, _button.ClientRectangle, ButtonState.Normal);
            _button.Click += (s, e) => OpenDropDown();
            Controls.Add(_button);
        }

        public DropDownControlButtonFlags VisibleButtons
        {
            get { return _visibleButtons; }
            // Only the DropDown flag has an effect: it shows or hides the one combo button.
            // UpDown, Modal and Custom add no buttons in this stub, unlike C1Input, which draws
            // those buttons.
            set { _visibleButtons = value; _button.Visible = (value & DropDownControlButtonFlags.DropDown) != 0; }
        }

        /// <summary>Full name of the DropDownForm class that the drop-down opens ("" opens nothing).</summary>
        public string DropDownFormClassName { get; set; } = "";

        /// <summary>Opens the drop-down form below the box; it starts from the box's text (OwnerControlValueChanged).</summary>
        public void OpenDropDown()
        {
            if (_dropDown != null || string.IsNullOrEmpty(DropDownFormClassName)) return;
            Type type = null;
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if ((type = a.GetType(DropDownFormClassName)) != null) break;
            if (type == null) return;
            _dropDown = (DropDownForm)Activator.CreateInstance(type);
            _dropDown.OwnerControl = this;
            _dropDown.FormClosed += (s, e) => { _dropDown = null; Focus(); };
            _dropDown.Location = PointToScreen(new Point(0, Height));
            _dropDown.Show(FindForm());
            _dropDown.RaiseOwnerValueChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Alt | Keys.Down) || e.KeyData == Keys.F4) { OpenDropDown(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Stand-in for DropDownForm: the form a C1DropDownControl drops down. Enter closes it with its changes
    /// accepted (PostChanges), Escape closes it without.</summary>
    public class DropDownForm : Form
    {
        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }

        /// <summary>The drop-down control that opened the form.</summary>
        public C1DropDownControl OwnerControl { get; internal set; }
        public event EventHandler OwnerControlValueChanged;
        /// <summary>Raised when the form closes with its changes accepted; the handler writes them to the owner.</summary>
        public event EventHandler PostChanges;
        internal void RaiseOwnerValueChanged() { OwnerControlValueChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaisePostChanges() { PostChanges?.Invoke(this, EventArgs.Empty); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) { RaisePostChanges(); Close(); e.SuppressKeyPress = true; }
            else if (e.KeyData == Keys.Escape) { Close(); e.SuppressKeyPress = true; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Stand-in for C1DbNavigator: First/Previous/Next/Last buttons and a position label over DataSource.</summary>
    public class C1DbNavigator : UserControl, ISupportInitialize
    {
        private object _dataSource;
        private string _dataMember = "";
        private CurrencyManager _cm;
        private readonly Button _first, _prev, _next, _last;
        private readonly Label _pos;

        public C1DbNavigator()
        {
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            _first = MakeButton("|<", (s, e) => Move(0, true));
            _prev = MakeButton("<", (s, e) => Move(-1, false));
            _pos = new Label { AutoSize = false, Width = 80, TextAlign = ContentAlignment.MiddleCenter, Height = 22 };
            _next = MakeButton(">", (s, e) => Move(1, false));
            _last = MakeButton(">|", (s, e) => Move(int.MaxValue, true));
            flow.Controls.AddRange(new Control[] { _first, _prev, _pos, _next, _last });
            Controls.Add(flow);
            Size = new Size(240, 26);
            UpdateState();
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            var b = new Button { Text = text, Width = 32, Height = 22, Margin = new Padding(1) };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// ColorWhenHover and VisualStyleBaseStyle are only stored in this stub and nothing reads
        /// them. In C1 they change how the navigator looks.
        /// </summary>
        public bool ColorWhenHover { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }

        public object DataSource { get { return _dataSource; } set { _dataSource = value; Rebind(); } }
        public string DataMember { get { return _dataMember; } set { _dataMember = value ?? ""; Rebind(); } }

        /// <summary>Position in the bound list (-1 when unbound or empty).</summary>
        internal int Position
        {
            get { return _cm == null ? -1 : _cm.Position; }
            set { if (_cm != null && _cm.Count > 0) _cm.Position = Math.Max(0, Math.Min(value, _cm.Count - 1)); }
        }

        private void Rebind()
        {
            if (_cm != null) { _cm.PositionChanged -= OnCmChanged; _cm.ListChanged -= OnCmListChanged; }
            _cm = null;
            if (_dataSource != null)
            {
                try
                {
                    BindingContext ctx = BindingContext ?? new BindingContext();
                    _cm = _dataMember.Length > 0 ? (CurrencyManager)ctx[_dataSource, _dataMember] : (CurrencyManager)ctx[_dataSource];
                }
                catch (Exception) { _cm = null; }
            }
            if (_cm != null) { _cm.PositionChanged += OnCmChanged; _cm.ListChanged += OnCmListChanged; }
            UpdateState();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (_dataSource != null) Rebind();
        }

        private void OnCmChanged(object sender, EventArgs e) { UpdateState(); }
        private void OnCmListChanged(object sender, ListChangedEventArgs e) { UpdateState(); }

        private void Move(int delta, bool absolute)
        {
            if (_cm == null || _cm.Count == 0) return;
            int p = absolute ? (delta == int.MaxValue ? _cm.Count - 1 : delta) : _cm.Position + delta;
            _cm.Position = Math.Max(0, Math.Min(p, _cm.Count - 1));
        }

        private void UpdateState()
        {
            int count = _cm == null ? 0 : _cm.Count;
            int pos = _cm == null ? -1 : _cm.Position;
            _pos.Text = count == 0 ? "0 / 0" : (pos + 1) + " / " + count;
            _first.Enabled = _prev.Enabled = count > 0 && pos > 0;
            _next.Enabled = _last.Enabled = count > 0 && pos < count - 1;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
