/*
 * Builds a single DotNetBar ribbon bar of display toggles and colour choices for sensor data, and
 * exposes its items to the hosting form. InitializeComponent creates nine check boxes and nine
 * colour rows, each row a swatch label beside a colour picker. These are laid out as three groups
 * divided by thin groove labels. Within each group, a vertical column of three check boxes sits
 * next to a vertical column of three colour rows, so a check box is matched to its row only by
 * position. The public properties hand out and replace these item references, and the class
 * attaches no event handlers to any of them.
 */
namespace RadarSensorMain.Controls.Ribbon
{
    using DevComponents.DotNetBar;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The constructor always runs InitializeComponent, so every exposed item is non-null until a
    /// setter assigns something else. The control auto-sizes around the 528 by 101 ribbon bar
    /// docked to its left edge.
    /// </summary>
    public class RibbonSensorDataDisplaySettings : UserControl
    {
        //ディスプレイ表示、色関連コントロール
        private ColorPickerDropDown cPickerSetValue1;
        private ColorPickerDropDown cPickerSetValue2;
        private ColorPickerDropDown cPickerReflectorDistance;
        private ColorPickerDropDown cPickerReflectorAmplitude;
        private ColorPickerDropDown cPickerShieldAmplitude;
        private CheckBoxItem ckReflectorDistance;
        private CheckBoxItem ckReflectorAmplitude;
        private CheckBoxItem ckShieldAmplitude;
        private IContainer components;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer11;
        private ItemContainer itemContainer14;
        private ItemContainer itemContainer15;
        private ItemContainer itemContainer16;
        private ItemContainer itemContainer17;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ItemContainer itemContainer4;
        private ItemContainer itemContainer5;
        private ItemContainer itemContainer8;
        private ItemContainer itemContainer9;
        private LabelItem labelItem3;
        private LabelItem lblAmplitudeFilter;
        private LabelItem lblPeakSearchRange;
        private LabelItem lblReflectorAmplitude;
        private LabelItem lblReflectorDistance;
        private LabelItem lblSetValue1;
        private LabelItem lblSetValue2;
        private LabelItem lblShieldAmplitude;
        private LabelItem lblSignalStrength;
        private LabelItem lblSingalColor;
        /// <summary>
        /// This is the only control added to this UserControl; every other field is an item nested
        /// inside it, not a child control.
        /// </summary>
        private RibbonBar ribbonBarShowHide;
        private LabelItem lblSpliter1;

        /// <summary>
        /// Rows for set values 1 and 2, each a swatch plus a picker, stacked at the top of
        /// itemContainer4 above the peak search range row.
        /// </summary>
        private ItemContainer setPoint1ItemContainer;
        private ItemContainer setPoint2ItemContainer;

        private ItemContainer signalItemContainer;
        /// <summary>
        /// ckSignal, ckSetValue1, ckSetValue2 and chkPeakSearchRange are public fields as well as
        /// properties, so both routes reach the same item object.
        /// </summary>
        public CheckBoxItem ckSignal;
        private ColorPickerDropDown cPickerSingal;
        //Amplitude Filter
        private ColorPickerDropDown cPickerAmplitudeFilter;
        private CheckBoxItem ckAmplitudeFilter;
        //Signal Strength
        private ColorPickerDropDown cPickerSignalStrength;
        private CheckBoxItem ckSignalStrength;
        //Set Value1
        public CheckBoxItem ckSetValue1;
        //Set Value2
        public CheckBoxItem ckSetValue2;
        private ColorPickerDropDown cPickerPeakSearchRange;
        public CheckBoxItem chkPeakSearchRange;

        public RibbonSensorDataDisplaySettings()
        {
            this.InitializeComponent();
        }

        //ディスプレイ表示、色関連プロパティ
        public RibbonBar ShowHideRibbonBar
        {
            // The setter only changes the field; the bar already added to Controls in
            // InitializeComponent stays there and keeps being shown.
            get
            {
                return this.ribbonBarShowHide;
            }
            set
            {
                this.ribbonBarShowHide = value;
            }
        }

