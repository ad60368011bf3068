// Stand-in for DevComponents DotNetBar: the non-Control items hosted in bars and ribbons (BaseItem, ButtonItem,
// LabelItem, TextBoxItem, ComboBoxItem, ItemContainer, ColorPickerDropDown, Office2007StartButton, ...), their
// SubItems collection and the Command/ICommandSource pair. Written from the project's callers.
// Each item is a Component; the control that hosts it (Bar, RibbonBar, RibbonControl) shows it as a ToolStrip
// item, so a click reaches the item's Click handler and Text/Visible/Enabled/Checked stay live. Sub items of a
// ButtonItem become its drop-down menu; ItemContainers are flattened into the surrounding strip or menu.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that shows a list of items (Bar, RibbonBar, RibbonControl).</summary>
    internal interface IItemHost
    {
        /// <summary>Rebuilds the shown ToolStrip items after a structural change.</summary>
        void RebuildItems();

        /// <summary>Called after any item under this host was clicked.</summary>
        void OnItemClick(BaseItem item, EventArgs e);
    }

    /// <summary>Base of all bar and ribbon items.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private string _name = "";
        private string _text = "";
        private string _tooltip = "";
        private bool _visible = true;
        private bool _enabled = true;
        private bool _beginGroup;
        private eItemAlignment _itemAlignment = eItemAlignment.Near;
        private int _viewKind = -1;

        internal IItemHost Host;
        internal ToolStripItem View;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public event EventHandler Click;

        public string Name
        {
            get { return _name; }
            set { _name = value ?? ""; UpdateView(); }
        }

        public virtual string Text
        {
            get { return _text; }
            set
            {
                value = value ?? "";
                if (_text == value) return;
                _text = value;
                UpdateView();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public virtual bool Visible
        {
            get { return _visible; }
            set { if (_visible == value) return; _visible = value; UpdateView(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { if (_enabled == value) return; _enabled = value; UpdateView(); }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value ?? ""; UpdateView(); }
        }

        public bool BeginGroup
        {
            get { return _beginGroup; }
            set { if (_beginGroup == value) return; _beginGroup = value; InvalidateLayout(); }
        }

        public eItemAlignment ItemAlignment
        {
            get { return _itemAlignment; }
            set { _itemAlignment = value; UpdateView(); }
        }

        /// <summary>Child items (drop-down menu of a ButtonItem, content of an ItemContainer).</summary>
        public SubItemsCollection SubItems { get; }

        /// <summary>The item this one is a sub item of, or null for a top-level item.</summary>
        internal BaseItem Parent;

        /// <summary>The control that shows this item's tree, found through the parent chain.</summary>
        internal IItemHost RootHost
        {
            get
            {
                BaseItem i = this;
                while (i.Parent != null) i = i.Parent;
                return i.Host;
            }
        }

        /// <summary>Kind of ToolStrip item needed for the placement; the view is recreated when it changes.</summary>
        internal virtual int GetViewKind(bool inMenu) { return 0; }

        internal virtual ToolStripItem CreateView(bool inMenu) { return new ToolStripLabel(); }

        /// <summary>Returns the ToolStrip item that shows this item, up to date.</summary>
        internal ToolStripItem GetView(bool inMenu)
        {
            int kind = GetViewKind(inMenu);
            if (View == null || kind != _viewKind)
            {
                ToolStripItem old = View;
                View = CreateView(inMenu);
                _viewKind = kind;
                View.Click += (s, e) => PerformItemClick(e);
                if (old != null && !(old is ToolStripControlHost)) old.Dispose();
            }
            ApplyView();
            return View;
        }

        /// <summary>Copies the item's state onto its view.</summary>
        internal virtual void ApplyView()
        {
            ToolStripItem v = View;
            v.Name = _name;
            ApplyText(v);
            v.Available = _visible;
            v.Enabled = _enabled;
            v.ToolTipText = _tooltip.Length != 0 ? _tooltip : null;
            v.Alignment = _itemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        /// <summary>Writes the item's text onto the view (the caption, or a text box's content).</summary>
        internal virtual void ApplyText(ToolStripItem v)
        {
            string t = StripMarkup(_text);
            if (v.Text != t) v.Text = t;
        }

        protected void UpdateView()
        {
            if (View != null) ApplyView();
        }

        /// <summary>Asks the host to rebuild after the item tree changed.</summary>
        internal void InvalidateLayout()
        {
            RootHost?.RebuildItems();
        }

        internal virtual void OnSubItemsChanged()
        {
            InvalidateLayout();
        }

        protected virtual void OnTextChanged(EventArgs e) { }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        /// <summary>What a click on the item's view does.</summary>
        internal virtual void PerformItemClick(EventArgs e)
        {
            OnClick(e);
            RootHost?.OnItemClick(this, e);
        }

        /// <summary>Drops DotNetBar text markup such as &lt;b&gt; or &lt;font color="Blue"&gt;.</summary>
        internal static string StripMarkup(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text;
            return Regex.Replace(text, @"</?(b|i|u|font|br|div|span|a|strong|em)(\s[^>]*)?/?>", "", RegexOptions.IgnoreCase);
        }

        private ToolStripSeparator _separator;

        /// <summary>The views of the items for a ToolStrip or drop-down; ItemContainers are flattened.</summary>
        internal static List<ToolStripItem> CollectViews(IEnumerable<BaseItem> items, bool inMenu)
        {
            var list = new List<ToolStripItem>();
            Collect(list, items, inMenu);
            return list;
        }

        private static void Collect(List<ToolStripItem> list, IEnumerable<BaseItem> items, bool inMenu)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    Collect(list, item.SubItems, inMenu);
                    continue;
                }
                if (item.BeginGroup && list.Count > 0)
                    list.Add(item._separator ?? (item._separator = new ToolStripSeparator()));
                list.Add(item.GetView(inMenu));
            }
        }

        /// <summary>
        /// Makes <paramref name="target"/> hold exactly <paramref name="views"/>, in order, touching only what
        /// differs (removing and re-adding a hosted text box or combo box makes Mono shrink it).
        /// </summary>
        internal static void SyncViews(ToolStripItemCollection target, List<ToolStripItem> views)
        {
            for (int i = target.Count - 1; i >= 0; i--)
                if (!views.Contains(target[i])) target.RemoveAt(i);
            for (int i = 0; i < views.Count; i++)
            {
                if (i < target.Count && target[i] == views[i]) continue;
                if (target.Contains(views[i])) target.Remove(views[i]);
                target.Insert(i, views[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && View != null)
            {
                View.Dispose();
                View = null;
                _separator?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Child items of an item or the items of a bar; AddRange is the designer's way to fill it.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem _ownerItem;
        private readonly IItemHost _ownerHost;
        private int _suspend;

        internal SubItemsCollection(BaseItem owner) { _ownerItem = owner; }
        internal SubItemsCollection(IItemHost host) { _ownerHost = host; }

        public void AddRange(BaseItem[] items)
        {
            if (items == null) return;
            _suspend++;
            try { foreach (BaseItem i in items) Add(i); }
            finally { _suspend--; }
            Changed();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem i in this) Detach(i);
            base.ClearItems();
            Changed();
        }

        private void Attach(BaseItem item)
        {
            item.Parent = _ownerItem;
            item.Host = _ownerHost;
        }

        private void Detach(BaseItem item)
        {
            if (item == null) return;
            item.Parent = null;
            item.Host = null;
        }

        private void Changed()
        {
            if (_suspend > 0) return;
            if (_ownerItem != null) _ownerItem.OnSubItemsChanged();
            else _ownerHost?.RebuildItems();
        }
    }

    /// <summary>Command that items execute when clicked; its Executed handler gets the item as sender.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class Command : Component
    {
        public Command() { }

        public Command(IContainer container)
        {
            container?.Add(this);
        }

        public event EventHandler Executed;

        internal void Execute(ICommandSource source)
        {
            Executed?.Invoke(source, EventArgs.Empty);
        }
    }

    /// <summary>An item that can execute a <see cref="DotNetBar.Command"/>.</summary>
    public interface ICommandSource
    {
        Command Command { get; set; }
        object CommandParameter { get; set; }
    }

    /// <summary>Button (toolbar button, ribbon button or menu entry with optional drop-down of sub items).</summary>
    public class ButtonItem : BaseItem, ICommandSource
    {
        private Image _image;
        private bool _checked;
        private bool _fontBold;
        private Color _foreColor = Color.Empty;
        private eButtonStyle _buttonStyle = eButtonStyle.Default;
        private eImagePosition _imagePosition = eImagePosition.Left;

        public Image Image
        {
            get { return _image; }
            set { _image = value; UpdateView(); }
        }

        public eButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set { _buttonStyle = value; UpdateView(); }
        }

        public eImagePosition ImagePosition
        {
            get { return _imagePosition; }
            set { _imagePosition = value; UpdateView(); }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (value) UncheckOptionGroup();
                UpdateView();
            }
        }

        public bool FontBold
        {
            get { return _fontBold; }
            set { _fontBold = value; UpdateView(); }
        }

        public bool HotFontBold { get; set; }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; UpdateView(); }
        }

        public int SubItemsExpandWidth { get; set; } = 12;
        public bool AutoExpandOnClick { get; set; }

        /// <summary>Items with the same group name behave like radio buttons: a click checks this one only.</summary>
        public string OptionGroup { get; set; } = "";

        public Command Command { get; set; }
        public object CommandParameter { get; set; }

        internal override int GetViewKind(bool inMenu)
        {
            if (inMenu) return 1;
            return SubItems.Count > 0 ? 2 : 3;
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            if (inMenu) return new ToolStripMenuItem();
            if (SubItems.Count > 0) return new ToolStripDropDownButton();
            return new ToolStripButton();
        }

        internal override void ApplyView()
        {
            base.ApplyView();
            ToolStripItem v = View;
            bool inMenu = v is ToolStripMenuItem;
            v.Image = _image;
            if (inMenu || _image == null) v.DisplayStyle = _image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else v.DisplayStyle = _buttonStyle == eButtonStyle.Default ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            if (v.DisplayStyle == ToolStripItemDisplayStyle.Image && string.IsNullOrEmpty(v.ToolTipText)) v.ToolTipText = v.Text;
            if (!inMenu && _image != null)
            {
                v.ImageScaling = ToolStripItemImageScaling.None;
                v.TextImageRelation = _imagePosition == eImagePosition.Right ? TextImageRelation.TextBeforeImage
                    : TextImageRelation.ImageBeforeText;
            }
            if (_fontBold && (v.Font == null || !v.Font.Bold)) v.Font = new Font(v.Font ?? Control.DefaultFont, FontStyle.Bold);
            if (!_foreColor.IsEmpty) v.ForeColor = _foreColor;
            if (v is ToolStripButton) ((ToolStripButton)v).Checked = _checked;
            if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = _checked;
            var dd = v as ToolStripDropDownItem;
            if (dd != null)
            {
                SyncViews(dd.DropDownItems, CollectViews(SubItems, true));
                if (dd is ToolStripDropDownButton) ((ToolStripDropDownButton)dd).ShowDropDownArrow = ShowDropDownArrow;
            }
        }

        internal virtual bool ShowDropDownArrow => true;

        internal override void PerformItemClick(EventArgs e)
        {
            if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
            OnClick(e);
            Command?.Execute(this);
            RootHost?.OnItemClick(this, e);
        }

        private void UncheckOptionGroup()
        {
            if (string.IsNullOrEmpty(OptionGroup) || Parent == null) return;
            foreach (BaseItem i in Parent.SubItems)
            {
                var b = i as ButtonItem;
                if (b != null && b != this && b.OptionGroup == OptionGroup) b.Checked = false;
            }
        }
    }

    /// <summary>The round "File" button of the ribbon; its sub items form the application menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        private bool _showSubItems = true;

        public bool CanCustomize { get; set; } = true;
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }

        public bool ShowSubItems
        {
            get { return _showSubItems; }
            set { _showSubItems = value; UpdateView(); }
        }

        internal override bool ShowDropDownArrow => _showSubItems;

        internal override void ApplyView()
        {
            base.ApplyView();
            // Show the caption next to the (large) start image so the menu is recognisable.
            if (View.Image != null && !(View is ToolStripMenuItem))
            {
                View.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                View.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                View.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>Colour picker entry: clicking it opens a colour dialog.</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private bool _expanded;

        public Color SelectedColor { get; set; } = Color.Empty;

        /// <summary>True while the colour choice is open.</summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value) return;
                _expanded = value;
                ExpandChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedColorChanged;
        public event ColorPreviewEventHandler ColorPreview;
        public event EventHandler ExpandChange;

        internal override void PerformItemClick(EventArgs e)
        {
            OnClick(e);
            bool chosen = false;
            Expanded = true;
            try
            {
                using (var dlg = new ColorDialog())
                {
                    dlg.FullOpen = true;
                    if (!SelectedColor.IsEmpty) dlg.Color = SelectedColor;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        ColorPreview?.Invoke(this, new ColorPreviewEventArgs(dlg.Color));
                        SelectedColor = dlg.Color;
                        SelectedColorChanged?.Invoke(this, EventArgs.Empty);
                        chosen = true;
                    }
                }
            }
            finally
            {
                Expanded = false;
            }
            if (!chosen) return;
            if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
            Command?.Execute(this);
            RootHost?.OnItemClick(this, e);
        }
    }

    public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

    public class ColorPreviewEventArgs : EventArgs
    {
        public ColorPreviewEventArgs(Color color) { Color = color; }
        public Color Color { get; }
    }

    /// <summary>Text (status, caption) in a bar.</summary>
    public class LabelItem : BaseItem
    {
        private Image _image;
        private Font _font;
        private Color _foreColor = Color.Empty;

        public Image Image
        {
            get { return _image; }
            set { _image = value; UpdateView(); }
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; UpdateView(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; UpdateView(); }
        }

        internal override ToolStripItem CreateView(bool inMenu) { return new ToolStripLabel(); }

        internal override void ApplyView()
        {
            base.ApplyView();
            View.Image = _image;
            View.DisplayStyle = _image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (_font != null) View.Font = _font;
            if (!_foreColor.IsEmpty) View.ForeColor = _foreColor;
        }
    }

    /// <summary>Text box in a bar; <see cref="Text"/> is the box content and <see cref="TextChanged"/> follows it.</summary>
    public class TextBoxItem : BaseItem
    {
        private readonly SizedTextBox _box = new SizedTextBox();
        private bool _syncing;

        /// <summary>Text box that keeps the width it is given (Mono otherwise sizes it to its text).</summary>
        private sealed class SizedTextBox : ToolStripTextBox
        {
            public int FixedWidth = 64;

            public override Size GetPreferredSize(Size constrainingSize)
            {
                return new Size(FixedWidth, base.GetPreferredSize(constrainingSize).Height);
            }
        }

        public TextBoxItem()
        {
            _box.Width = 64;
            _box.TextChanged += (s, e) =>
            {
                if (_syncing) return;
                _syncing = true;
                try { base.Text = _box.Text; }
                finally { _syncing = false; }
            };
        }

        public event EventHandler TextChanged;

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public int TextBoxWidth
        {
            get { return _box.FixedWidth; }
            set { _box.FixedWidth = value; _box.Width = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _box.TextBox.TextAlign; }
            set { _box.TextBox.TextAlign = value; }
        }

        public Color WatermarkColor { get; set; } = SystemColors.GrayText;

        internal override ToolStripItem CreateView(bool inMenu) { return _box; }

        internal override void ApplyText(ToolStripItem v)
        {
            if (_box.Text == base.Text) return;
            _syncing = true;
            try { _box.Text = base.Text; }
            finally { _syncing = false; }
        }

        internal override void PerformItemClick(EventArgs e) { OnClick(e); }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_syncing && _box.Text != base.Text)
            {
                _syncing = true;
                try { _box.Text = base.Text; }
                finally { _syncing = false; }
            }
            TextChanged?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _box.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Drop-down list in a bar.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly SizedComboBox _combo = new SizedComboBox();

        /// <summary>Combo box that keeps the width it is given.</summary>
        private sealed class SizedComboBox : ToolStripComboBox
        {
            public int FixedWidth = 121;

            public override Size GetPreferredSize(Size constrainingSize)
            {
                return new Size(FixedWidth, base.GetPreferredSize(constrainingSize).Height);
            }
        }

        public ComboBoxItem()
        {
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public event EventHandler SelectedIndexChanged;

        public ComboBox.ObjectCollection Items => _combo.Items;

        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set { _combo.SelectedIndex = value; }
        }

        public int ComboWidth
        {
            get { return _combo.FixedWidth; }
            set { _combo.FixedWidth = value; _combo.Width = value; }
        }

        public int DropDownHeight
        {
            get { return _combo.DropDownHeight; }
            set { _combo.DropDownHeight = value; }
        }

        public int ItemHeight
        {
            get { return _combo.ComboBox.ItemHeight; }
            set { _combo.ComboBox.ItemHeight = value; }
        }

        internal override ToolStripItem CreateView(bool inMenu) { return _combo; }

        /// <summary>The item's Text is a caption in DotNetBar; the combo keeps its own text.</summary>
        internal override void ApplyText(ToolStripItem v) { }

        internal override void PerformItemClick(EventArgs e) { OnClick(e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _combo.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Groups sub items (e.g. the columns of the application menu); flattened when shown.</summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
    }

    /// <summary>Gallery of items; shown like an ItemContainer.</summary>
    public class GalleryContainer : ItemContainer
    {
    }

    /// <summary>Quick-access-toolbar customise entry; the stand-in shows nothing for it.</summary>
    public class QatCustomizeItem : BaseItem
    {
        internal override void ApplyView()
        {
            base.ApplyView();
            View.Available = false;
        }
    }

    /// <summary>Hosts a plain control inside a bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control _control;
        private ToolStripControlHost _host;

        public Control Control
        {
            get { return _control; }
            set { _control = value; InvalidateLayout(); }
        }

        internal override int GetViewKind(bool inMenu) { return _control == null ? 0 : _control.GetHashCode() | 1; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            if (_control == null) return new ToolStripLabel();
            _host = new ToolStripControlHost(_control);
            return _host;
        }

        internal override void ApplyView()
        {
            base.ApplyView();
            if (_host != null) _host.Text = _control.Text;
        }
    }
}
