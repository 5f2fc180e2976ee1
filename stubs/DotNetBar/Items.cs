// Stand-in for DevComponents DotNetBar: bar items (buttons, labels, check boxes, switches, colour
// pickers, hosted controls, item containers). An item is a component; the bar, ribbon bar or
// container that holds it shows it as a real Windows Forms control (its view), and a menu that
// holds it shows it as a ToolStrip item. Written from the callers in this repo.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Items of a bar, container or item; tells its owner when it changes.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action changed;
        public SubItemsCollection(Action changed) { this.changed = changed; }
        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) Items.Add(item); changed?.Invoke(); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); changed?.Invoke(); }

        /// <summary>Lays out the views of the items in a panel.</summary>
        internal Control Show(Control panel)
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (BaseItem item in this) panel.Controls.Add(item.View);
            panel.ResumeLayout();
            return panel;
        }

        /// <summary>Builds a pop-up menu of the items.</summary>
        internal ContextMenuStrip CreateMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (BaseItem item in this) item.AddMenuItems(menu.Items);
            return menu;
        }
    }

    /// <summary>Base of all items.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private string text, tooltip;
        private bool enabled = true, visible = true;
        private Control view;

        public BaseItem() { SubItems = new SubItemsCollection(OnSubItemsChanged); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool CanCustomize { get; set; }
        public bool BeginGroup { get; set; }
        public bool AutoCollapseOnClick { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public SubItemsCollection SubItems { get; }
        public string Text { get => text; set { text = value; Refresh(); } }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public bool Visible { get => visible; set { bool changed = visible != value; visible = value; Refresh(); if (changed) OnVisibleChanged(); } }
        public string Tooltip { get => tooltip; set { tooltip = value; Refresh(); } }

        public event EventHandler Click;

        /// <summary>The control that shows this item in the bar that holds it; made on first use.</summary>
        internal Control View
        {
            get
            {
                if (view == null) { view = CreateView(); Refresh(); }
                return view;
            }
        }

        /// <summary>The view if it has been made, else null.</summary>
        protected Control CurrentView => view;

        protected virtual Control CreateView() => new Label { AutoSize = true, Margin = new System.Windows.Forms.Padding(2) };

        /// <summary>Shows the current state of the item on its view.</summary>
        public virtual void Refresh()
        {
            if (view == null) return;
            view.Text = Text;
            view.Enabled = Enabled;
            view.Visible = Visible;
            Tips.Set(view, Tooltip);
        }

        protected virtual void OnSubItemsChanged() { }
        protected virtual void OnVisibleChanged() { }

        /// <summary>Raises Click, as a user's click on the item does.</summary>
        protected internal virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>Adds the menu entries that show this item in a pop-up menu.</summary>
        internal virtual void AddMenuItems(ToolStripItemCollection menu)
        {
            if (!Visible) return;
            if (BeginGroup && menu.Count > 0) menu.Add(new ToolStripSeparator());
            var entry = new ToolStripMenuItem(Text, (this as ButtonItem)?.Image) { Enabled = Enabled, ToolTipText = Tooltip };
            foreach (BaseItem item in SubItems) item.AddMenuItems(entry.DropDownItems);
            if (entry.DropDownItems.Count == 0) entry.Click += (s, e) => OnClick();
            menu.Add(entry);
        }

        /// <summary>Shows the sub-items as a pop-up menu below the view; false when there are none to show.</summary>
        internal bool ShowSubItems(Control at, Point location)
        {
            ContextMenuStrip menu = SubItems.CreateMenu();
            if (menu.Items.Count == 0) return false;
            menu.Show(at, location);
            return true;
        }
    }

    /// <summary>Button; with sub-items it opens them as a menu.</summary>
    public class ButtonItem : BaseItem
    {
        private Image image;
        private eImagePosition imagePosition;
        public string AlternateShortCutText { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public Size FixedSize { get; set; }
        public Size ImageFixedSize { get; set; }
        public bool SplitButton { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public Image Image { get => image; set { image = value; Refresh(); } }
        public eImagePosition ImagePosition { get => imagePosition; set { imagePosition = value; Refresh(); } }

        protected override Control CreateView()
        {
            var button = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new System.Windows.Forms.Padding(2) };
            button.FlatAppearance.BorderSize = 0;
            // This stub ignores AutoExpandOnClick and SplitButton. A click opens the sub-items as
            // a menu whenever any are visible, and it raises Click only when none are shown. In
            // DotNetBar, those two properties decide whether a click expands the item.
            button.Click += (s, e) => { if (!ShowSubItems(button, new Point(0, button.Height))) OnClick(); };
            return button;
        }

        public override void Refresh()
        {
            base.Refresh();
            if (CurrentView is Button button)
            {
                button.Image = Image;
                button.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                // The designers fix the width of the big ribbon buttons and give a height of 0 or 1:
                // a fixed size never makes the button smaller than its image and text.
                if (!FixedSize.IsEmpty)
                {
                    button.AutoSize = false;
                    int height = TextRenderer.MeasureText(button.Text, button.Font, new Size(FixedSize.Width, 0), TextFormatFlags.WordBreak).Height + (Image?.Height ?? 0) + 8;
                    button.Size = new Size(FixedSize.Width, Math.Max(FixedSize.Height, height));
                }
            }
        }
    }

    /// <summary>The ribbon's application button; opens its sub-items as a menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public string KeyTips { get; set; }
        public bool ShowSubItems { get; set; }
    }

    /// <summary>Label; with a border and no text it shows as a separator line.</summary>
    public class LabelItem : BaseItem
    {
        private Color backColor, foreColor, singleLineColor;
        private Font font;
        private int width, height;
        private StringAlignment textAlignment;

        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public Color BackColor { get => backColor; set { backColor = value; Refresh(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Refresh(); } }
        public Color SingleLineColor { get => singleLineColor; set { singleLineColor = value; Refresh(); } }
        public Font Font { get => font; set { font = value; Refresh(); } }
        public int Width { get => width; set { width = value; Refresh(); } }
        public int Height { get => height; set { height = value; Refresh(); } }
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Refresh(); } }

        public override void Refresh()
        {
            base.Refresh();
            if (!(CurrentView is Label label)) return;
            // This stub does not read BorderSide. Any border type other than None on an empty
            // label turns the whole label into a filled bar of SingleLineColor, 2 wide and 60 high
            // unless Width or Height is set. DotNetBar instead draws the border only on the chosen
            // sides.
            bool line = string.IsNullOrEmpty(Text) && BorderType != eBorderType.None;
            label.BackColor = line ? (SingleLineColor.IsEmpty ? SystemColors.ControlDark : SingleLineColor) : BackColor.IsEmpty ? Color.Transparent : BackColor;
            label.ForeColor = ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor;
            if (Font != null) label.Font = Font;
            label.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            label.Padding = new System.Windows.Forms.Padding(PaddingLeft, PaddingTop, 0, PaddingBottom);
            label.AutoSize = Width == 0 && Height == 0 && !line;
            if (!label.AutoSize)
                label.Size = new Size(Width > 0 ? Width : line ? 2 : label.PreferredWidth, Height > 0 ? Height : line ? 60 : label.PreferredHeight);
        }

        internal override void AddMenuItems(ToolStripItemCollection menu)
        {
            if (Visible) menu.Add(new ToolStripLabel(Text) { ForeColor = ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor });
        }
    }

    public class CheckBoxChangeEventArgs : EventArgs
    {
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    /// <summary>Check box item; raises CheckedChanged when Checked changes.</summary>
    public class CheckBoxItem : BaseItem
    {
        private bool isChecked;

        public event CheckBoxChangeEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
            }
        }

        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }

        protected override Control CreateView()
        {
            var box = new CheckBox { AutoSize = true, Margin = new System.Windows.Forms.Padding(2) };
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            box.Click += (s, e) => OnClick();
            return box;
        }

        public override void Refresh()
        {
            base.Refresh();
            if (CurrentView is CheckBox box) box.Checked = Checked;
        }

        internal override void AddMenuItems(ToolStripItemCollection menu)
        {
            if (!Visible) return;
            var entry = new ToolStripMenuItem(Text) { Checked = Checked, Enabled = Enabled };
            entry.Click += (s, e) => { Checked = !Checked; OnClick(); };
            menu.Add(entry);
        }
    }

    /// <summary>On/off switch; raises ValueChanged when Value changes.</summary>
    public class SwitchButtonItem : BaseItem
    {
        private bool value;

        public event EventHandler ValueChanged;

        public Padding Margin { get; } = new Padding();

        public bool Value
        {
            get => value;
            set
            {
                if (this.value == value) return;
                this.value = value;
                Refresh();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Control CreateView()
        {
            var box = new CheckBox { Appearance = Appearance.Button, Size = new Size(56, 22), TextAlign = ContentAlignment.MiddleCenter };
            box.CheckedChanged += (s, e) => Value = box.Checked;
            return box;
        }

        public override void Refresh()
        {
            base.Refresh();
            if (CurrentView is CheckBox box)
            {
                box.Checked = Value;
                box.Text = Value ? "ON" : "OFF";
                box.BackColor = Value ? Color.FromArgb(120, 200, 120) : SystemColors.Control;
                box.Margin = new System.Windows.Forms.Padding(Margin.Left, 2, Margin.Right, 2);
            }
        }
    }

    /// <summary>Button that lets the user pick a colour; raises SelectedColorChanged.</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private Color selectedColor;

        public event EventHandler SelectedColorChanged;

        public Color SelectedColor
        {
            get => selectedColor;
            set
            {
                if (selectedColor == value) return;
                selectedColor = value;
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Control CreateView()
        {
            var button = new Button { Size = new Size(24, 22), Text = "▼", Margin = new System.Windows.Forms.Padding(2) };
            button.Click += (s, e) => OnClick();
            return button;
        }

        public override void Refresh()
        {
            if (CurrentView != null) { CurrentView.Enabled = Enabled; CurrentView.Visible = Visible; }
        }

        /// <summary>
        /// This stub opens the standard Windows colour dialog on every click, where DotNetBar shows
        /// a drop-down colour palette. SelectedColorChanged is raised only when the user presses OK
        /// and picks a different colour, and Click is raised afterwards in either case.
        /// </summary>
        protected internal override void OnClick()
        {
            using (var dialog = new ColorDialog { Color = SelectedColor, FullOpen = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK) SelectedColor = dialog.Color;
            }
            base.OnClick();
        }
    }

    /// <summary>Item that shows a Windows Forms control.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public Control Control { get => control; set { control = value; if (CurrentView != null) Host((Panel)CurrentView); } }

        protected override Control CreateView() => Host(new Panel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new System.Windows.Forms.Padding(1) });

        private Panel Host(Panel holder)
        {
            holder.Controls.Clear();
            if (control != null) { holder.Controls.Add(control); control.Location = Point.Empty; }
            return holder;
        }

        public override void Refresh()
        {
            if (CurrentView != null) { CurrentView.Enabled = Enabled; CurrentView.Visible = Visible; }
        }

        internal override void AddMenuItems(ToolStripItemCollection menu)
        {
            if (Visible && Control != null) menu.Add(new ToolStripControlHost(Control));
        }
    }

    /// <summary>Lays out its sub-items in a row or a column.</summary>
    public class ItemContainer : BaseItem
    {
        private eOrientation layoutOrientation;
        private Size minimumSize;
        private eHorizontalItemsAlignment horizontalItemAlignment;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// This stub keeps ItemSpacing but never reads it, so items are spaced only by their own
        /// margins rather than by this value as in DotNetBar.
        /// </summary>
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get => layoutOrientation; set { layoutOrientation = value; Refresh(); } }
        public Size MinimumSize { get => minimumSize; set { minimumSize = value; Refresh(); } }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get => horizontalItemAlignment; set { horizontalItemAlignment = value; Refresh(); } }

        protected override Control CreateView() => SubItems.Show(new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new System.Windows.Forms.Padding(0) });

        protected override void OnSubItemsChanged() { if (CurrentView != null) SubItems.Show(CurrentView); }

        public override void Refresh()
        {
            if (!(CurrentView is FlowLayoutPanel panel)) return;
            panel.Enabled = Enabled;
            panel.Visible = Visible;
            panel.FlowDirection = LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            panel.MinimumSize = MinimumSize;
            panel.Anchor = HorizontalItemAlignment == eHorizontalItemsAlignment.Center ? AnchorStyles.Top : AnchorStyles.Top | AnchorStyles.Left;
        }

        internal override void AddMenuItems(ToolStripItemCollection menu)
        {
            if (Visible) foreach (BaseItem item in SubItems) item.AddMenuItems(menu);
        }
    }
}
