// Stand-in for DevComponents DotNetBar: the controls that host items (Bar, RibbonBar) and the ribbon
// (RibbonControl, RibbonTabItem, RibbonPanel). Written from the project's callers.
// Each host shows its items in an inner ToolStrip; the ribbon shows its tab items (plus the start button and
// other items) in a header strip, and the RibbonPanel of the selected tab below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>The ToolStrip inside a host control.</summary>
    internal sealed class ItemStrip : ToolStrip
    {
        public ItemStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            CanOverflow = true;
            Stretch = true;
            RenderMode = ToolStripRenderMode.System;
            TabStop = false;
        }

        /// <summary>Replaces the shown items with the views of <paramref name="items"/>.</summary>
        public void Show(IEnumerable<BaseItem> items)
        {
            SuspendLayout();
            try
            {
                List<ToolStripItem> views = BaseItem.CollectViews(items, false);
                // A ToolStrip lays right-aligned items out from the right edge; DotNetBar keeps their order
                // left to right, so they go in reversed.
                var ordered = views.FindAll(v => v.Alignment != ToolStripItemAlignment.Right);
                var right = views.FindAll(v => v.Alignment == ToolStripItemAlignment.Right);
                right.Reverse();
                ordered.AddRange(right);
                BaseItem.SyncViews(Items, ordered);
            }
            finally
            {
                ResumeLayout(true);
            }
        }
    }

    /// <summary>Toolbar or status bar with items (Items.AddRange(new BaseItem[] {...})).</summary>
    [ToolboxItem(false)]
    public class Bar : Control, ISupportInitialize, IItemHost
    {
        private readonly ItemStrip _strip = new ItemStrip();
        private bool _initializing;

        public Bar()
        {
            Items = new SubItemsCollection(this);
            _strip.Dock = DockStyle.Fill;
            _strip.AutoSize = false;
            Controls.Add(_strip);
        }

        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;
        public eDockSide DockSide { get; set; }
        public int ItemSpacing { get; set; }

        protected override Size DefaultSize => new Size(200, 25);

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            RebuildItems();
        }

        public void RebuildItems()
        {
            if (!_initializing) _strip.Show(Items);
        }

        void IItemHost.OnItemClick(BaseItem item, EventArgs e) { }

        /// <summary>Controls placed on the bar by the designer stay above the item strip.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _strip) e.Control.BringToFront();
        }
    }

    /// <summary>Group of items inside a RibbonPanel, with an optional title below the items.</summary>
    [ToolboxItem(false)]
    public class RibbonBar : Control, IItemHost
    {
        private readonly ItemStrip _strip = new ItemStrip();
        private readonly Label _title = new Label();
        private bool _titleVisible = true;

        public RibbonBar()
        {
            Items = new SubItemsCollection(this);
            _strip.Dock = DockStyle.Fill;
            _strip.AutoSize = false;
            _strip.Click += (s, e) => OnClick(e);
            _title.Dock = DockStyle.Bottom;
            _title.TextAlign = ContentAlignment.MiddleCenter;
            _title.Height = 16;
            Controls.Add(_strip);
            Controls.Add(_title);
        }

        public SubItemsCollection Items { get; }
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.Office2007;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        public bool TitleVisible
        {
            get { return _titleVisible; }
            set { _titleVisible = value; _title.Visible = value; }
        }

        /// <summary>Raised after any item of the bar was clicked; the sender is the item.</summary>
        public event EventHandler ItemClick;

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; _title.Text = value; }
        }

        protected override Size DefaultSize => new Size(100, 32);

        public void RebuildItems() { _strip.Show(Items); }

        /// <summary>A click on an item is also a click on the bar (as when the bar paints its items itself).</summary>
        void IItemHost.OnItemClick(BaseItem item, EventArgs e)
        {
            ItemClick?.Invoke(item, e);
            OnClick(e);
        }
    }

    /// <summary>Container of RibbonBars shown when its RibbonTabItem is selected.</summary>
    [ToolboxItem(false)]
    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2007;
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>Tab of the ribbon; selecting it shows its <see cref="Panel"/>.</summary>
    public class RibbonTabItem : BaseItem
    {
        private bool _checked;
        private RibbonPanel _panel;

        public RibbonPanel Panel
        {
            get { return _panel; }
            set { _panel = value; Ribbon?.UpdatePanels(); }
        }

        /// <summary>True for the selected tab.</summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                RibbonControl ribbon = Ribbon;
                SetChecked(value);
                if (value) ribbon?.UncheckOthers(this);
                ribbon?.UpdatePanels();
            }
        }

        internal void SetChecked(bool value)
        {
            _checked = value;
            UpdateView();
        }

        public override bool Visible
        {
            get { return base.Visible; }
            set
            {
                if (base.Visible == value) return;
                base.Visible = value;
                Ribbon?.UpdatePanels();
            }
        }

        /// <summary>Selects the tab and shows its panel.</summary>
        public void Select()
        {
            Checked = true;
            Ribbon?.UpdatePanels();
        }

        internal RibbonControl Ribbon => RootHost as RibbonControl;

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        internal override void ApplyView()
        {
            base.ApplyView();
            if (View is ToolStripButton) ((ToolStripButton)View).Checked = _checked;
            if (View is ToolStripMenuItem) ((ToolStripMenuItem)View).Checked = _checked;
        }

        internal override void PerformItemClick(EventArgs e)
        {
            Select();
            base.PerformItemClick(e);
        }
    }

    /// <summary>The ribbon: a header strip of tabs and items over the panel of the selected tab.</summary>
    [ToolboxItem(false)]
    public class RibbonControl : Control, IItemHost
    {
        private readonly ItemStrip _header = new ItemStrip();
        private eOffice2007ColorScheme _colorTable = eOffice2007ColorScheme.Blue;
        private bool _updating;

        public RibbonControl()
        {
            Items = new SubItemsCollection(this);
            _header.Dock = DockStyle.Top;
            Controls.Add(_header);
        }

        /// <summary>Tabs (RibbonTabItem), the start button and other items of the header.</summary>
        public SubItemsCollection Items { get; }

        /// <summary>Colour scheme; remembered for the renderer, the stand-in does not repaint in colour.</summary>
        public eOffice2007ColorScheme Office2007ColorTable
        {
            get { return _colorTable; }
            set
            {
                _colorTable = value;
                GlobalManager.SetScheme(value);
                FindForm()?.Invalidate(true);
            }
        }

        protected override Size DefaultSize => new Size(400, 100);

        public void RebuildItems()
        {
            _header.Show(Items);
            UpdatePanels();
        }

        void IItemHost.OnItemClick(BaseItem item, EventArgs e) { }

        /// <summary>The header strip docks first so the panels fill the space below it.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _header) _header.SendToBack();
        }

        private IEnumerable<RibbonTabItem> Tabs()
        {
            foreach (BaseItem i in Items)
                if (i is RibbonTabItem) yield return (RibbonTabItem)i;
        }

        internal void UncheckOthers(RibbonTabItem tab)
        {
            foreach (RibbonTabItem t in Tabs())
                if (t != tab && t.Checked) t.SetChecked(false);
        }

        /// <summary>Shows the panel of the selected visible tab and hides the others.</summary>
        internal void UpdatePanels()
        {
            if (_updating) return;
            _updating = true;
            try
            {
                RibbonTabItem selected = null;
                foreach (RibbonTabItem t in Tabs())
                    if (t.Checked && t.Visible) { selected = t; break; }
                if (selected == null)
                {
                    foreach (RibbonTabItem t in Tabs())
                        if (t.Visible) { selected = t; break; }
                    if (selected != null)
                    {
                        selected.SetChecked(true);
                        UncheckOthers(selected);
                    }
                }
                foreach (RibbonTabItem t in Tabs())
                    if (t.Panel != null && t != selected) t.Panel.Visible = false;
                if (selected?.Panel != null)
                {
                    selected.Panel.Visible = true;
                    selected.Panel.BringToFront();
                }
            }
            finally
            {
                _updating = false;
            }
        }
    }
}