        /// <summary>
        /// Like every property below, the getter returns the item built in InitializeComponent and
        /// the setter only rebinds the field. The object already placed in its container's SubItems
        /// is not replaced, so the ribbon keeps showing the original item.
        /// </summary>
        public CheckBoxItem SignalCheckBox
        {
            get
            {
                return this.ckSignal;
            }
            set
            {
                this.ckSignal = value;
            }
        }

        /// <summary>
        /// OUT1 and OUT2 map to the set value 1 and 2 items (texts 設定値1 and 設定値2), and the OUT1 and
        /// OUT2 label and picker properties follow the same mapping.
        /// </summary>
        public CheckBoxItem OUT1CheckBox
        {
            get
            {
                return this.ckSetValue1;
            }
            set
            {
                this.ckSetValue1 = value;
            }
        }

        public CheckBoxItem OUT2CheckBox
        {
            get
            {
                return this.ckSetValue2;
            }
            set
            {
                this.ckSetValue2 = value;
            }
        }

        public CheckBoxItem AmplitudeFilterCheckBox
        {
            get
            {
                return this.ckAmplitudeFilter;
            }
            set
            {
                this.ckAmplitudeFilter = value;
            }
        }

        public CheckBoxItem SignalStrengthCheckBox
        {
            get
            {
                return this.ckSignalStrength;
            }
            set
            {
                this.ckSignalStrength = value;
            }
        }

        /// <summary>
        /// Labels like this one are colour swatches with blank text and a width of 20, showing
        /// their colour only through BackColor; this one starts yellow.
        /// </summary>
        public LabelItem SignalStrengthLabel
        {
            get
            {
                return this.lblSignalStrength;
            }
            set
            {
                this.lblSignalStrength = value;
            }
        }

        public ColorPickerDropDown SignalColorPicker
        {
            get
            {
                return this.cPickerSingal;
            }
            set
            {
                this.cPickerSingal = value;
            }
        }

        public ColorPickerDropDown SignalStrengthColorPicker
        {
            get
            {
                return this.cPickerSignalStrength;
            }
            set
            {
                this.cPickerSignalStrength = value;
            }
        }

        /// <summary>
        /// Wraps lblSingalColor, the swatch for the signal waveform row. Unlike the other swatches,
        /// it also has a fixed height of 20, three spaces of text and a blue starting colour.
        /// </summary>
        public LabelItem SignalColorLabel
        {
            get
            {
                return this.lblSingalColor;
            }
            set
            {
                this.lblSingalColor = value;
            }
        }

        public ColorPickerDropDown AmplitudeFilterColorPicker
        {
            get
            {
                return this.cPickerAmplitudeFilter;
            }
            set
            {
                this.cPickerAmplitudeFilter = value;
            }
        }

        public LabelItem AmplitudeFilterColorLabel
        {
            get
            {
                return this.lblAmplitudeFilter;
            }
            set
            {
                this.lblAmplitudeFilter = value;
            }
        }

        public ColorPickerDropDown OUT1ColorPicker
        {
            get
            {
                return this.cPickerSetValue1;
            }
            set
            {
                this.cPickerSetValue1 = value;
            }
        }

        public LabelItem OUT1ColorLabel
        {
            get
            {
                return this.lblSetValue1;
            }
            set
            {
                this.lblSetValue1 = value;
            }
        }

        public ColorPickerDropDown OUT2ColorPicker
        {
            get
            {
                return this.cPickerSetValue2;
            }
            set
            {
                this.cPickerSetValue2 = value;
            }
        }

        public LabelItem OUT2ColorLabel
        {
            get
            {
                return this.lblSetValue2;
            }
            set
            {
                this.lblSetValue2 = value;
            }
        }

