// Stand-in for DevComponents DotNetBar: the ribbon (RibbonControl with tabs and panels, RibbonBar
// groups of items) and the ribbon form. Written from the callers in this repo.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Form that carries a ribbon.</summary>
    public class Office2007RibbonForm : Form
    {
    }

    /// <summary>Group of items on a ribbon panel, with its title (Text) below them.</summary>
    public class RibbonBar : Control
    {
        private readonly FlowLayoutPanel itemsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new System.Windows.Forms.Padding(2) };
        private readonly Label title = new Label { Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.FromArgb(225, 232, 242) };

        public RibbonBar()
        {
            Items = new SubItemsCollection(() => Items.Show(itemsPanel));
            Controls.Add(itemsPanel);
            Controls.Add(title);
            BackColor = Color.FromArgb(240, 244, 250);
        }

        public SubItemsCollection Items { get; }
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public bool CanCustomize { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(Width, itemsPanel.GetPreferredSize(Size.Empty).Height + title.Height);
        }

        /// <summary>A bar docked in a row grows to the width its items need, as the ribbon lays it out.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            // This stub never reads AutoOverflowEnabled. A bar only grows to fit its items, and
            // items that do not fit are never folded into an overflow button as DotNetBar does.
            int needed = itemsPanel.GetPreferredSize(Size.Empty).Width;
            if (Dock == DockStyle.Left && Width < needed) Width = needed;
            base.OnLayout(levent);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            title.Text = Text;
            base.OnTextChanged(e);
        }
    }

    /// <summary>Content panel of a ribbon tab.</summary>
    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            (Parent as RibbonControl)?.FitHeight();
        }
    }

    /// <summary>Tab header of the ribbon; checking it shows its Panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private bool isChecked;
        internal RibbonControl Ribbon;

        public RibbonPanel Panel { get; set; }

        public bool Checked
        {
            get => isChecked;
            set
            {
                isChecked = value;
                if (value) Ribbon?.Select(this);
                Refresh();
            }
        }

        protected override Control CreateView()
        {
            var button = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new System.Windows.Forms.Padding(1, 2, 1, 0) };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => { Checked = true; OnClick(); };
            return button;
        }

        public override void Refresh()
        {
            base.Refresh();
            if (CurrentView != null) CurrentView.BackColor = Checked ? Color.FromArgb(240, 244, 250) : SystemColors.Control;
        }
    }

    /// <summary>Contextual group of ribbon tabs; keeps its values.</summary>
    public class RibbonTabItemGroup : System.ComponentModel.Component
    {
        public eRibbonTabGroupColor Color { get; set; }
        public string GroupTitle { get; set; }
        public string Name { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }

    public class RibbonTabItemGroupCollection : List<RibbonTabItemGroup> { }

    /// <summary>Texts of the ribbon's own menus; keeps its values.</summary>
    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>Ribbon: a strip of tab headers and items over the panel of the checked tab.</summary>
    public class RibbonControl : Control
    {
        private const int StripHeight = 28;
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = StripHeight };
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly FlowLayoutPanel farStrip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public RibbonControl()
        {
            Items = new SubItemsCollection(ShowItems);
            QuickToolbarItems = new SubItemsCollection(ShowItems);
            header.Controls.Add(strip);
            header.Controls.Add(farStrip);
            Controls.Add(header);
        }

        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }
        public RibbonTabItemGroupCollection TabGroups { get; } = new RibbonTabItemGroupCollection();
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CanCustomize { get; set; }
        /// <summary>
        /// This stub keeps CaptionVisible, KeyTipsFont, TabGroupHeight and TabGroupsVisible but
        /// never reads them, so it draws no caption, contextual tab groups or key tips.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
        public bool TabGroupsVisible { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            header.SendToBack();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowItems();
        }

        private void ShowItems()
        {
            strip.Controls.Clear();
            farStrip.Controls.Clear();
            // This stub puts quick-toolbar items in the same strip as the tabs, ahead of them,
            // where DotNetBar shows them in a separate quick access toolbar.
            foreach (BaseItem item in QuickToolbarItems.Concat(Items))
            {
                if (item is RibbonTabItem tab) tab.Ribbon = this;
                (item.ItemAlignment == eItemAlignment.Far ? farStrip : strip).Controls.Add(item.View);
            }
            RibbonTabItem selected = Items.OfType<RibbonTabItem>().FirstOrDefault(t => t.Checked) ?? Items.OfType<RibbonTabItem>().FirstOrDefault();
            if (selected != null) Select(selected);
        }

        /// <summary>Checks one tab, unchecks the others and shows the checked tab's panel only.</summary>
        internal void Select(RibbonTabItem selected)
        {
            foreach (RibbonTabItem tab in Items.OfType<RibbonTabItem>())
            {
                if (tab != selected && tab.Checked) tab.Checked = false;
                if (tab.Panel != null) tab.Panel.Visible = tab == selected;
            }
            selected.Panel?.BringToFront();
            FitHeight();
        }

        /// <summary>Makes the ribbon as high as the strip plus the tallest content of its panels.</summary>
        internal void FitHeight()
        {
            int height = GetPreferredSize(Size.Empty).Height;
            if (Height != height) Height = height;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // From what the bars need, not their docked height: AutoSize lays the ribbon out again and again.
            int content = Controls.OfType<RibbonPanel>().SelectMany(p => p.Controls.Cast<Control>().Select(c => c.GetPreferredSize(Size.Empty).Height + p.Padding.Vertical)).DefaultIfEmpty(0).Max();
            return new Size(Width, StripHeight + Math.Max(content, 60));
        }
    }
}
