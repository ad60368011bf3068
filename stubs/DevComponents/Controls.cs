// Stand-in for DevComponents DotNetBar: the simple controls (ButtonX, LabelX, TextBoxX, CheckBoxX, ComboBoxEx,
// GroupPanel, PanelEx, DataGridViewX, ExpandableSplitter). Written from the project's callers: each one is the
// matching plain WinForms control plus the few DotNetBar properties the designer code sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Button with DotNetBar styling properties and keyboard <see cref="Shortcuts"/>.</summary>
    public class ButtonX : Button
    {
        private Color _textColor = Color.Empty;

        public ButtonX()
        {
            Shortcuts = new ShortcutsCollection(this);
        }

        /// <summary>
        /// ColorTable and Style are only stored. Nothing in this stub reads them, so the button
        /// keeps the plain WinForms look, unlike DotNetBar, whose ButtonX paints itself from its
        /// colour table and style.
        /// </summary>
        public eButtonColor ColorTable { get; set; } = eButtonColor.OrangeWithBackground;
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        /// <summary>Text colour; shown through <see cref="Control.ForeColor"/>.</summary>
        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                if (!value.IsEmpty) ForeColor = value;
                else ResetForeColor();
            }
        }

        /// <summary>Key combinations that click the button while its form is active.</summary>
        public ShortcutsCollection Shortcuts { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ShortcutFilter.Unregister(this);
            base.Dispose(disposing);
        }

        /// <summary>Application-wide key filter that clicks a ButtonX when one of its shortcuts is pressed.</summary>
        private sealed class ShortcutFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            private static readonly List<ButtonX> s_buttons = new List<ButtonX>();
            private static ShortcutFilter s_filter;

            internal static void Register(ButtonX b)
            {
                if (!s_buttons.Contains(b)) s_buttons.Add(b);
                if (s_filter == null)
                {
                    s_filter = new ShortcutFilter();
                    Application.AddMessageFilter(s_filter);
                }
            }

            internal static void Unregister(ButtonX b) { s_buttons.Remove(b); }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                Keys key = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                if (s_buttons.Count == 0) return false;
                // The shortcuts apply to the form that receives the key (or to its active MDI child).
                Form target = Control.FromChildHandle(m.HWnd)?.FindForm() ?? Form.ActiveForm;
                return target != null && ProcessKey(key, target);
            }

            private static bool ProcessKey(Keys key, Form target)
            {
                foreach (ButtonX b in s_buttons.ToArray())
                {
                    if (b.IsDisposed || !b.Shortcuts.Contains(key) || !b.CanSelectForShortcut(target)) continue;
                    b.PerformClick();
                    return true;
                }
                return false;
            }
        }

        private bool CanSelectForShortcut(Form target)
        {
            if (!IsHandleCreated || !Visible || !Enabled) return false;
            Form form = FindForm();
            return form != null && (form == target || target.ActiveMdiChild == form);
        }

        internal void OnShortcutAdded() { ShortcutFilter.Register(this); }

        /// <summary>Also honours the shortcuts when the key reaches the focused button directly.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Shortcuts.Contains(keyData) && Enabled)
            {
                PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>Shortcut list of a <see cref="ButtonX"/>.</summary>
    public class ShortcutsCollection : List<eShortcut>
    {
        private readonly ButtonX _owner;

        internal ShortcutsCollection(ButtonX owner) { _owner = owner; }

        public new void Add(eShortcut shortcut)
        {
            if (shortcut == eShortcut.None || base.Contains(shortcut)) return;
            base.Add(shortcut);
            _owner.OnShortcutAdded();
        }

        internal bool Contains(Keys key)
        {
            return key != Keys.None && base.Contains((eShortcut)(int)key);
        }
    }

    /// <summary>Label whose DotNetBar alignment properties map onto <see cref="Label.TextAlign"/>.</summary>
    public class LabelX : Label
    {
        private StringAlignment _textAlignment = StringAlignment.Near;
        private StringAlignment _textLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            UpdateTextAlign();
        }

        /// <summary>
        /// BackgroundStyle and WordWrap are only stored and never applied here. DotNetBar's LabelX
        /// paints its background from BackgroundStyle and wraps its text when WordWrap is true.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; UpdateTextAlign(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return _textLineAlignment; }
            set { _textLineAlignment = value; UpdateTextAlign(); }
        }

        private void UpdateTextAlign()
        {
            int col = _textAlignment == StringAlignment.Near ? 0 : _textAlignment == StringAlignment.Center ? 1 : 2;
            int row = _textLineAlignment == StringAlignment.Near ? 0 : _textLineAlignment == StringAlignment.Center ? 1 : 2;
            ContentAlignment[] map =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight,
            };
            TextAlign = map[row * 3 + col];
        }
    }

    /// <summary>Separator-free splitter that collapses or expands <see cref="ExpandableControl"/> on double-click.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Control ExpandableControl { get; set; }
        public eSplitterStyle Style { get; set; }

        /// <summary>
        /// These colours and scheme parts are stored but never drawn. The splitter paints as a
        /// plain WinForms Splitter, whereas DotNetBar's ExpandableSplitter renders its background,
        /// grip and expand marker with them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (ExpandableControl != null) ExpandableControl.Visible = !ExpandableControl.Visible;
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>TextBox; nothing DotNetBar-specific is used.</summary>
    public class TextBoxX : TextBox
    {
    }

    /// <summary>CheckBox with DotNetBar styling properties.</summary>
    public class CheckBoxX : CheckBox
    {
        private Color _textColor = Color.Empty;

        /// <summary>
        /// BackgroundStyle and Style are only stored. The check box paints as a plain WinForms
        /// CheckBox, unlike DotNetBar's CheckBoxX, which renders with its style.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;

        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                if (!value.IsEmpty) ForeColor = value;
                else ResetForeColor();
            }
        }
    }

    /// <summary>ComboBox; nothing DotNetBar-specific is used.</summary>
    public class ComboBoxEx : ComboBox
    {
    }

    /// <summary>DataGridView; nothing DotNetBar-specific is used.</summary>
    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>Panel with a caption line and a thin border.</summary>
    public class GroupPanel : Panel
    {
        private bool _childrenShifted;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// CanvasColor, ColorSchemeStyle and the three ElementStyles are only stored. OnPaint below
        /// draws the border and caption in fixed system colours, unlike DotNetBar's GroupPanel,
        /// which paints them from Style.
        /// </summary>
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2007;
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        private int TitleHeight => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 6;

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int t = TitleHeight;
                return new Rectangle(r.X, r.Y + t, r.Width, Math.Max(0, r.Height - t));
            }
        }

        /// <summary>The designer places children inside the area below the caption: move them there once.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_childrenShifted) return;
            _childrenShifted = true;
            int t = TitleHeight;
            if (t == 0) return;
            foreach (Control c in Controls)
                if (c.Dock == DockStyle.None) c.Top += t;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            r.Width -= 1; r.Height -= 1;
            using (var pen = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, r);
            int t = TitleHeight;
            if (t > 0)
            {
                var title = new Rectangle(1, 1, Width - 2, t - 1);
                using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, title);
                TextRenderer.DrawText(e.Graphics, Text, Font, title, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>Panel; nothing DotNetBar-specific is used.</summary>
    public class PanelEx : Panel
    {
    }
}
