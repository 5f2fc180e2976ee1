// Stand-in for DevComponents DotNetBar: ExplorerBar, a scrolling column of groups
// (ExplorerBarGroupItem) that the user expands and collapses by clicking their titles.
// Written from the callers in this repo.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExplorerBar : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel list = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Location = Point.Empty };

        public ExplorerBar()
        {
            AutoScroll = true;
            Groups = new SubItemsCollection(() => { Groups.Show(list); FitGroups(); });
            Controls.Add(list);
        }

        public SubItemsCollection Groups { get; }
        /// <summary>
        /// This stub keeps BackStyle, the image lists and StockStyle but never reads them, while
        /// DotNetBar paints the bar's background from BackStyle.
        /// </summary>
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }

        public void RecalcLayout()
        {
            FitGroups();
            PerformLayout();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            FitGroups();
        }

        /// <summary>Makes the groups as wide as the bar.</summary>
        private void FitGroups()
        {
            int width = Math.Max(ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8, 0);
            foreach (Control group in list.Controls)
                foreach (Control part in group.Controls) part.MinimumSize = new Size(width, part.MinimumSize.Height);
        }

        public void BeginInit() { }
        public void EndInit() => RecalcLayout();
    }

    /// <summary>Group of an ExplorerBar: a title that expands or collapses the sub-items below it.</summary>
    public class ExplorerBarGroupItem : BaseItem
    {
        private bool expanded;
        private Label title;
        private FlowLayoutPanel content;

        /// <summary>
        /// This stub keeps these styles, the expand colours and StockStyle, but CreateView and
        /// Refresh never read them. The title always gets the fixed colours and bold font set in
        /// CreateView, while DotNetBar draws the group and its expand button from these values.
        /// </summary>
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public Cursor Cursor { get; set; }
        public Color ExpandBorderColor { get; set; }
        public Color ExpandForeColor { get; set; }
        public Color ExpandHotBorderColor { get; set; }
        public Color ExpandHotForeColor { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
        public bool Expanded { get => expanded; set { expanded = value; Refresh(); } }

        protected override Control CreateView()
        {
            var group = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Margin = new System.Windows.Forms.Padding(4, 4, 4, 2), BackColor = Color.White };
            title = new Label { AutoSize = false, Height = 24, Anchor = AnchorStyles.Left | AnchorStyles.Right, TextAlign = ContentAlignment.MiddleLeft, Margin = new System.Windows.Forms.Padding(0), Cursor = Cursors.Hand, BackColor = Color.FromArgb(214, 223, 247), ForeColor = Color.FromArgb(33, 93, 198), Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            title.Click += (s, e) => Expanded = !Expanded;
            content = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Margin = new System.Windows.Forms.Padding(0) };
            group.Controls.Add(title);
            group.Controls.Add(SubItems.Show(content));
            return group;
        }

        protected override void OnSubItemsChanged() { if (content != null) SubItems.Show(content); }

        public override void Refresh()
        {
            if (CurrentView == null) return;
            CurrentView.Visible = Visible;
            CurrentView.Enabled = Enabled;
            title.Text = (Expanded ? "▼ " : "► ") + Text;
            content.Visible = Expanded;
        }

        public void RecalcSize() => CurrentView?.PerformLayout();
    }
}
