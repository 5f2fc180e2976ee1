// Stand-in for DevComponents DotNetBar: TabControl with TabItem headers and TabControlPanel pages.
// A click on a header shows that tab's page and raises SelectedTabChanged. Written from the
// callers in this repo.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    /// <summary>The row of tab headers of a TabControl.</summary>
    public class TabStrip : FlowLayoutPanel
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public TabStrip()
        {
            // Headers always sit across the top here, while DotNetBar's TabControl can place its
            // tab strip on another side through TabAlignment.
            Dock = DockStyle.Top;
            AutoSize = true;
            Padding = new System.Windows.Forms.Padding(2, 2, 2, 0);
        }
    }

    /// <summary>Header of a tab; its page is AttachedControl.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TabItem : Component
    {
        private string text;
        private bool visible = true;
        private Image image;
        internal TabControl Owner;
        internal readonly Button Header = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new System.Windows.Forms.Padding(0, 0, 2, 0) };

        public TabItem() { Header.Click += (s, e) => { if (Owner != null) Owner.SelectedTab = this; }; }
        public TabItem(IContainer container) : this() { container?.Add(this); }

        public string Name { get; set; }
        public TabControlPanel AttachedControl { get; set; }
        public string Text { get => text; set { text = value; Header.Text = value; } }
        public Image Image { get => image; set { image = value; Header.Image = value; Header.TextImageRelation = TextImageRelation.ImageBeforeText; } }
        public bool Visible { get => visible; set { visible = value; Header.Visible = value; Owner?.RecalcLayout(); } }
    }

    /// <summary>Tab page.</summary>
    public class TabControlPanel : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); owner.Attach(item, index); }
        protected override void RemoveItem(int index) { owner.Detach(this[index]); base.RemoveItem(index); owner.RecalcLayout(); }
        protected override void ClearItems() { foreach (TabItem item in this) owner.Detach(item); base.ClearItems(); owner.RecalcLayout(); }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip = new TabStrip();
        private TabItem selectedTab;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection(this);
            Controls.Add(strip);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabsCollection Tabs { get; }
        /// <summary>
        /// Only kept here; in DotNetBar it lets the user drag headers to new positions.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// Style and TabLayoutType are only kept here, so headers stay plain flat buttons whatever
        /// their values; DotNetBar draws the chosen style and layout.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public TabItem SelectedTab
        {
            get => selectedTab;
            set
            {
                if (value == selectedTab) return;
                TabItem old = selectedTab;
                selectedTab = value;
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, value));
                RecalcLayout();
            }
        }

        public int SelectedTabIndex
        {
            get => selectedTab == null ? -1 : Tabs.IndexOf(selectedTab);
            set => SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] : null;
        }

        internal void Attach(TabItem tab, int index)
        {
            tab.Owner = this;
            strip.Controls.Add(tab.Header);
            strip.Controls.SetChildIndex(tab.Header, index);
            if (tab.AttachedControl != null && tab.AttachedControl.Parent != this) Controls.Add(tab.AttachedControl);
            if (selectedTab == null) SelectedTab = tab; else RecalcLayout();
        }

        /// <summary>Moves the selection off a hidden tab, to the first visible one.</summary>
        private void SelectVisibleTab()
        {
            if (selectedTab != null && selectedTab.Visible) return;
            foreach (TabItem tab in Tabs)
                if (tab.Visible) { SelectedTab = tab; return; }
        }

        internal void Detach(TabItem tab)
        {
            strip.Controls.Remove(tab.Header);
            if (tab.AttachedControl != null) Controls.Remove(tab.AttachedControl);
            if (tab == selectedTab) selectedTab = null;
        }

        /// <summary>Shows the selected tab's page only and marks its header.</summary>
        public void RecalcLayout()
        {
            SelectVisibleTab();
            foreach (TabItem tab in Tabs)
            {
                bool selected = tab == selectedTab;
                tab.Header.BackColor = selected ? SystemColors.Window : SystemColors.Control;
                tab.Header.Font = selected && SelectedTabFont != null ? SelectedTabFont : Font;
                if (tab.AttachedControl != null)
                {
                    tab.AttachedControl.Visible = selected;
                    if (selected) tab.AttachedControl.BringToFront();
                }
            }
            strip.SendToBack();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        /// <summary>
        /// BeginInit does nothing here, so layout is redone on each change during designer
        /// initialization and once more at EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => RecalcLayout();
    }
}