        /// <summary>
        /// The reflector and shield items form the third group: their check boxes stack in
        /// itemContainer15 and their swatch rows in itemContainer3, in the same order.
        /// </summary>
        public CheckBoxItem ReflectorDistanceCheckBox
        {
            get
            {
                return this.ckReflectorDistance;
            }
            set
            {
                this.ckReflectorDistance = value;
            }
        }

        public ColorPickerDropDown ReflectorDistanceColorPicker
        {
            get
            {
                return this.cPickerReflectorDistance;
            }
            set
            {
                this.cPickerReflectorDistance = value;
            }
        }

        public LabelItem ReflectorDistanceLabel
        {
            get
            {
                return this.lblReflectorDistance;
            }
            set
            {
                this.lblReflectorDistance = value;
            }
        }

        public CheckBoxItem ReflectorAmplitudeCheckBox
        {
            get
            {
                return this.ckReflectorAmplitude;
            }
            set
            {
                this.ckReflectorAmplitude = value;
            }
        }

        public ColorPickerDropDown ReflectorAmplitudeColorPicker
        {
            get
            {
                return this.cPickerReflectorAmplitude;
            }
            set
            {
                this.cPickerReflectorAmplitude = value;
            }
        }

        public LabelItem ReflectorAmplitudeLabel
        {
            get
            {
                return this.lblReflectorAmplitude;
            }
            set
            {
                this.lblReflectorAmplitude = value;
            }
        }

        public CheckBoxItem ShieldAmplitudeCheckBox
        {
            get
            {
                return this.ckShieldAmplitude;
            }
            set
            {
                this.ckShieldAmplitude = value;
            }
        }

        public ColorPickerDropDown ShieldAmplitudeColorPicker
        {
            get
            {
                return this.cPickerShieldAmplitude;
            }
            set
            {
                this.cPickerShieldAmplitude = value;
            }
        }

        public LabelItem ShieldAmplitudeLabel
        {
            get
            {
                return this.lblShieldAmplitude;
            }
            set
            {
                this.lblShieldAmplitude = value;
            }
        } 

        /// <summary>
        /// Peak search range is the third row of the second group, below the two set-value rows,
        /// and its swatch starts gray like set value 2.
        /// </summary>
        public ColorPickerDropDown PickerPeakSearchRangeColorPicker
        {
            get
            {
                return this.cPickerPeakSearchRange;
            }
            set
            {
                this.cPickerPeakSearchRange = value;
            }
        }

        public LabelItem PeakSearchRangeLabel
        {
            get
            {
                return this.lblPeakSearchRange;
            }
            set
            {
                this.lblPeakSearchRange = value;
            }
        }

