/*
 * Declares a Windows Forms user control for default application preferences, built on
 * DevComponents DotNetBar controls. It holds an ExplorerBar with three groups: common settings,
 * colour settings and monochrome settings. The common settings show Windows font details, a font
 * change button, edit mode check boxes and a device check box. The colour and monochrome sections
 * each have their own ExplorerBar with one group item per screen part type. Many controls are
 * public fields, so code that owns this control can read and fill them directly.
 */
namespace WindOINV3.DialogManager
{
    #region Using Directives

    using System.Windows.Forms;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    #endregion Using Directives

    public partial class CommonDefaultPreferencesForApplicationMenu : UserControl
    {

		/// <summary>
		/// The top-level bar for the whole control. It is public, unlike the group and container
		/// items declared after it.
		/// </summary>
		public DevComponents.DotNetBar.ExplorerBar explorerBarDefault;

		private DevComponents.DotNetBar.ExplorerBarGroupItem expGrpDataCommon;

		/// <summary>
		/// ControlContainerItem is the DotNetBar item type that places an ordinary Windows Forms
		/// control, such as a Panel, inside an item-based bar like an ExplorerBar.
		/// </summary>
		private DevComponents.DotNetBar.ControlContainerItem controlContainerCommonPnl;

		private DevComponents.DotNetBar.ExplorerBarGroupItem expGrpDataColor;

		private DevComponents.DotNetBar.ControlContainerItem controlContainerColorPnl;

		private DevComponents.DotNetBar.ExplorerBarGroupItem expGrpDataMono;

		private DevComponents.DotNetBar.ControlContainerItem controlContainerMonoPnl;

		private System.Windows.Forms.Panel commonPanel;
		private DevComponents.DotNetBar.LabelX lblWindowsFont;
		private DevComponents.DotNetBar.LabelX lblWindowsFontFont;
		private DevComponents.DotNetBar.LabelX lblWindowsFontSize;
		private DevComponents.DotNetBar.LabelX lblWindowsFontStyle;
		private DevComponents.DotNetBar.LabelX lblWindowsFontCharacterSet;
		/// <summary>
		/// The four value labels are public, unlike their caption labels above, so code outside the
		/// class can write the font's name, size, style and character set into them.
		/// </summary>
		public DevComponents.DotNetBar.LabelX lblWindowsFontFontValue;
		public DevComponents.DotNetBar.LabelX lblWindowsFontSizeValue;
		public DevComponents.DotNetBar.LabelX lblWindowsFontStyleValue;
		public DevComponents.DotNetBar.LabelX lblWindowsFontCharacterSetValue;
		/// <summary>
		/// Public, so Click handlers for changing the font can be attached from outside the class.
		/// </summary>
		public DevComponents.DotNetBar.ButtonX btnWindowsFontChange;
		public DevComponents.DotNetBar.LabelX lblEditMode;
		/// <summary>
		/// The two edit mode choices are CheckBoxX controls and are public, so the selected mode
		/// can be read and set from outside.
		/// </summary>
		public DevComponents.DotNetBar.Controls.CheckBoxX rbAdvance;
		public DevComponents.DotNetBar.Controls.CheckBoxX rbBasic;
		public System.Windows.Forms.Panel colorPanel;
		private DevComponents.DotNetBar.LabelX lblBackgroundColor;
		private DevComponents.DotNetBar.LabelX lblColorsBaseScreen;
		private DevComponents.DotNetBar.LabelX lblColorsPopupScreen;
		public System.Windows.Forms.Panel monoPanel;
		private DevComponents.DotNetBar.LabelX lblBackgroundMono;
		private DevComponents.DotNetBar.LabelX lblMonoBaseScreen;
		private DevComponents.DotNetBar.LabelX lblMonoPopupScreen;
		/// <summary>
		/// The colour section's own bar is private. Its monochrome counterpart, explorerBarMono, is
		/// public.
		/// </summary>
		private DevComponents.DotNetBar.ExplorerBar explorerBarColor;
		/// <summary>
		/// One public group item per part type for colour defaults, 26 in all, from bit button
		/// through meter.
		/// </summary>
		public DevComponents.DotNetBar.ExplorerBarGroupItem bitbuttonColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem wordbuttonColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem screenbuttonColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem printButtonColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem keyButtonColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem multiButtonColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem keyPadColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem selectorSwitchColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem potentiometerColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem pilotLampColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem multiStateLampColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem numericalInputColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem characterInputColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem pictureDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem videoDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem messageDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem messageSwitchingDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem alarmListDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem alarmLogDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem dataLogDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem numericalDisplayColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem calendarColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem barChartColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem lineChartColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem pieChartColorGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem meterColorGrp;
		public DevComponents.DotNetBar.ExplorerBar explorerBarMono;
		/// <summary>
		/// The same part types as the colour list, in the same order, except that there is no video
		/// display group. That makes 25 in all.
		/// </summary>
		public DevComponents.DotNetBar.ExplorerBarGroupItem bitbuttonMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem wordbuttonMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem screenbuttonMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem printButtonMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem keyButtonMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem multiButtonMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem keyPadMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem selectorSwitchMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem potentiometerMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem pilotLampMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem multiStateLampMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem numericalInputMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem characterInputMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem pictureDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem messageDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem messageSwitchingDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem alarmListDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem alarmLogDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem dataLogDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem numericalDisplayMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem calendarMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem barChartMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem lineChartMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem pieChartMonoGrp;
		public DevComponents.DotNetBar.ExplorerBarGroupItem meterMonoGrp;
		public DevComponents.DotNetBar.Controls.CheckBoxX SetDeviceAutoCheckBox;
		private System.Windows.Forms.Label lineLabelCommonPanel;
		private LabelX lblColorsPasswordInputScreen;
		private LabelX lblMonoPasswordInputScreen;
		private LabelX lblColorObjectProperties;
		private LabelX lblMonoObjectProperties;
		private Label lineLabelColorPanel;
		private Label lineLabelMonoPanel;
		/// <summary>
		/// This is the only field that Dispose releases by name.
		/// </summary>
		private DevComponents.DotNetBar.ItemPanel ScreenAndPartsPanel;

		/// <summary>
		/// The constructor does nothing beyond InitializeComponent. Every field above keeps its
		/// default null value until that call assigns it.
		/// </summary>
		public CommonDefaultPreferencesForApplicationMenu()
        {
            InitializeComponent();
        }


        #region Methods

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The disposing argument is false when Dispose runs from a finalizer. In that case
            // other managed objects may already have been finalized, so they are left alone.
            if (disposing)
            {
                // The null-conditional call skips the panel when the field was never assigned, so
                // disposal does not throw a NullReferenceException.
                this.ScreenAndPartsPanel?.Dispose();
            }

            // The base call runs in both cases, so UserControl still releases its window handle
            // and child controls. Skipping it would leave those resources unreleased.
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
