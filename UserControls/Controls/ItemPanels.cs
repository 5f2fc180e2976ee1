// UserControls: the project's own control library, written
// from its callers. One settings row: a name label, a value control, its unit label and (for
// the up-down rows) a range label. The name and unit labels carry the language tags that the
// screen's language update translates.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace UserControls.Controls
{
    /// <summary>The name and unit labels shared by the item panels.</summary>
    public abstract class ItemPanelBase : UserControl
    {
        private readonly Label itemLabel = new Label { AutoSize = true, Location = new Point(0, 3) };
        private bool unitLabelVisible = true;

        protected ItemPanelBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(itemLabel);
            Controls.Add(UnitLabel);
        }

        public Label ItemLabel => itemLabel;

        public string ItemNameLabel
        {
            get { return itemLabel.Text; }
            set { itemLabel.Text = value; }
        }

        public string ItemLabelTag
        {
            get { return itemLabel.Tag as string; }
            set { itemLabel.Tag = value; }
        }

        public string UnitLabelTag
        {
            get { return UnitLabel.Tag as string; }
            set { UnitLabel.Tag = value; }
        }

        public bool UnitLabelVisible
        {
            get { return unitLabelVisible; }
            set { unitLabelVisible = value; UnitLabel.Visible = value; PerformLayout(); }
        }

        protected Label UnitLabel { get; } = new Label { AutoSize = true };
    }

    /// <summary>A name label and a drop-down list, with the unit label after the list.</summary>
    public class ComboBoxItemPanel : ItemPanelBase
    {
        private readonly ComboBoxEx comboboxItems = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };

        public ComboBoxItemPanel()
        {
            Controls.Add(comboboxItems);
        }

        public ComboBoxEx ComboboxItems => comboboxItems;

        public Point ComboboxLocation
        {
            get { return comboboxItems.Location; }
            set { comboboxItems.Location = value; PerformLayout(); }
        }

        public Size ComboboxSize
        {
            get { return comboboxItems.Size; }
            set { comboboxItems.Size = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            UnitLabel.Location = new Point(comboboxItems.Right + 3, comboboxItems.Top + 3);
        }
    }

    /// <summary>
    /// A name label and an up-down limited to ItemMinimum..ItemMaximum, followed by the unit label
    /// and the range label that shows RangeLabelText.
    /// </summary>
    public class NumericalUpDownItemPanel : ItemPanelBase
    {
        private readonly ZALVAVIANumericUpDown numericalUpDownItem = new ZALVAVIANumericUpDown();

        public NumericalUpDownItemPanel()
        {
            Controls.Add(numericalUpDownItem);
            Controls.Add(RangeLabel);
        }

        public ZALVAVIANumericUpDown NumericalUpDownItem => numericalUpDownItem;

        public decimal ItemMinimum
        {
            get { return numericalUpDownItem.Minimum; }
            set { numericalUpDownItem.Minimum = value; }
        }

        public decimal ItemMaximum
        {
            get { return numericalUpDownItem.Maximum; }
            set { numericalUpDownItem.Maximum = value; }
        }

        public Point NumericUpDownLocation
        {
            get { return numericalUpDownItem.Location; }
            set { numericalUpDownItem.Location = value; PerformLayout(); }
        }

        public Size NumericalUpDownSize
        {
            get { return numericalUpDownItem.Size; }
            set { numericalUpDownItem.Size = value; PerformLayout(); }
        }

        public string RangeLabelText
        {
            get { return RangeLabel.Text; }
            set { RangeLabel.Text = value; }
        }

        protected Label RangeLabel { get; } = new Label { AutoSize = true };

        /// <summary>Set once the designer places the unit or range label itself.</summary>
        protected bool LabelsPlaced { get; set; }

        /// <summary>Unless placed, the unit label follows the up-down and the range label follows the unit label.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (!LabelsPlaced)
            {
                UnitLabel.Location = new Point(numericalUpDownItem.Right + 3, numericalUpDownItem.Top + 3);
                int rangeLeft = UnitLabelVisible ? UnitLabel.Right + 6 : numericalUpDownItem.Right + 6;
                RangeLabel.Location = new Point(rangeLeft, numericalUpDownItem.Top + 3);
            }
        }
    }

    /// <summary>An up-down item panel whose unit and range labels stand where the designer puts them.</summary>
    public class NumericalUpDownRangeItemPanel : NumericalUpDownItemPanel
    {
        public Point RangeLabelLocation
        {
            get { return RangeLabel.Location; }
            set { LabelsPlaced = true; RangeLabel.Location = value; }
        }

        public Point UnitLabelLocation
        {
            get { return UnitLabel.Location; }
            set { LabelsPlaced = true; UnitLabel.Location = value; }
        }

        public string UnitLabelText
        {
            get { return UnitLabel.Text; }
            set { UnitLabel.Text = value; }
        }
    }
}