        public CheckBoxItem PeakSearchRangeCheckBox
        {
            get
            {
                return this.chkPeakSearchRange;
            }
            set
            {
                this.chkPeakSearchRange = value;
            }
        }
        #region "[ Code Auto Generation ]"
        /// <summary>
        /// The components container is freed only on an explicit Dispose, when disposing is true;
        /// base.Dispose then releases the ribbon bar and any other child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All items are constructed at the top because containers add their sub-items by reference
        /// before those items are configured; moving a constructor below its AddRange would add a
        /// null reference. Layout stays suspended for the whole build and is resumed with false, so
        /// no immediate layout pass is forced. Every check box starts checked, and every check box,
        /// swatch label and picker sets CanCustomize to false. Each check box carries a TXT= key in
        /// Tag alongside its literal Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblShieldAmplitude = new DevComponents.DotNetBar.LabelItem();
            this.cPickerSetValue1 = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.setPoint2ItemContainer = new DevComponents.DotNetBar.ItemContainer();
            this.lblSetValue2 = new DevComponents.DotNetBar.LabelItem();
            this.cPickerSetValue2 = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.ckReflectorDistance = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckReflectorAmplitude = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckShieldAmplitude = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.lblReflectorDistance = new DevComponents.DotNetBar.LabelItem();
            this.cPickerReflectorDistance = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.itemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.lblReflectorAmplitude = new DevComponents.DotNetBar.LabelItem();
            this.cPickerReflectorAmplitude = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.itemContainer16 = new DevComponents.DotNetBar.ItemContainer();
            this.cPickerShieldAmplitude = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.lblSetValue1 = new DevComponents.DotNetBar.LabelItem();
            this.setPoint1ItemContainer = new DevComponents.DotNetBar.ItemContainer();
            this.ribbonBarShowHide = new DevComponents.DotNetBar.RibbonBar();
            this.signalItemContainer = new DevComponents.DotNetBar.ItemContainer();
            this.ckSignal = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckSignalStrength = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckAmplitudeFilter = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.lblSingalColor = new DevComponents.DotNetBar.LabelItem();
            this.cPickerSingal = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.itemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.lblSignalStrength = new DevComponents.DotNetBar.LabelItem();
            this.cPickerSignalStrength = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.lblAmplitudeFilter = new DevComponents.DotNetBar.LabelItem();
            this.cPickerAmplitudeFilter = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.lblSpliter1 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.ckSetValue1 = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckSetValue2 = new DevComponents.DotNetBar.CheckBoxItem();
            this.chkPeakSearchRange = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.lblPeakSearchRange = new DevComponents.DotNetBar.LabelItem();
            this.cPickerPeakSearchRange = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.SuspendLayout();
            // 
            // lblShieldAmplitude
            // 
            this.lblShieldAmplitude.BackColor = System.Drawing.Color.Yellow;
            this.lblShieldAmplitude.CanCustomize = false;
            this.lblShieldAmplitude.Name = "lblShieldAmplitude";
            this.lblShieldAmplitude.Text = "  ";
            this.lblShieldAmplitude.Width = 20;
            // 
            // cPickerSetValue1
            // 
            this.cPickerSetValue1.CanCustomize = false;
            this.cPickerSetValue1.Name = "cPickerSetValue1";
            this.cPickerSetValue1.SubItemsExpandWidth = 14;
            // 
            // setPoint2ItemContainer
            // 
            // 
            // 
            // 
            this.setPoint2ItemContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.setPoint2ItemContainer.CanCustomize = false;
            this.setPoint2ItemContainer.Name = "setPoint2ItemContainer";
            this.setPoint2ItemContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblSetValue2,
            this.cPickerSetValue2});
            // 
            // lblSetValue2
            // 
            this.lblSetValue2.BackColor = System.Drawing.Color.Gray;
            this.lblSetValue2.CanCustomize = false;
            this.lblSetValue2.Name = "lblSetValue2";
            this.lblSetValue2.Text = "  ";
            this.lblSetValue2.Width = 20;
            // 
            // cPickerSetValue2
            // 
            this.cPickerSetValue2.CanCustomize = false;
            this.cPickerSetValue2.Name = "cPickerSetValue2";
            this.cPickerSetValue2.SubItemsExpandWidth = 14;
            // 
            // labelItem3
            // 
            this.labelItem3.AutoCollapseOnClick = false;
            this.labelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.Groove;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.labelItem3.Width = 2;
            // 
            // itemContainer15
            // 
            // 
            // 
            // 
            this.itemContainer15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.CanCustomize = false;
            this.itemContainer15.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer15.Name = "itemContainer15";
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ckReflectorDistance,
            this.ckReflectorAmplitude,
            this.ckShieldAmplitude});
            // 
            // ckReflectorDistance
            // 
            this.ckReflectorDistance.CanCustomize = false;
            this.ckReflectorDistance.Checked = true;
            this.ckReflectorDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckReflectorDistance.Name = "ckReflectorDistance";
            this.ckReflectorDistance.Tag = "TXT=SENSOR_ERROR_ITEM_REFLECTOR_DISTANCE";
            this.ckReflectorDistance.Text = "Distance to Reference Target";
            // 
            // ckReflectorAmplitude
            // 
            this.ckReflectorAmplitude.CanCustomize = false;
            this.ckReflectorAmplitude.Checked = true;
            this.ckReflectorAmplitude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckReflectorAmplitude.Name = "ckReflectorAmplitude";
            this.ckReflectorAmplitude.Tag = "TXT=SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE";
            this.ckReflectorAmplitude.Text = "反射板電波強度";
            // 
            // ckShieldAmplitude
            // 
            this.ckShieldAmplitude.CanCustomize = false;
            this.ckShieldAmplitude.Checked = true;
            this.ckShieldAmplitude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckShieldAmplitude.Name = "ckShieldAmplitude";
            this.ckShieldAmplitude.Tag = "TXT=SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE";
            this.ckShieldAmplitude.Text = "遮蔽物電波強度";
            // 
            // itemContainer3
            // 
            // 
            // 
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(0, 70);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer9,
            this.itemContainer14,
            this.itemContainer16});
            // 
            // itemContainer9
            // 
            // 
            // 
            // 
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblReflectorDistance,
            this.cPickerReflectorDistance});
            // 
            // lblReflectorDistance
            // 
            this.lblReflectorDistance.BackColor = System.Drawing.Color.Yellow;
            this.lblReflectorDistance.CanCustomize = false;
            this.lblReflectorDistance.Name = "lblReflectorDistance";
            this.lblReflectorDistance.Text = "  ";
            this.lblReflectorDistance.Width = 20;
            // 
            // cPickerReflectorDistance
            // 
            this.cPickerReflectorDistance.CanCustomize = false;
            this.cPickerReflectorDistance.Name = "cPickerReflectorDistance";
            this.cPickerReflectorDistance.SubItemsExpandWidth = 14;
            // 
            // itemContainer14
            // 
            // 
            // 
            // 
            this.itemContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblReflectorAmplitude,
            this.cPickerReflectorAmplitude});
            // 
            // lblReflectorAmplitude
            // 
            this.lblReflectorAmplitude.BackColor = System.Drawing.Color.Yellow;
            this.lblReflectorAmplitude.CanCustomize = false;
            this.lblReflectorAmplitude.Name = "lblReflectorAmplitude";
            this.lblReflectorAmplitude.Text = "  ";
            this.lblReflectorAmplitude.Width = 20;
            // 
            // cPickerReflectorAmplitude
            // 
            this.cPickerReflectorAmplitude.CanCustomize = false;
            this.cPickerReflectorAmplitude.Name = "cPickerReflectorAmplitude";
            this.cPickerReflectorAmplitude.SubItemsExpandWidth = 14;
            // 
            // itemContainer16
            // 
            // 
            // 
            // 
            this.itemContainer16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.Name = "itemContainer16";
            this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblShieldAmplitude,
            this.cPickerShieldAmplitude});
            // 
            // cPickerShieldAmplitude
            // 
            this.cPickerShieldAmplitude.CanCustomize = false;
            this.cPickerShieldAmplitude.Name = "cPickerShieldAmplitude";
            this.cPickerShieldAmplitude.SubItemsExpandWidth = 14;
            // 
            // lblSetValue1
            // 
            this.lblSetValue1.BackColor = System.Drawing.Color.Black;
            this.lblSetValue1.CanCustomize = false;
            this.lblSetValue1.Name = "lblSetValue1";
            this.lblSetValue1.Text = "  ";
            this.lblSetValue1.Width = 20;
            // 
            // setPoint1ItemContainer
            // 
            // 
            // 
            // 
            this.setPoint1ItemContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.setPoint1ItemContainer.Name = "setPoint1ItemContainer";
            this.setPoint1ItemContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblSetValue1,
            this.cPickerSetValue1});
            // 
            // ribbonBarShowHide
            // 
            this.ribbonBarShowHide.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBarShowHide.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBarShowHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarShowHide.CanCustomize = false;
            this.ribbonBarShowHide.ContainerControlProcessDialogKey = true;
            this.ribbonBarShowHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarShowHide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ribbonBarShowHide.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.signalItemContainer,
            this.itemContainer1,
            this.lblSpliter1,
            this.itemContainer8,
            this.itemContainer4,
            this.labelItem3,
            this.itemContainer15,
            this.itemContainer3});
            this.ribbonBarShowHide.LicenseKey = "<DOTNETBAR_LICENSE_KEY>";
            this.ribbonBarShowHide.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarShowHide.Name = "ribbonBarShowHide";
            this.ribbonBarShowHide.Size = new System.Drawing.Size(528, 101);
            this.ribbonBarShowHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarShowHide.TabIndex = 3;
            this.ribbonBarShowHide.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TEXT";
            this.ribbonBarShowHide.Text = "表示・色";
            // 
            // 
            // 
            this.ribbonBarShowHide.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBarShowHide.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // signalItemContainer
            // 
            // 
            // 
            // 
            this.signalItemContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.signalItemContainer.CanCustomize = false;
            this.signalItemContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.signalItemContainer.Name = "signalItemContainer";
            this.signalItemContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ckSignal,
            this.ckSignalStrength,
            this.ckAmplitudeFilter});
            // 
            // ckSignal
            // 
            this.ckSignal.CanCustomize = false;
            this.ckSignal.Checked = true;
            this.ckSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSignal.Name = "ckSignal";
            this.ckSignal.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_SIGNAL_WAVE";
            this.ckSignal.Text = "信号波形";
            // 
            // ckSignalStrength
            // 
            this.ckSignalStrength.CanCustomize = false;
            this.ckSignalStrength.Checked = true;
            this.ckSignalStrength.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSignalStrength.Name = "ckSignalStrength";
            this.ckSignalStrength.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_AMPLITUDE_STRENGTH";
            this.ckSignalStrength.Text = "電波強度";
            // 
            // ckAmplitudeFilter
            // 
            this.ckAmplitudeFilter.CanCustomize = false;
            this.ckAmplitudeFilter.Checked = true;
            this.ckAmplitudeFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckAmplitudeFilter.Name = "ckAmplitudeFilter";
            this.ckAmplitudeFilter.Tag = "TXT=SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER";
            this.ckAmplitudeFilter.Text = "電波強度フィルタ";
            // 
            // itemContainer1
            // 
            // 
            // 
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer17,
            this.itemContainer11});
            // 
            // itemContainer2
            // 
            // 
            // 
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblSingalColor,
            this.cPickerSingal});
            // 
            // lblSingalColor
            // 
            this.lblSingalColor.BackColor = System.Drawing.Color.Blue;
            this.lblSingalColor.CanCustomize = false;
            this.lblSingalColor.Height = 20;
            this.lblSingalColor.Name = "lblSingalColor";
            this.lblSingalColor.Text = "   ";
            this.lblSingalColor.Width = 20;
            // 
            // cPickerSingal
            // 
            this.cPickerSingal.CanCustomize = false;
            this.cPickerSingal.Name = "cPickerSingal";
            this.cPickerSingal.SubItemsExpandWidth = 14;
            // 
            // itemContainer17
            // 
            // 
            // 
            // 
            this.itemContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer17.CanCustomize = false;
            this.itemContainer17.Name = "itemContainer17";
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblSignalStrength,
            this.cPickerSignalStrength});
            // 
            // lblSignalStrength
            // 
            this.lblSignalStrength.BackColor = System.Drawing.Color.Yellow;
            this.lblSignalStrength.CanCustomize = false;
            this.lblSignalStrength.Name = "lblSignalStrength";
            this.lblSignalStrength.Text = "  ";
            this.lblSignalStrength.Width = 20;
            // 
            // cPickerSignalStrength
            // 
            this.cPickerSignalStrength.CanCustomize = false;
            this.cPickerSignalStrength.Name = "cPickerSignalStrength";
            this.cPickerSignalStrength.SubItemsExpandWidth = 14;
            // 
            // itemContainer11
            // 
            // 
            // 
            // 
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblAmplitudeFilter,
            this.cPickerAmplitudeFilter});
            // 
            // lblAmplitudeFilter
            // 
            this.lblAmplitudeFilter.BackColor = System.Drawing.Color.Yellow;
            this.lblAmplitudeFilter.CanCustomize = false;
            this.lblAmplitudeFilter.Name = "lblAmplitudeFilter";
            this.lblAmplitudeFilter.Text = "  ";
            this.lblAmplitudeFilter.Width = 20;
            // 
            // cPickerAmplitudeFilter
            // 
            this.cPickerAmplitudeFilter.CanCustomize = false;
            this.cPickerAmplitudeFilter.Name = "cPickerAmplitudeFilter";
            this.cPickerAmplitudeFilter.SubItemsExpandWidth = 14;
            // 
            // lblSpliter1
            // 
            this.lblSpliter1.AutoCollapseOnClick = false;
            this.lblSpliter1.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblSpliter1.BorderType = DevComponents.DotNetBar.eBorderType.Groove;
            this.lblSpliter1.CanCustomize = false;
            this.lblSpliter1.Name = "lblSpliter1";
            this.lblSpliter1.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.lblSpliter1.Width = 2;
            // 
            // itemContainer8
            // 
            // 
            // 
            // 
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.CanCustomize = false;
            this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ckSetValue1,
            this.ckSetValue2,
            this.chkPeakSearchRange});
            // 
            // ckSetValue1
            // 
            this.ckSetValue1.CanCustomize = false;
            this.ckSetValue1.Checked = true;
            this.ckSetValue1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSetValue1.Name = "ckSetValue1";
            this.ckSetValue1.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_SET_VALUE1";
            this.ckSetValue1.Text = "設定値1";
            // 
            // ckSetValue2
            // 
            this.ckSetValue2.CanCustomize = false;
            this.ckSetValue2.Checked = true;
            this.ckSetValue2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSetValue2.Name = "ckSetValue2";
            this.ckSetValue2.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_SET_VALUE2";
            this.ckSetValue2.Text = "設定値2";
            // 
            // chkPeakSearchRange
            // 
            this.chkPeakSearchRange.CanCustomize = false;
            this.chkPeakSearchRange.Checked = true;
            this.chkPeakSearchRange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeakSearchRange.Name = "chkPeakSearchRange";
            this.chkPeakSearchRange.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_PEAK_SEARCH_RANGE";
            this.chkPeakSearchRange.Text = "ピーク探索範囲";
            // 
            // itemContainer4
            // 
            // 
            // 
            // 
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.MinimumSize = new System.Drawing.Size(0, 70);
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.setPoint1ItemContainer,
            this.setPoint2ItemContainer,
            this.itemContainer5});
            // 
            // itemContainer5
            // 
            // 
            // 
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblPeakSearchRange,
            this.cPickerPeakSearchRange});
            // 
            // lblPeakSearchRange
            // 
            this.lblPeakSearchRange.BackColor = System.Drawing.Color.Gray;
            this.lblPeakSearchRange.CanCustomize = false;
            this.lblPeakSearchRange.Name = "lblPeakSearchRange";
            this.lblPeakSearchRange.Text = "  ";
            this.lblPeakSearchRange.Width = 20;
            // 
            // cPickerPeakSearchRange
            // 
            this.cPickerPeakSearchRange.CanCustomize = false;
            this.cPickerPeakSearchRange.Name = "cPickerPeakSearchRange";
            this.cPickerPeakSearchRange.SubItemsExpandWidth = 14;
            // 
            // RibbonSensorDataDisplaySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ribbonBarShowHide);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorDataDisplaySettings";
            this.Size = new System.Drawing.Size(528, 101);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
