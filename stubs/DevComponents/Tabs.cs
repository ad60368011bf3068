// Stand-in for DevComponents DotNetBar: the tab control (TabControl, TabItem, TabControlPanel, TabsCollection),
// TabStrip and the SelectedTabChanged event types. Written from the project's callers: the designer builds
// Tabs.Add(item), item.AttachedControl = panel, panel.TabItem = item; the code reads and sets SelectedTab,
// handles SelectedTabChanged (e.NewTab) and hides tabs through TabItem.Visible.
// The stand-in shows a strip of tab buttons at the top and exactly one panel: the selected tab's.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Tab strip control; also the declaring type of <see cref="SelectedTabChangedEventHandler"/>.</summary>
    [ToolboxItem(false)]
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    /// <summary>Data of the SelectedTabChanged event.</summary>
    public class TabStripTabChangedEventArgs : EventArgs
    {
        internal TabStripTabChangedEventArgs(TabItem newTab)
        {
            NewTab = newTab;
        }

        public TabItem NewTab { get; }
    }

    /// <summary>One tab; its page is <see cref="AttachedControl"/> (a TabControlPanel).</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TabItem : Component
    {
        private string _text = "";
        private string _name = "";
        private bool _visible = true;
        private Control _attached;

        internal TabControl Owner;
        internal readonly ToolStripButton View = new ToolStripButton();

        public TabItem()
        {
            View.Click += (s, e) => Owner?.SelectTabFromHeader(this);
        }

        public TabItem(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Name
        {
            get { return _name; }
            set { _name = value ?? ""; View.Name = _name; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; View.Text = _text; }
        }

        /// <summary>False hides the tab (and its page); a hidden selected tab passes the selection on.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                View.Available = value;
                Owner?.OnTabVisibleChanged(this);
            }
        }

        /// <summary>The page shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get { return _attached; }
            set
            {
                if (_attached == value) return;
                _attached = value;
                var panel = value as TabControlPanel;
                if (panel != null && panel.TabItem != this) panel.TabItem = this;
                Owner?.UpdatePanels();
            }
        }

        public override string ToString() { return _text; }
    }

    /// <summary>Page of a DotNetBar TabControl.</summary>
    [ToolboxItem(false)]
    public class TabControlPanel : Panel
    {
        private TabItem _tabItem;

        public ItemStyle Style { get; } = new ItemStyle();

        public TabItem TabItem
        {
            get { return _tabItem; }
            set
            {
                if (_tabItem == value) return;
                _tabItem = value;
                if (value != null && value.AttachedControl != this) value.AttachedControl = this;
            }
        }
    }

    /// <summary>The tabs of a TabControl.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl _owner;

        internal TabsCollection(TabControl owner) { _owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            base.InsertItem(index, item);
            item.Owner = _owner;
            _owner.OnTabsChanged();
        }

        protected override void SetItem(int index, TabItem item)
        {
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = _owner;
            _owner.OnTabsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            _owner.OnTabsChanged();
        }

        protected override void ClearItems()
        {
            foreach (TabItem t in this) t.Owner = null;
            base.ClearItems();
            _owner.OnTabsChanged();
        }
    }

    /// <summary>Tab control: a header strip with one button per visible tab, and the selected tab's page.</summary>
    [ToolboxItem(false)]
    public class TabControl : Control, ISupportInitialize
    {
        private readonly ItemStrip _header = new ItemStrip();
        private TabItem _selected;
        private int _pendingIndex = -1;
        private bool _initializing;
        private Font _selectedTabFont;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            _header.Dock = DockStyle.Top;
            Controls.Add(_header);
        }

        public TabsCollection Tabs { get; }
        public bool CanReorderTabs { get; set; }
        public eTabLayoutType TabLayoutType { get; set; } = eTabLayoutType.FixedWithNavigationBox;

        public Font SelectedTabFont
        {
            get { return _selectedTabFont; }
            set { _selectedTabFont = value; UpdateHeader(); }
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>The selected tab; setting it shows its page and raises SelectedTabChanged.</summary>
        public TabItem SelectedTab
        {
            get { return _selected; }
            set
            {
                if (value != null && !Tabs.Contains(value)) return;
                Select(value);
            }
        }

        public int SelectedTabIndex
        {
            get { return _selected != null ? Tabs.IndexOf(_selected) : _pendingIndex; }
            set
            {
                if (value >= 0 && value < Tabs.Count && !_initializing) Select(Tabs[value]);
                else _pendingIndex = value;
            }
        }

        protected override Size DefaultSize => new Size(300, 200);

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            OnTabsChanged();
        }

        /// <summary>The header docks first so the pages fill the space below it.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _header) _header.SendToBack();
            UpdatePanels();
        }

        internal void SelectTabFromHeader(TabItem tab) { Select(tab); }

        private void Select(TabItem tab)
        {
            _pendingIndex = -1;
            if (tab == _selected)
            {
                UpdateHeader();
                UpdatePanels();
                return;
            }
            _selected = tab;
            UpdateHeader();
            UpdatePanels();
            OnSelectedTabChanged(new TabStripTabChangedEventArgs(tab));
        }

        protected virtual void OnSelectedTabChanged(TabStripTabChangedEventArgs e)
        {
            SelectedTabChanged?.Invoke(this, e);
        }

        internal void OnTabsChanged()
        {
            _header.SuspendLayout();
            _header.Items.Clear();
            foreach (TabItem t in Tabs)
            {
                t.View.Available = t.Visible;
                _header.Items.Add(t.View);
            }
            _header.ResumeLayout(true);
            if (_initializing)
            {
                UpdatePanels();
                return;
            }
            if (_selected != null && !Tabs.Contains(_selected)) _selected = null;
            if (_pendingIndex >= 0 && _pendingIndex < Tabs.Count) Select(Tabs[_pendingIndex]);
            else if (_selected == null && _pendingIndex < 0) Select(FirstVisible(null));
            else { UpdateHeader(); UpdatePanels(); }
        }

        internal void OnTabVisibleChanged(TabItem tab)
        {
            if (!tab.Visible && tab == _selected && !_initializing)
            {
                TabItem next = FirstVisible(tab);
                if (next != null) { Select(next); return; }
            }
            if (tab.Visible && _selected == null && !_initializing) { Select(tab); return; }
            UpdatePanels();
        }

        /// <summary>The visible tab nearest after <paramref name="from"/> (or before it, or the first one).</summary>
        private TabItem FirstVisible(TabItem from)
        {
            int start = from == null ? 0 : Tabs.IndexOf(from) + 1;
            for (int i = start; i < Tabs.Count; i++) if (Tabs[i].Visible) return Tabs[i];
            for (int i = Math.Min(start, Tabs.Count) - 1; i >= 0; i--) if (Tabs[i].Visible && Tabs[i] != from) return Tabs[i];
            return null;
        }

        private void UpdateHeader()
        {
            foreach (TabItem t in Tabs)
            {
                t.View.Checked = t == _selected;
                t.View.Font = t == _selected && _selectedTabFont != null ? _selectedTabFont : null;
            }
        }

        /// <summary>Shows the selected tab's page and hides the pages of the other tabs.</summary>
        internal void UpdatePanels()
        {
            Control shown = _selected != null && _selected.Visible ? _selected.AttachedControl : null;
            foreach (TabItem t in Tabs)
            {
                Control c = t.AttachedControl;
                if (c != null && c != shown) c.Visible = false;
            }
            if (shown != null)
            {
                shown.Visible = true;
                shown.BringToFront();
            }
        }
    }
}
