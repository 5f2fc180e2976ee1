// Stand-in for DevComponents DotNetBar: docking (DotNetBarManager, DockSite, Bar,
// DockContainerItem, PanelDockContainer) and ContextMenuBar. Written from the callers in this repo.
//
// A DockSite is a panel docked on a form edge; the user resizes it by dragging its inner edge, and
// it shrinks to nothing while none of its bars is shown. A Bar with LayoutType DockContainer shows
// a caption with a close button, the Control of its selected DockContainerItem, and one tab per
// visible item. Floating and dragging bars between sites are not provided.
//
// SaveLayout/LoadLayout file format (XML, written by SaveLayout, read by LoadLayout; names are the
// designer Name of each dock site, bar and DockContainerItem; unknown names are ignored, missing
// attributes leave the current state):
//   <layout>
//     <docksite name="dockSiteRight" size="489">          size: width of a left/right site,
//                                                          height of a top/bottom site, in pixels
//       <bar name="barSensorInfo" visible="true" selected="dciSensorInfo">
//         <item name="dciSensorInfo" visible="true" />
//         <item name="dciSettingsInfo" visible="false" />
//       </bar>
//     </docksite>
//   </layout>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevComponents.DotNetBar
{
    public class ActiveDockContainerChangedEventArgs : EventArgs
    {
        public ActiveDockContainerChangedEventArgs(DockContainerItem item) { Item = item; }
        public DockContainerItem Item { get; }
    }

    public delegate void ActiveDockContainerChangedEventHandler(object sender, ActiveDockContainerChangedEventArgs e);

    public class BarClosingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>Layout node of a dock site; kept as given.</summary>
    public class DocumentBaseContainer
    {
    }

    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height) { Bar = bar; Size = new Size(width, height); }
        public Bar Bar { get; }
        public Size Size { get; }
    }

    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer() : this(new DocumentBaseContainer[0], eOrientation.Horizontal) { }
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation) { Documents = documents.ToList(); Orientation = orientation; }
        public List<DocumentBaseContainer> Documents { get; }
        public eOrientation Orientation { get; }
    }

    /// <summary>Content panel of a DockContainerItem.</summary>
    public class PanelDockContainer : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// ColorSchemeStyle and Style only keep their values, and the panel paints as a plain
        /// Panel. DotNetBar colours a PanelDockContainer from these settings.
        /// </summary>
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>A dock window: a tab of its Bar that shows Control.</summary>
    public class DockContainerItem : BaseItem
    {
        private Control control;

        public event EventHandler VisibleChanged;

        public Size DefaultFloatingSize { get; set; }
        public object ContainerControl => Bar;
        internal Bar Bar;

        public Control Control
        {
            get => control;
            set { control = value; Bar?.RecalcLayout(); }
        }

        public bool Selected
        {
            get => Bar != null && Bar.SelectedDockContainerItem == this;
            set { if (value && Bar != null) Bar.Select(this, true); }
        }

        public override void Refresh() => Bar?.RecalcLayout();

        protected override void OnVisibleChanged()
        {
            Bar?.RecalcLayout();
            VisibleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Bar; as a dock container it shows its selected DockContainerItem with a caption and tabs.</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly Panel caption = new Panel { Dock = DockStyle.Top, Height = 22, BackColor = Color.FromArgb(214, 223, 247) };
        private readonly Label captionText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Button closeButton = new Button { Dock = DockStyle.Right, Width = 22, Text = "×", FlatStyle = FlatStyle.Flat };
        private readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 26, WrapContents = false };
        private DockContainerItem selected;
        private bool shown = true;

        public Bar()
        {
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Click += (s, e) => Close();
            caption.Controls.Add(captionText);
            caption.Controls.Add(closeButton);
            Controls.Add(caption);
            Controls.Add(tabs);
            Items = new SubItemsCollection(RecalcLayout);
        }

        public SubItemsCollection Items { get; }
        /// <summary>
        /// AutoHide and AutoHideVisible only keep their values, so the bar stays fully shown.
        /// DotNetBar collapses an auto-hidden bar to a tab on its site's edge, and the tab slides
        /// the bar out when it is pointed at.
        /// </summary>
        public bool AutoHide { get; set; }
        public bool AutoHideVisible { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanHide { get; set; }
        public bool CloseSingleTab { get; set; }
        /// <summary>
        /// DockTabAlignment is not read: the tab strip is always docked to the bottom of the bar.
        /// DotNetBar places the dock tabs on the side this property names.
        /// </summary>
        public eTabStripAlignment DockTabAlignment { get; set; }
        /// <summary>
        /// GrabHandleStyle only keeps its value, and no grab handle is drawn. DotNetBar paints the
        /// chosen handle on the bar.
        /// </summary>
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eLayoutType LayoutType { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        private IEnumerable<DockContainerItem> DockItems => Items.OfType<DockContainerItem>();
        public int VisibleItemCount => DockItems.Count(i => i.Visible);
        /// <summary>Whether the bar itself is set to show (whatever its parents).</summary>
        internal bool Shown => shown;

        public DockContainerItem SelectedDockContainerItem
        {
            get => selected;
            set => Select(value, false);
        }

        public int SelectedDockTab
        {
            get => selected == null ? -1 : DockItems.ToList().IndexOf(selected);
            set => Select(DockItems.ElementAtOrDefault(value), false);
        }

        internal void Select(DockContainerItem item, bool activate)
        {
            bool changed = item != selected;
            selected = item;
            RecalcLayout();
            if (changed || activate) Manager?.OnActiveDockContainerChanged(item);
        }

        private DotNetBarManager Manager => (Parent as DockSite)?.Manager;

        private void Close()
        {
            var args = new BarClosingEventArgs();
            Manager?.OnBarClosing(this, args);
            if (!args.Cancel) Hide();
        }

        /// <summary>Shows the selected item's control, the caption and one tab per visible item.</summary>
        public void RecalcLayout()
        {
            if (selected != null && (!selected.Visible || !Items.Contains(selected))) selected = null;
            if (selected == null) selected = DockItems.FirstOrDefault(i => i.Visible);
            foreach (Control tab in tabs.Controls.Cast<Control>().ToList()) tab.Dispose();
            foreach (DockContainerItem item in DockItems)
            {
                item.Bar = this;
                if (item.Control != null)
                {
                    if (item.Control.Parent != this) Controls.Add(item.Control);
                    item.Control.Dock = DockStyle.Fill;
                    item.Control.Visible = item == selected;
                }
                if (!item.Visible) continue;
                var tab = new Button { Text = item.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, BackColor = item == selected ? SystemColors.Window : SystemColors.Control };
                DockContainerItem target = item;
                tab.Click += (s, e) => Select(target, true);
                tabs.Controls.Add(tab);
            }
            captionText.Text = AutoSyncBarCaption && selected != null ? selected.Text : Text;
            closeButton.Visible = CanHide;
            tabs.Visible = VisibleItemCount > 1 || !CloseSingleTab;
            selected?.Control?.BringToFront();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            tabs.SendToBack();
            caption.SendToBack();
        }

        protected override void SetVisibleCore(bool value)
        {
            shown = value;
            base.SetVisibleCore(value);
            (Parent as DockSite)?.RecalcLayout();
        }

        public void BeginInit() { }
        public void EndInit() => RecalcLayout();
    }

    /// <summary>Docking area on an edge of the form; holds bars.</summary>
    public class DockSite : Panel
    {
        private const int Grip = 4;
        private int extent;
        private int dragFrom = -1;
        internal DotNetBarManager Manager;

        public DocumentDockContainer DocumentDockContainer { get; set; }

        private bool Vertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        /// <summary>Width (left/right site) or height (top/bottom site) while a bar shows.</summary>
        internal int Extent
        {
            get => extent > 0 ? extent : Vertical ? Width : Height;
            set { extent = value; RecalcLayout(); }
        }

        internal IEnumerable<Bar> Bars => Controls.OfType<Bar>();

        /// <summary>Shows the site at its extent while a bar shows, else at no size.</summary>
        public void RecalcLayout()
        {
            if (extent == 0 && (Vertical ? Width : Height) > 0) extent = Vertical ? Width : Height;
            int size = Bars.Any(b => b.Shown) ? extent : 0;
            if (Vertical) Width = size; else Height = size;
            foreach (Bar bar in Bars) bar.RecalcLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Every bar fills the whole site, so several bars in one site overlap, and
            // DocumentDockContainer is never read. In DotNetBar a dock site splits its area
            // between its bars according to that layout.
            e.Control.Dock = DockStyle.Fill;
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            Padding = new System.Windows.Forms.Padding(Dock == DockStyle.Right ? Grip : 0, Dock == DockStyle.Bottom ? Grip : 0, Dock == DockStyle.Left ? Grip : 0, Dock == DockStyle.Top ? Grip : 0);
        }

        // Dragging the inner edge resizes the site.
        private int Along(MouseEventArgs e) => Vertical ? e.X : e.Y;
        private bool OnGrip(MouseEventArgs e) => Dock == DockStyle.Right ? e.X < Grip : Dock == DockStyle.Left ? e.X >= Width - Grip : Dock == DockStyle.Bottom ? e.Y < Grip : e.Y >= Height - Grip;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (OnGrip(e)) dragFrom = Along(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = OnGrip(e) || dragFrom >= 0 ? (Vertical ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
            if (dragFrom < 0) return;
            int delta = Along(e) - dragFrom;
            bool grows = Dock == DockStyle.Left || Dock == DockStyle.Top;
            Extent = Math.Max(40, Extent + (grows ? delta : -delta));
            if (grows) dragFrom = Along(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragFrom = -1;
        }
    }

    /// <summary>Manages the dock sites of a form, and saves and loads their layout.</summary>
    public class DotNetBarManager : Component
    {
        public delegate void BarClosingEventHandler(object sender, BarClosingEventArgs e);

        private readonly DockSite[] sites = new DockSite[10];

        public DotNetBarManager(IContainer container) { container?.Add(this); }

        public event ActiveDockContainerChangedEventHandler ActiveDockContainerChanged;
        public event BarClosingEventHandler BarClosing;

        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public DockSite LeftDockSite { get => sites[0]; set => SetSite(0, value); }
        public DockSite RightDockSite { get => sites[1]; set => SetSite(1, value); }
        public DockSite TopDockSite { get => sites[2]; set => SetSite(2, value); }
        public DockSite BottomDockSite { get => sites[3]; set => SetSite(3, value); }
        public DockSite ToolbarLeftDockSite { get => sites[4]; set => SetSite(4, value); }
        public DockSite ToolbarRightDockSite { get => sites[5]; set => SetSite(5, value); }
        public DockSite ToolbarTopDockSite { get => sites[6]; set => SetSite(6, value); }
        public DockSite ToolbarBottomDockSite { get => sites[7]; set => SetSite(7, value); }

        private void SetSite(int index, DockSite site)
        {
            sites[index] = site;
            if (site != null) site.Manager = this;
        }

        private IEnumerable<DockSite> Sites => sites.Where(s => s != null);

        internal void OnActiveDockContainerChanged(DockContainerItem item) => ActiveDockContainerChanged?.Invoke(this, new ActiveDockContainerChangedEventArgs(item));
        internal void OnBarClosing(Bar bar, BarClosingEventArgs e) => BarClosing?.Invoke(bar, e);

        public void SaveLayout(string fileName)
        {
            var layout = new XElement("layout",
                Sites.Select(site => new XElement("docksite", new XAttribute("name", site.Name ?? ""), new XAttribute("size", site.Extent),
                    site.Bars.Select(bar => new XElement("bar", new XAttribute("name", bar.Name ?? ""), new XAttribute("visible", bar.Shown),
                        new XAttribute("selected", bar.SelectedDockContainerItem?.Name ?? ""),
                        bar.Items.OfType<DockContainerItem>().Select(item => new XElement("item", new XAttribute("name", item.Name ?? ""), new XAttribute("visible", item.Visible))))))));
            layout.Save(fileName);
        }

        public void LoadLayout(string fileName)
        {
            XElement layout = XElement.Load(fileName);
            foreach (XElement siteElement in layout.Elements("docksite"))
            {
                DockSite site = Sites.FirstOrDefault(s => s.Name == (string)siteElement.Attribute("name"));
                if (site == null) continue;
                if ((int?)siteElement.Attribute("size") is int size && size > 0) site.Extent = size;
                foreach (XElement barElement in siteElement.Elements("bar"))
                {
                    Bar bar = Sites.SelectMany(s => s.Bars).FirstOrDefault(b => b.Name == (string)barElement.Attribute("name"));
                    if (bar == null) continue;
                    foreach (XElement itemElement in barElement.Elements("item"))
                    {
                        DockContainerItem item = bar.Items.OfType<DockContainerItem>().FirstOrDefault(i => i.Name == (string)itemElement.Attribute("name"));
                        if (item != null && (bool?)itemElement.Attribute("visible") is bool visible) item.Visible = visible;
                    }
                    if ((bool?)barElement.Attribute("visible") is bool barVisible) bar.Visible = barVisible;
                    DockContainerItem selected = bar.Items.OfType<DockContainerItem>().FirstOrDefault(i => i.Name == (string)barElement.Attribute("selected"));
                    if (selected != null && selected.Visible) bar.SelectedDockContainerItem = selected;
                }
            }
        }
    }

    /// <summary>Holds context menus; SetContextMenuEx makes a right-click on a control pop up an item's sub-items.</summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        private readonly Dictionary<Control, BaseItem> menus = new Dictionary<Control, BaseItem>();

        public ContextMenuBar()
        {
            Items = new SubItemsCollection(null);
            Visible = false;
        }

        public SubItemsCollection Items { get; }
        public eDockSide DockSide { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Sets the item whose sub-items pop up on a right-click on the control; null removes it.</summary>
        public void SetContextMenuEx(Control control, BaseItem menu)
        {
            if (!menus.ContainsKey(control)) control.MouseUp += Control_MouseUp;
            menus[control] = menu;
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            if (e.Button == MouseButtons.Right && menus.TryGetValue(control, out BaseItem menu) && menu != null)
                menu.ShowSubItems(control, e.Location);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
