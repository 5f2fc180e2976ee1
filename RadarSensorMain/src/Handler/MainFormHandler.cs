/*
 * Keeps one shared handler that links the main window to the preference INI file and to the
 * settings, chart and ribbon handlers. The constructor lists the preference keys for views,
 * colours and windows, fills the distance-unit combo box and localizes the about form.
 * BindingEvents then wires the form's events and the global disconnect and reconnect delegates, so
 * `mainForm` must be set before it runs. The Init*Section methods copy stored preference strings
 * into both settings objects and the ribbon controls. UpdateINISettings sends each changed key
 * back to the INI section that owns it. IsModified combines the child handlers' change flags with
 * a few action and Bluetooth fields compared directly between the original and modified settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Threading;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.BT;
using RadarSensorMain.WinForm;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        /// <summary>
        /// Backing field for Instance. It stays null until Instance is first read, and the same
        /// object is returned on every later read.
        /// </summary>
        private static MainFormHandler mainFormHandler;

        public static MainFormHandler Instance
        {
            get
            {
                // Lazy creation: the first read runs the constructor, and later reads skip this
                // branch.
                if (mainFormHandler is null)
                {
                    mainFormHandler = new MainFormHandler();
                }

                return mainFormHandler;
            }
        }

        private Task reconnectTask;
        /// <summary>
        /// Reconnect timer, exposed through ReconnectTimer. DisableReconnection expects
        /// ReconnectTimer_Tick to be its Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer reconnectTimer;

        /// <summary>
        /// Baseline settings. IsRibbonItemValueModified and the child handlers compare the modified
        /// copy against this object to decide whether anything changed.
        /// </summary>
        public RadarSensorEntity.Entities.Settings.SensorSettings OriginalSensorSettings
        {
            get => originalSensorSettings;
            set => originalSensorSettings = value;
        }

        /// <summary>
        /// Working copy of the settings that the UI edits. It is given to the same child handlers
        /// as the baseline in InitControlHandler.
        /// </summary>
        public RadarSensorEntity.Entities.Settings.SensorSettings ModifiedSensorSettings
        {
            get => modifiedSensorSettings;
            set => modifiedSensorSettings = value;
        }

        /// <summary>
        /// Read-only access to the preference INI. The Update*Section methods below write into its
        /// sections in place.
        /// </summary>
        public IniFile PrerfrenceFile => preferenceFile;

        /// <summary>
        /// Value of SYSTEM_LANGUAGE in the LANGUAGE section, the same key that
        /// UpdateLanguageSection can overwrite.
        /// </summary>
        public string Language => preferenceFile.Sections["LANGUAGE"].KeyValueItem["SYSTEM_LANGUAGE"];

        /// <summary>
        /// Maps the stored SECURITY/AUTO_LOCK_TIMER string to the enum by exact text match. For
        /// example, "10" gives Seconds10, while "0", an empty string or any unlisted text such as
        /// "15" gives None.
        /// </summary>
        public AutoLock AutoLockTimer
        {
            get
            {
                AutoLock result = AutoLock.None;

                switch (PrerfrenceFile.Sections["SECURITY"].KeyValueItem["AUTO_LOCK_TIMER"])
                {
                    case "30":

                        result = AutoLock.Seconds30;
                        break;

                    case "10":

                        result = AutoLock.Seconds10;
                        break;

                    case "5":

                        result = AutoLock.Seconds5;
                        break;

                    case "0":

                        result = AutoLock.None;
                        break;

                    // Any value not matched above, including leading or trailing spaces around a
                    // listed number, ends up as None.
                    default:

                        result = AutoLock.None;
                        break;
                }

                return result;
            }
        }

        /// <summary>
        /// Helper.IsChecked turns the stored BLUE_TOOTH flag string into a bool.
        /// </summary>
        public bool IsShowEnableConnectMessage => Helper.IsChecked(PrerfrenceFile.Sections["BLUE_TOOTH"].KeyValueItem["SHOW_SET_CONNECT_ENABLE"]);

        /// <summary>
        /// Same flag conversion as above, applied to the SECURITY section's open-file password
        /// switch.
        /// </summary>
        public bool IsUseOpenFilePassword => Helper.IsChecked(preferenceFile.Sections["SECURITY"].KeyValueItem["USE_PASSWORD_TO_OPEN_FILE"]);

        /// <summary>
        /// Raw password string stored in the SECURITY section. It is returned exactly as stored.
        /// </summary>
        public string OpenFilePassword => preferenceFile.Sections["SECURITY"].KeyValueItem["OPEN_FILE_PASSWORD"];

        /// <summary>
        /// Starts as an empty string until a caller assigns a path.
        /// </summary>
        public string SensorSettingsFilePath
        {
            get => sensorSettingsFilePath;
            set => sensorSettingsFilePath = value;
        }

        /// <summary>
        /// Separate BLE settings object, created with the handler and replaceable through this
        /// setter.
        /// </summary>
        public BLESettings FirmUIpdateBleSettings
        { 
            get=> firmUIUpdateBleSettings; 
            set=> firmUIUpdateBleSettings = value;
        }

        /// <summary>
        /// Starts as an empty string until a caller assigns a version.
        /// </summary>
        public string CSV_VersionNo
        {
            get => csv_VersionNo;
            set => csv_VersionNo = value; 
        }
        /// <summary>
        /// Setter lets another part of the program install or clear the reconnect timer.
        /// DisableReconnection nulls it through this property.
        /// </summary>
        public System.Windows.Forms.Timer ReconnectTimer
        {
            get => reconnectTimer;
            set => reconnectTimer = value;
        }

        /// <summary>
        /// Stops the reconnect timer and drops it. Because of the null check, a second call, or a
        /// call before any timer exists, does nothing.
        /// </summary>
        public void DisableReconnection()
        {
            if (ReconnectTimer != null)
            {
                ReconnectTimer.Stop();
                ReconnectTimer.Enabled = false;
                // Detaching the handler means that if this timer object is restarted elsewhere, it
                // no longer runs ReconnectTimer_Tick.
                ReconnectTimer.Tick -= ReconnectTimer_Tick;
                // Clearing the reference makes later calls to this method no-ops until a new timer
                // is assigned.
                ReconnectTimer = null;
            }
        }

        private AboutZALVAVIAForm aboutZALVAVIAForm = new AboutZALVAVIAForm();
        private BLESettings firmUIUpdateBleSettings = new BLESettings();
        /// <summary>
        /// Created with the handler; it is not started here.
        /// </summary>
        private System.Windows.Forms.Timer autoLockTimer = new System.Windows.Forms.Timer();
        private RadarSensorEntity.AnalyzeParameters analyzeConditions = new AnalyzeParameters();
        private string sensorSettingsFilePath = string.Empty;
        private MainForm mainForm;
        private IniFile preferenceFile;
        /// <summary>
        /// Filled by the constructor with the show or hide keys that InitViewSection handles and
        /// UpdateViewsSection writes to VIEWS.
        /// </summary>
        private List<string> preferenceViewKeys = new List<string>();
        /// <summary>
        /// Filled by the constructor with colour keys matching the cases of InitViewColorsSection.
        /// </summary>
        private List<string> preferenceColorKeys = new List<string>();
        /// <summary>
        /// Filled by the constructor with window-visibility keys that belong to the WINDOWS section
        /// written by UpdateWindowsSection.
        /// </summary>
        private List<string> preferenceWindowsKeys = new List<string>();
        private bool lastResult;
        private double previousOutputValue;
        private bool out1LastResult;
        private bool out2LastResult;
        private int firstCSVCount;
        private string csv_VersionNo = string.Empty;
        private IniFile sensorDefaultSettings;
        /// <summary>
        /// The child handlers below share the ICommonInterface contract. IsModified queries four of
        /// them and InitControlHandler initializes five.
        /// </summary>
        private ICommonInterface sensorPresetSettingsHandler;
        private ICommonInterface chartViewControlHandler;
        private ICommonInterface chartAnalyzeViewControlHandler;
        private ICommonInterface sensorBasicSettingsControlHandler;
        private ICommonInterface sensorDetailSettingsControlHandler;
        private ICommonInterface sensorSignalStrengthSettingsControlHandler;
        private ICommonInterface sensorDataMonitorControlHandler;
        private List<IControlPlugin> controlsPluginList = new List<IControlPlugin>();

        /// <summary>
        /// Sets up the key lists before anything reads them. It then fills the unit combo box,
        /// which also creates the interval ribbon handler singleton, and applies the current
        /// language strings to the about form.
        /// </summary>
        public MainFormHandler() : base()
        {
            preferenceViewKeys.Add("SHOW_SIGNAL");
            preferenceViewKeys.Add("SHOW_SET_POINT1");
            preferenceViewKeys.Add("SHOW_SET_POINT2");
            preferenceViewKeys.Add("SHOW_SIGNAL_STRENGTH");
            preferenceViewKeys.Add("SHOW_PEAK_SEARCH_RANGE");
            preferenceViewKeys.Add("SHOW_AMPLITUDE_LOWER");
            preferenceViewKeys.Add("SHOW_RADAR_REFLECTOR_DISTANCE");
            preferenceViewKeys.Add("SHOW_RADAR_REFLECTOR_AMPLITUDE");
            preferenceViewKeys.Add("SHOW_PROXIMITY_DETECTION_AMPLITUDE");

            preferenceColorKeys.Add("SIGNAL_COLOR");
            preferenceColorKeys.Add("SET_POINT1_COLOR");
            preferenceColorKeys.Add("SET_POINT2_COLOR");
            preferenceColorKeys.Add("SIGNAL_STRENGTH_COLOR");
            preferenceColorKeys.Add("AMPLITUDE_LOWER_COLOR");
            preferenceColorKeys.Add("RADAR_REFLECTOR_DISTANCE_COLOR");
            preferenceColorKeys.Add("RADAR_REFLECTOR_AMPLITUDE_COLOR");
            preferenceColorKeys.Add("PROXIMITY_DETECTION_AMPLITUDE_COLOR");

            preferenceWindowsKeys.Add("SHOW_SENSOR_INFO_WINDOW");
            preferenceWindowsKeys.Add("SHOW_SETTINGS_INFO_WINDOW");
            preferenceWindowsKeys.Add("SHOW_BLUETOOTH_LIST_WINDOW");
            preferenceWindowsKeys.Add("SHOW_WAVE_CHART_WINDOW");
            preferenceWindowsKeys.Add("SHOW_CSV_FILE_LIST_WINDOW");

            // Adds the items in mm, cm, m order, so they sit at positions 0, 1 and 2 of the combo
            // box.
            InitUnitTypeComboBox();

            MultiLanguage.Instance.UpdateStrings(aboutZALVAVIAForm);
        }

        public MainForm GetMainForm()
        {
            return mainForm;
        }

        /// <summary>
        /// Registers this handler's DisConnect and ReconnectAsync on the global delegate hub so
        /// other modules can trigger them, then subscribes to the form's events. Each call adds
        /// another subscription with +=, so a second call would make every handler run twice.
        /// `mainForm` must be non-null here.
        /// </summary>
        protected override void BindingEvents()
        {
            // Assigning, rather than adding, replaces any delegate another object put in these
            // slots.
            GlobalDelegate.Instance.Disconnect = new GlobalDelegate.DelegateChangeToDisconnect(DisConnect);
            GlobalDelegate.Instance.Reconnect = new GlobalDelegate.DelegateReconnect(ReconnectAsync);

            mainForm.Shown += new EventHandler(MainForm_Shown);
            mainForm.CloseButtonItem.Click += new EventHandler(CloseButtonItem_Click);
            mainForm.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            mainForm.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
            mainForm.SensorInfoDockContainerItem.VisibleChanged += new EventHandler(SensorInfoDockContainerItem_VisibleChanged);
            mainForm.SettingsInfoDockContainerItem.VisibleChanged += new EventHandler(SettingsInfoDockContainerItem_VisibleChanged);
            mainForm.BLEDeviceListDockContainerItem.VisibleChanged += new EventHandler(BluetoothLEDeviceListDockContainerItem_VisibleChanged);
            mainForm.CSVFileListDockContainerItem.VisibleChanged += new EventHandler(CSVFileListDockContainerItem_VisibleChanged);
            mainForm.CSVFileListTreeView.MouseDown += new MouseEventHandler(CSVFileListTreeView_MouseDown);
            mainForm.CSVFileListTreeView.NodeDoubleClick += new TreeNodeMouseEventHandler(CSVFileListTreeView_NodeDoubleClick);
            mainForm.WriteButton.Click += new EventHandler(WriteButton_ClickAsync);
            mainForm.ReadButton.Click += new EventHandler(ReadButton_ClickAsync);
            mainForm.SensorInfoButton.Click += new EventHandler(SensorInfoButton_Click);
            mainForm.SensorMainTabControl.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(SensorMainTabControl_SelectedTabChanged);
            mainForm.SensorManualButtonItem.Click += new EventHandler(SensorManualButtonItem_Click);
            mainForm.AboutRadarSensorButtonItem.Click += new EventHandler(AboutRadarSensorButtonItem_Click);
            mainForm.RenameButtonItem.Click += new EventHandler(RenameButtonItem_MouseDown);
            mainForm.CSVFileListTreeView.BeforeCellEdit += new CellEditEventHandler(CSVFileListTreeView_BeforeCellEdit);
            mainForm.CSVFileListTreeView.AfterCellEdit += new CellEditEventHandler(CSVFileListTreeView_AfterCellEdit);
            mainForm.ImportCSVButtonItem.Click += new EventHandler(ImportCSVButtonItem_Click);
            mainForm.ExportCSVButtonItem.Click += new EventHandler(ExportCSVButtonItem_Click);
            mainForm.DeleteTreeNodeButtonItem.Click += new EventHandler(DeleteTreeNodeButtonItem_Click);
            mainForm.CreateNewFolderButtonItem.Click += new EventHandler(CreateNewFolderButtonItem_Click);
            mainForm.MultiAnalysisButtonItem.Click += new EventHandler(MultiAnalysisButtonItem_Click);
            mainForm.ImportFolderButtonItem.Click += new EventHandler(ImportFolderButtonItem_Click);
        }

        /// <summary>
        /// Short-circuit OR: evaluation stops at the first handler that reports a change. For
        /// example, if the preset handler returns true, the other three handlers and the ribbon
        /// comparison are not queried. Every child handler must already be assigned, or the first
        /// null one throws.
        /// </summary>
        public override bool IsModified()
        {
            return sensorPresetSettingsHandler.IsModified() || sensorBasicSettingsControlHandler.IsModified() || sensorDetailSettingsControlHandler.IsModified() ||
                   sensorSignalStrengthSettingsControlHandler.IsModified() || IsRibbonItemValueModified();
        }

        /// <summary>
        /// Gives the same original and modified settings pair to the preset, basic, detail,
        /// signal-strength and chart handlers. This must run after both settings objects are set
        /// and before IsModified relies on those handlers.
        /// </summary>
        private void InitControlHandler()
        {
            sensorPresetSettingsHandler.Initialize(originalSensorSettings, modifiedSensorSettings);
            sensorBasicSettingsControlHandler.Initialize(originalSensorSettings, modifiedSensorSettings);
            sensorDetailSettingsControlHandler.Initialize(originalSensorSettings, modifiedSensorSettings);
            sensorSignalStrengthSettingsControlHandler.Initialize(originalSensorSettings, modifiedSensorSettings);
            chartViewControlHandler.Initialize(originalSensorSettings, modifiedSensorSettings);
        }

        /// <summary>
        /// Compares the three settings edited directly on the ribbon: LED-off mode, key-lock mode
        /// and Bluetooth connect enable. The else-if chain stops at the first difference, which
        /// gives the same result as OR-ing the three comparisons.
        /// </summary>
        private bool IsRibbonItemValueModified()
        {
            bool result = false;

            if (modifiedSensorSettings.ActionSettings.LedOFFMode != originalSensorSettings.ActionSettings.LedOFFMode)
            {
                result = true;
            }
            else if (modifiedSensorSettings.ActionSettings.KeyLockMode != originalSensorSettings.ActionSettings.KeyLockMode)
            {
                result = true;
            }
            else if (modifiedSensorSettings.BLESettings.IsConnectEnable != originalSensorSettings.BLESettings.IsConnectEnable)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// This and the three methods below pass the key and value straight to
        /// NotifyAllControlPlugin with an empty third argument. Only the type of the value differs:
        /// bool here, Color, or an untyped object.
        /// </summary>
        public void ShowHideSeries(string keyItem, bool showHide)
        {
            NotifyAllControlPlugin(keyItem, showHide, string.Empty);
        }

        public void SetSeriesColor(string keyItem, Color colorItem)
        {
            NotifyAllControlPlugin(keyItem, colorItem, string.Empty);
        }

        public void SetChartAxisXInterval(string keyItem, object parameter)
        {
            NotifyAllControlPlugin(keyItem, parameter, string.Empty);
        }

        public void SetChartAxisYMaxAmplitude(string keyItem, object parameter)
        {
            NotifyAllControlPlugin(keyItem, parameter, string.Empty);
        }

        /// <summary>
        /// Applies one stored VIEWS flag: it parses the string with Helper.IsChecked, writes it to
        /// the original settings, and then copies it to the modified settings and the matching
        /// ribbon checkbox. Unknown keys, and an itemName that is not a string (which becomes
        /// null), match no case and are ignored. A matched key with a null itemValue throws on
        /// ToString.
        /// </summary>
        private void InitViewSection(object itemName, object itemValue)
        {
            switch (itemName as string)
            {
                case "SHOW_SIGNAL":

                    originalSensorSettings.IsShowSignal = Helper.IsChecked(itemValue.ToString());
                    // Copying the parsed flag into the modified settings makes both copies start
                    // equal, so loading preferences alone does not look like an edit.
                    modifiedSensorSettings.IsShowSignal = originalSensorSettings.IsShowSignal;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.SignalCheckBox.Checked = originalSensorSettings.IsShowSignal;
                    break;

                case "SHOW_SET_POINT1":

                    originalSensorSettings.IsShowOUT1SetPoint = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowOUT1SetPoint = originalSensorSettings.IsShowOUT1SetPoint;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.OUT1CheckBox.Checked = originalSensorSettings.IsShowOUT1SetPoint;
                    break;

                case "SHOW_SET_POINT2":

                    originalSensorSettings.IsShowOUT2SetPoint = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowOUT2SetPoint = originalSensorSettings.IsShowOUT2SetPoint;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.OUT2CheckBox.Checked = originalSensorSettings.IsShowOUT2SetPoint;
                    break;

                case "SHOW_SIGNAL_STRENGTH":

                    originalSensorSettings.IsShowSignalStrength = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowSignalStrength = originalSensorSettings.IsShowSignalStrength;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.SignalStrengthCheckBox.Checked = originalSensorSettings.IsShowSignalStrength;
                    break;

                case "SHOW_PEAK_SEARCH_RANGE":

                    originalSensorSettings.IsShowPeakSearchRange = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowPeakSearchRange = originalSensorSettings.IsShowPeakSearchRange;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.PeakSearchRangeCheckBox.Checked = originalSensorSettings.IsShowPeakSearchRange;
                    break;

                case "SHOW_AMPLITUDE_LOWER":

                    originalSensorSettings.IsShowAmplitudeFilter = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowAmplitudeFilter = originalSensorSettings.IsShowAmplitudeFilter;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.AmplitudeFilterCheckBox.Checked = originalSensorSettings.IsShowAmplitudeFilter;
                    break;

                case "SHOW_RADAR_REFLECTOR_DISTANCE":

                    originalSensorSettings.IsShowReflectorDistance = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowReflectorDistance = originalSensorSettings.IsShowReflectorDistance;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.ReflectorDistanceCheckBox.Checked = originalSensorSettings.IsShowReflectorDistance;
                    break;

                case "SHOW_RADAR_REFLECTOR_AMPLITUDE":

                    originalSensorSettings.IsShowReflectorAmplitude = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowReflectorAmplitude = originalSensorSettings.IsShowReflectorAmplitude;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.ReflectorAmplitudeCheckBox.Checked = originalSensorSettings.IsShowReflectorAmplitude;
                    break;

                case "SHOW_PROXIMITY_DETECTION_AMPLITUDE":

                    originalSensorSettings.IsShowShieldAmplitude = Helper.IsChecked(itemValue.ToString());
                    modifiedSensorSettings.IsShowShieldAmplitude = originalSensorSettings.IsShowShieldAmplitude;
                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.ShieldAmplitudeCheckBox.Checked = originalSensorSettings.IsShowShieldAmplitude;
                    break;
            }
        }

        /// <summary>
        /// Sets the matching ribbon colour picker from a stored HTML colour string.
        /// ColorTranslator.FromHtml accepts forms such as "#FF0000" or a named colour such as
        /// "Red", and throws on text it cannot parse. Only the pickers change here; the settings
        /// objects are not touched.
        /// </summary>
        private void InitViewColorsSection(object itemName, object itemValue)
        {
            switch (itemName as string)
            {
                case "SIGNAL_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.SignalColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "SET_POINT1_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.OUT1ColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "SET_POINT2_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.OUT2ColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "AMPLITUDE_LOWER_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.AmplitudeFilterColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "SIGNAL_STRENGTH_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.SignalStrengthColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "RADAR_REFLECTOR_DISTANCE_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.ReflectorDistanceColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "RADAR_REFLECTOR_AMPLITUDE_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.ReflectorAmplitudeColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                case "PROXIMITY_DETECTION_AMPLITUDE_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.ShieldAmplitudeColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;

                // PEAK_SEARCH_RANGE_COLOR has a case here and in UpdateINISettings, but it is not
                // in preferenceColorKeys.
                case "PEAK_SEARCH_RANGE_COLOR":

                    RibbonSensorDataDisplaySettingsHandler.Instance.SensorDataDisplaySettings.PickerPeakSearchRangeColorPicker.SelectedColor = ColorTranslator.FromHtml(itemValue.ToString());
                    break;
            }
        }

        /// <summary>
        /// Applies one stored INTERVAL value to the interval ribbon. Mode keys drive a pair of auto
        /// or manual radio buttons plus a numeric box, and value keys set the number. Keys not
        /// listed are ignored.
        /// </summary>
        private void InitIntervalSection(object itemName, object itemValue)
        {
            decimal valueToSet;
            decimal currentValue;

            switch (itemName as string)
            {
                case "CHART_INTERVAL_MODE":

                    // A checked mode selects auto scaling. The manual radio button gets the
                    // opposite state, and the numeric box is enabled only in manual mode.
                    RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AutoScaleRadioButton.Checked = Helper.IsChecked(itemValue.ToString());
                    RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.ManualScaleRadioButton.Checked = !Helper.IsChecked(itemValue.ToString());
                    RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.IntervalNumericUpDown.Enabled = !Helper.IsChecked(itemValue.ToString());
                    break;

                case "CHART_INTERVAL_VALUE":

                    // Convert.ToSingle reads the string using the current culture. Only the
                    // original settings receive the value, and it goes to the ribbon handler
                    // together with the current unit index.
                    originalSensorSettings.XAxisInterval = Convert.ToSingle(itemValue.ToString());
                    RibbonSensorIntervalSettingsHandler.Instance.UpdateXAxisInterval(originalSensorSettings.XAxisInterval, originalSensorSettings.DisplayUnitTypeIndex);
                    break;

                case "CHART_YMAX_MODE":

                    RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AxisYMaxAutoRadioButton.Checked = Helper.IsChecked(itemValue.ToString());
                    RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AxisYMaxManualRadioButton.Checked = !Helper.IsChecked(itemValue.ToString());
                    RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown.Enabled = !Helper.IsChecked(itemValue.ToString());
                    break;

                case "CHART_YMAX_VALUE":

                    // Convert.ToDecimal also reads the string using the current culture.
                    valueToSet = Convert.ToDecimal(itemValue.ToString());
                    currentValue = RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown.Value;

                    // When the stored value already equals the control's value, YMaxValueChanged
                    // is called directly with the control, so the Y-axis maximum is still applied
                    // even though nothing about the control changes. A different value is instead
                    // assigned to the control.
                    if (valueToSet == currentValue)
                    {
                        RibbonSensorIntervalSettingsHandler.Instance.YMaxValueChanged(RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown);
                    }
                    else
                    {
                        RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown.Value = valueToSet;
                    }

                    break;
            }
        }

        /// <summary>
        /// Clears the combo box first, so repeated calls do not duplicate the three unit entries.
        /// Each entry is looked up as a localized string from the resource manager.
        /// </summary>
        private void InitUnitTypeComboBox()
        {
            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.UnitTypeComboBox.Items.Clear();
            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.UnitTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_DISTANCE_MM")));
            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.UnitTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_DISTANCE_CM")));
            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.UnitTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_DISTANCE_M")));
        }

        /// <summary>
        /// Sends the modified settings' unit index to all control plugins under the UNIT_TYPE key.
        /// It then sets the peak-distance unit label from Helper.GetUnitString for the same index.
        /// </summary>
        public void UndateDisplayUnitType()
        {
            NotifyAllControlPlugin("UNIT_TYPE", modifiedSensorSettings.DisplayUnitTypeIndex, string.Empty);
            mainForm.PeakDistanceUnitTypeLabel.Text = Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex);
        }

        /// <summary>
        /// Routes a changed preference key to the INI section that stores it. View flags go to
        /// VIEWS and colours to VIEW_COLORS. Chart interval, Y-max, unit type and wave interval
        /// keys go to INTERVAL. Analyze condition keys go to ANALYZE_CONDITIONS, result keys to
        /// ANALYZE_RESULTS, and the cycle and record-time keys to RECORD. Keys not listed, and a
        /// non-string changedObject, are ignored.
        /// </summary>
        public void UpdateINISettings(object changedObject, object changedValue)
        {
            switch (changedObject as string)
            {
                case "SHOW_SIGNAL":
                case "SHOW_SET_POINT1":
                case "SHOW_SET_POINT2":
                case "SHOW_SIGNAL_STRENGTH":
                case "SHOW_AMPLITUDE_LOWER":
                case "SHOW_PEAK_SEARCH_RANGE":
                case "SHOW_RADAR_REFLECTOR_DISTANCE":
                case "SHOW_RADAR_REFLECTOR_AMPLITUDE":
                case "SHOW_PROXIMITY_DETECTION_AMPLITUDE":

                    UpdateViewsSection(changedObject, changedValue);
                    break;

                // Colour keys must come with a Color value, because UpdateColorsSection casts it
                // and any other type throws InvalidCastException.
                case "RADAR_REFLECTOR_DISTANCE_COLOR":
                case "SIGNAL_COLOR":
                case "SET_POINT1_COLOR":
                case "SET_POINT2_COLOR":
                case "SIGNAL_STRENGTH_COLOR":
                case "AMPLITUDE_LOWER_COLOR":
                case "PEAK_SEARCH_RANGE_COLOR":
                case "RADAR_REFLECTOR_AMPLITUDE_COLOR":
                case "PROXIMITY_DETECTION_AMPLITUDE_COLOR":

                    UpdateColorsSection(changedObject, changedValue);
                    break;

                // The four interval case groups that follow all write to the INTERVAL section
                // through UpdateIntervalSection.
                case "CHART_INTERVAL_VALUE":
                case "CHART_INTERVAL_MODE":

                    UpdateIntervalSection(changedObject, changedValue);
                    break;

                case "CHART_YMAX_MODE":
                case "CHART_YMAX_VALUE":

                    UpdateIntervalSection(changedObject, changedValue);
                    break;

                case "DISPLAY_UNIT_TYPE":

                    UpdateIntervalSection(changedObject, changedValue);
                    break;

                case "WAVE_INTERVAL_VALUE":
                case "WAVE_INTERVAL":

                    UpdateIntervalSection(changedObject, changedValue);
                    break;

                case "INTERVAL_FILTER":
                case "USE_ANALYZE_CONDITIONS":
                case "AMPLITUDE_FILTER":
                case "TIME_MOVING_AVERAGE":
                case "SEG_NUM":

                    UpdateAnalyzeConditionsSection(changedObject, changedValue);
                    break;

                case "NUMBER_OF_PEAKS":
                case "DIFF_BETWEEN_MIN_MAX":
                case "AREA_UNDER_THE_CURVE":
                case "MIN_AMPLITUDE_OF_PEAKS":
                case "AVG_AMPLITUDE_OF_PEAKS":
                case "MAX_DISTANCE_OF_PEAKS":
                case "MIN_DISTANCE_OF_PEAKS":
                case "AVG_DISTANCE_OF_PEAKS":
                case "DISTANCE_OF_MAX_AMP":
                case "DISTANCE_OF_MIN_AMP":
                case "PEAK_WIDTH_OF_MAX":
                case "MAX_AMPLITUDE":
                case "MIN_AMPLITUDE":
                case "AVG_DISTANCE_BETWEEN_PEAKS":
                case "MAX_DISTANCE_BETWEEN_PEAKS":
                case "MIN_DISTANCE_BETWEEN_PEAKS":
                case "AVG_OF_AMPLITUDE_BY_DISTANCE":
                case "VAR_OF_AMPLITUDE_BY_DISTANCE":

                    UpdateAnalyzeResultsSection(changedObject, changedValue);
                    break;

                // Cycle time and maximum record time go to the RECORD section.
                case "CYCLE_TIME_VALUE":
                case "MAX_RECORD_TIME_VALUE":

                    UpdateRecordSection(changedObject, changedValue);
                    break;
            }
        }

        /// <summary>
        /// This and the sibling Update*Section methods store keyItem.ToString() and
        /// valueItem.ToString() in one section's key-value dictionary through
        /// Helper.UpdateDictionaryItem. A bool therefore becomes "True" or "False", and a null key
        /// or value throws on ToString. They change only the in-memory INI object.
        /// </summary>
        private void UpdateRecordSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["RECORD"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        private void UpdateViewsSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["VIEWS"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        private void UpdateIntervalSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["INTERVAL"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        private void UpdateAnalyzeConditionsSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["ANALYZE_CONDITIONS"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        private void UpdateAnalyzeResultsSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        /// <summary>
        /// Public, and reached directly rather than through UpdateINISettings, like the SECURITY
        /// and LANGUAGE writers below.
        /// </summary>
        public void UpdateWindowsSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["WINDOWS"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        /// <summary>
        /// Stores the colour in HTML form so InitViewColorsSection can parse it back. ToHtml gives
        /// a name for known colours (Color.Red becomes "Red") and "#RRGGBB" for others, dropping
        /// the alpha channel.
        /// </summary>
        private void UpdateColorsSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["VIEW_COLORS"].KeyValueItem, keyItem.ToString(), ColorTranslator.ToHtml((Color)valueItem));
        }

        /// <summary>
        /// SECURITY entries written here are the ones read back by AutoLockTimer,
        /// IsUseOpenFilePassword and OpenFilePassword.
        /// </summary>
        public void UpdateSecuritySection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["SECURITY"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }

        /// <summary>
        /// Writes to the LANGUAGE section, which the Language property reads.
        /// </summary>
        public void UpdateLanguageSection(object keyItem, object valueItem)
        {
            Helper.UpdateDictionaryItem(preferenceFile.Sections["LANGUAGE"].KeyValueItem, keyItem.ToString(), valueItem.ToString());
        }
    }
}
