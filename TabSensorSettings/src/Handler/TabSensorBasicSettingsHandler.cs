/*
 * Builds and drives the basic sensor settings tab: the constructor creates the tab's control,
 * fills its combo boxes with localized texts, groups related controls into lists and shows the tab
 * locked. Initialize must run next; it stores the original and modified SensorSettings pair, binds
 * the GUI to the modified copy and hands the same pair to the distance teaching dialog handler.
 * IsModified compares original against modified area by area and caches the answer. The combo box
 * builders that read modifiedSensorSettings change their item lists depending on action mode,
 * firmware support or preset mode, and some of them keep the current selection across the rebuild.
 */
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using RadarSensorEntity.Entities.Settings;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TabSensorSettings.Controls;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        /// <summary>
        /// Holds the result of the last full comparison in IsModified; while the distance teaching
        /// dialog is shown, this cached value is returned instead of a fresh one.
        /// </summary>
        private bool isModified = false;
        private const int OUT1_ACTION_MODE_MIFRE = 0;

        /// <summary>
        /// Backing field for Instance; stays null until the first read of Instance.
        /// </summary>
        private static TabSensorBasicSettingsHandler tabSensorBasicSettingsHandler;
        /// <summary>
        /// Creates the handler on first access and returns that same object on every later access,
        /// so the whole tab is built once per run of the program.
        /// </summary>
        public static TabSensorBasicSettingsHandler Instance
        {
            get
            {
                if (tabSensorBasicSettingsHandler == null)
                {
                    tabSensorBasicSettingsHandler = new TabSensorBasicSettingsHandler();
                }
                return tabSensorBasicSettingsHandler;
            }
        }

        /// <summary>
        /// Per-group control lists, filled once by the Add...Controls calls at the end of the
        /// constructor.
        /// </summary>
        private List<Control> out1Controls = new List<Control>();
        private List<Control> out2Controls = new List<Control>();
        private List<Control> analogControls = new List<Control>();
        private List<Control> securityControls = new List<Control>();
        private List<Control> canControls = new List<Control>();
        private List<Control> rs485Controls = new List<Control>();
        /// <summary>
        /// Both analog error items start as empty strings.
        /// </summary>
        private string analogErrorItem1 = string.Empty;
        private string analogErrorItem2 = string.Empty;

        /// <summary>
        /// Field initializers run before the constructor body, so this control already exists when
        /// the Init... calls below fill its combo boxes.
        /// </summary>
        TabSensorBasicSettingsControl tabSensorBasicSettingsControl = new TabSensorBasicSettingsControl();

        /// <summary>
        /// Fills every fixed combo box, then builds the control groups, then locks the tab; the
        /// groups are built after the lists so they hold controls whose items are already in place.
        /// </summary>
        public TabSensorBasicSettingsHandler()
        {
            InitExternalInputComboBox();
            InitOUT1InputPolarityComboBox();
            InitOUT1DelayTimeComboBox();
            InitOUT1SignalOptionComboBox();
            InitOUT1ExternalTeachingComboBox();
            InitOUT1LossSignalComboBox();

            InitOUT2OutputModeComboBox();
            InitOUT2DelayTimeComboBox();
            InitOUT2SignalOptionComboBox();
            InitOUT2ExternalTeachingComboBox();
            InitOUT2LossSignalComboBox();

            InitAnalogOutputModeComboBox();
            InitAnalogOutputCombobox();
            InitSignalLostVComboBox();
            InitAnalogPolarityCombobox();

            InitMeasureModeComboBox();

            // The serial and CAN builders receive the panel's ComboboxItems collection rather than
            // the panel, so each call fills only that panel's items.
            InitBaudRateComboBox(tabSensorBasicSettingsControl.BaudRatePanel.ComboboxItems);
            InitParityComboBox(tabSensorBasicSettingsControl.ParityPanel.ComboboxItems);
            InitStopBitComboBox(tabSensorBasicSettingsControl.StopBitPanel.ComboboxItems);

            InitCanFDComboBox(tabSensorBasicSettingsControl.CanFDPanel.ComboboxItems);

            // OUT1 and OUT2 each have their own sensitivity and accuracy panels, so the same two
            // builders run once per output.
            InitDetectionSensitivity(tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel.ComboboxItems);
            InitDetectionAccuracy(tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel.ComboboxItems);
            InitDetectionSensitivity(tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel.ComboboxItems);
            InitDetectionAccuracy(tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel.ComboboxItems);

            AddOUT1Controls();
            AddOUT2Controls();
            AddAnalogControls();
            AddSecurityControls();
            AddCANControls();
            AddRS485Controls();

            // Lock entire explorer bar
            tabSensorBasicSettingsControl.MainExplorerBar.Visible = false;
            // The locked panel is shown docked to fill the whole tab in place of the explorer bar;
            // the UnlockButton handler wired in Initialize is the way out of this state.
            tabSensorBasicSettingsControl.LockedPanel.Visible = true;
            tabSensorBasicSettingsControl.LockedPanel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Casting throws InvalidCastException if either argument is not a SensorSettings. Both
        /// fields are set before InitGUISettings runs, because the binding and every later
        /// comparison read them.
        /// </summary>
        public override void Initialize(object originalObject, object modifiedObject)
        {
            originalSensorSettings = (SensorSettings)originalObject;
            modifiedSensorSettings = (SensorSettings)modifiedObject;

            InitGUISettings(modifiedSensorSettings);        // Binding GUI for the modified sensor settings
            // The teaching dialog handler gets the same two objects, so edits made through the
            // dialog land in the same modified settings this tab compares.
            DistanceTeachingDialogHandler.Instance.Initialize(originalObject, modifiedObject);

            // The Click handler is added on each call.
            tabSensorBasicSettingsControl.UnlockButton.Click += UnlockButton_Click;
        }

        /// <summary>
        /// Calls the area checks in order with short-circuit OR, so the first area that differs
        /// stops the rest from running. While the distance teaching dialog is shown, nothing is
        /// recomputed and the value from the previous call is returned. For example, if the last
        /// call found an OUT1 change and returned true, it keeps returning true until the dialog
        /// closes, even if that change is undone in the meantime.
        /// </summary>
        public override bool IsModified()
        {
            // Needs Initialize to have run, since the area checks dereference
            // originalSensorSettings and modifiedSensorSettings.
            if (!DistanceTeachingDialogHandler.Instance.IsDistanceTeachingDialogShown())
            {
                if (IsOUT1SettingsModified()
                    || IsOUT2SettingsModified()
                    || IsAnalogSettingsModified()
                    || IsOtherSettingsModified()
                    || IsCanSettingsModified()
                    || IsRs485SettingsModified()
                    || IsSecuritySettingsModified())
                {
                    isModified = true;
                }
                else
                {
                    isModified = false;
                }
            }

            return isModified;
        }

        /// <summary>
        /// This local hides the isModified field, so setting it here leaves the cached flag alone;
        /// the same holds in each Is...Modified helper below.
        /// </summary>
        private bool IsOUT1SettingsModified()
        {
            bool isModified = false;

            // Unlike the analog, CAN and RS485 checks, OUT1's Compare is given the whole modified
            // SensorSettings object, not just its OUT1 part.
            if (!originalSensorSettings.OUT1Settings.Compare(modifiedSensorSettings))
            {
                isModified = true;
            }

            return isModified;
        }

        private bool IsOUT2SettingsModified()
        {
            bool isModified = false;

            // OUT2 is compared against the whole modified SensorSettings as well.
            if (!originalSensorSettings.OUT2Settings.Compare(modifiedSensorSettings))
            {
                isModified = true;
            }

            return isModified;
        }

        private bool IsAnalogSettingsModified()
        {
            bool isModified = false;

            // The support flag comes from the original settings; when analog is not supported,
            // differences in AnalogSettings never count as a change.
            if (originalSensorSettings.IsSupportAnalog &&
                !originalSensorSettings.AnalogSettings.Compare(modifiedSensorSettings.AnalogSettings))
            {
                isModified = true;
            }

            return isModified;
        }

        private bool IsOtherSettingsModified()
        {
            bool isModified = false;

            // Measure mode enums are compared as ints; the BLE user-defined name is compared as a
            // string with the same helper.
            if (Helper.IsModified((int)originalSensorSettings.ActionSettings.MeasureMode, (int)modifiedSensorSettings.ActionSettings.MeasureMode) ||
                Helper.IsModified(originalSensorSettings.BLESettings.UserDefinedName, modifiedSensorSettings.BLESettings.UserDefinedName))
            {
                isModified = true;
            }

            return isModified;
        }

        private bool IsCanSettingsModified()
        {
            bool isModified = false;

            // CAN differences count only when the original settings report CAN support.
            if (originalSensorSettings.IsSupportCAN && !originalSensorSettings.Can.Compare(modifiedSensorSettings.Can))
            {
                isModified = true;
            }

            return isModified;
        }

        private bool IsRs485SettingsModified()
        {
            bool isModified = false;

            // RS485 differences count only with RS485 support; the comparison also receives the
            // firmware flag for the additional RS485 properties.
            if (originalSensorSettings.IsSupportRs485 && !originalSensorSettings.Rs485.Compare(modifiedSensorSettings.Rs485, SensorSettings.FirmwareSupportedProperties.IsSupportRs485Additional()))
            {
                isModified = true;
            }

            return isModified;
        }

        private bool IsSecuritySettingsModified()
        {
            bool isModified = false;

            // Each security check passes the related checkbox or text box together with the
            // original and modified values. The two authentication enums are cast to int, and the
            // passwords and their confirmations are compared as strings.
            if (Helper.IsModified(tabSensorBasicSettingsControl.PasswordAuthenticationCheckBox, (int)originalSensorSettings.BLESettings.PasswordAuthentication, (int)modifiedSensorSettings.BLESettings.PasswordAuthentication) ||
                    Helper.IsModified(tabSensorBasicSettingsControl.PasswordTextBox, originalSensorSettings.BLESettings.Password, modifiedSensorSettings.BLESettings.Password) ||
                    Helper.IsModified(tabSensorBasicSettingsControl.ConfirmPasswordTextBox, originalSensorSettings.BLESettings.ConfirmPassword, modifiedSensorSettings.BLESettings.ConfirmPassword) ||
                    Helper.IsModified(tabSensorBasicSettingsControl.ShowSignalPasswordAuthenticationCheckBox, (int)originalSensorSettings.BLESettings.ShowSignalPasswordAuthentication, (int)modifiedSensorSettings.BLESettings.ShowSignalPasswordAuthentication) ||
                    Helper.IsModified(tabSensorBasicSettingsControl.ShowSignalPasswordTextBox, originalSensorSettings.BLESettings.ShowSignalPassword, modifiedSensorSettings.BLESettings.ShowSignalPassword) ||
                    Helper.IsModified(tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox, originalSensorSettings.BLESettings.ConfirmShowSignalPassword, modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword)
                    )
            {
                isModified = true;
            }

            return isModified;
        }

        #region Common init function
        /// <summary>
        /// Rebuilds the OUT1 polarity texts for the current action mode. The selected index is read
        /// first because Items.Clear resets SelectedIndex to -1. Both branches add exactly two
        /// items, so a saved index of 0 or 1 is still valid. For example, with index 1 selected,
        /// switching to Window mode relabels both entries with the window texts and selects index 1
        /// again.
        /// </summary>
        private void InitOUT1PolarityComboBox()
        {
            int comboboxSelectedIndex = tabSensorBasicSettingsControl.OUT1PolarityComboBox.SelectedIndex;
            tabSensorBasicSettingsControl.OUT1PolarityComboBox.Items.Clear();
            if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window)
            {
                tabSensorBasicSettingsControl.OUT1PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_WINDOW_ON")));
                tabSensorBasicSettingsControl.OUT1PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_WINDOW_OFF")));
            }
            else
            {
                tabSensorBasicSettingsControl.OUT1PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_ON")));
                tabSensorBasicSettingsControl.OUT1PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_OFF")));
            }
            // When nothing was selected (-1), nothing is restored and the box is left with no
            // selection.
            if (comboboxSelectedIndex != -1)
            {
                tabSensorBasicSettingsControl.OUT1PolarityComboBox.SelectedIndex = comboboxSelectedIndex;
            }
        }

        /// <summary>
        /// Four entries in a fixed order; any code reading SelectedIndex depends on it. Index 0 is
        /// timer off, 1 on-delay, 2 off-delay, 3 one-shot.
        /// </summary>
        private void InitOUT1DelayTimeComboBox()
        {
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_TIMER_OFF")));
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_ON_DELAY")));
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_OFF_DELAY")));
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_ONE_SHOT")));
        }

        /// <summary>
        /// Same four entries and order as the OUT1 delay list, so the same index means the same
        /// delay mode on both outputs.
        /// </summary>
        private void InitOUT2DelayTimeComboBox()
        {
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_TIMER_OFF")));
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_ON_DELAY")));
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_OFF_DELAY")));
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_DELAY_ONE_SHOT")));
        }
        #endregion

        #region OUT1 Controls
        /// <summary>
        /// Index 0 is the ON input polarity text and index 1 the OFF text.
        /// </summary>
        private void InitOUT1InputPolarityComboBox()
        {
            tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_INPUT_POLARITY_ON")));
            tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_INPUT_POLARITY_OFF")));
        }

        /// <summary>
        /// OFF comes first here (index 0), unlike the polarity lists, where ON is index 0.
        /// </summary>
        private void InitOUT1SignalOptionComboBox()
        {
            tabSensorBasicSettingsControl.OUT1SignalOptionComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT1SignalOptionComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_SIGNAL_OPTION_OFF")));
            tabSensorBasicSettingsControl.OUT1SignalOptionComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_SIGNAL_OPTION_ON")));
        }

        /// <summary>
        /// Index 0 is inactive on signal loss and index 1 active.
        /// </summary>
        private void InitOUT1LossSignalComboBox()
        {
            tabSensorBasicSettingsControl.OUT1LossSignalComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT1LossSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_LOST_SIGNAL_INACTIVE")));
            tabSensorBasicSettingsControl.OUT1LossSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_LOST_SIGNAL_ACTIVE")));
        }

        /// <summary>
        /// Teaching modes in order: two points (0), one point (1), forward (2).
        /// </summary>
        private void InitOUT1ExternalTeachingComboBox()
        {
            tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_TEACHING_DIALOG_TEACHING_MODE_TWO_POINTS")));
            tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_TEACHING_DIALOG_TEACHING_MODE_ONE_POINT")));
            tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_TEACHING_DIALOG_TEACHING_MODE_FORWARD")));
        }
        #endregion

        #region OUT2 Controls
        /// <summary>
        /// Same OFF/ON order as the OUT1 signal option list.
        /// </summary>
        private void InitOUT2SignalOptionComboBox()
        {
            tabSensorBasicSettingsControl.OUT2SignalOptionComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT2SignalOptionComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_SIGNAL_OPTION_OFF")));
            tabSensorBasicSettingsControl.OUT2SignalOptionComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_SIGNAL_OPTION_ON")));
        }

        /// <summary>
        /// Same three teaching modes and order as OUT1.
        /// </summary>
        private void InitOUT2ExternalTeachingComboBox()
        {
            tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_TEACHING_DIALOG_TEACHING_MODE_TWO_POINTS")));
            tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_TEACHING_DIALOG_TEACHING_MODE_ONE_POINT")));
            tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_TEACHING_DIALOG_TEACHING_MODE_FORWARD")));
        }

        /// <summary>
        /// Same inactive/active order as the OUT1 loss-signal list.
        /// </summary>
        private void InitOUT2LossSignalComboBox()
        {
            tabSensorBasicSettingsControl.OUT2LossSignalComboBox.Items.Clear();
            tabSensorBasicSettingsControl.OUT2LossSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_LOST_SIGNAL_INACTIVE")));
            tabSensorBasicSettingsControl.OUT2LossSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_LOST_SIGNAL_ACTIVE")));
        }
        #endregion

        #region Analog Controls
        /// <summary>
        /// Always has OFF and distance at indexes 0 and 1. The signal strength entry is added as
        /// index 2 only when the modified settings are not in sparse or object detection mode and
        /// the firmware reports analog signal strength support, so the box has two or three items.
        /// </summary>
        private void InitAnalogOutputModeComboBox()
        {
            tabSensorBasicSettingsControl.AnalogOutputModeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.AnalogOutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MODE_ITEM_OFF")));
            tabSensorBasicSettingsControl.AnalogOutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MODE_DISTANCE")));
            if (!modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode() && SensorSettings.FirmwareSupportedProperties.IsSupportAnalogSignalStrength())
            {
                tabSensorBasicSettingsControl.AnalogOutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MODE_SIGNAL_STRENGTH")));
            }
        }

        /// <summary>
        /// Voltage output is index 0 and current (mA) is index 1.
        /// </summary>
        private void InitAnalogOutputCombobox()
        {
            tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_ITEM_V")));
            tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_ITEM_MA")));
        }

        /// <summary>
        /// High-to-low is index 0 and low-to-high is index 1.
        /// </summary>
        private void InitAnalogPolarityCombobox()
        {
            tabSensorBasicSettingsControl.AnalogPolarityComboBox.Items.Clear();
            tabSensorBasicSettingsControl.AnalogPolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_POLARITY_ITEM_HIGH_TO_LOW")));
            tabSensorBasicSettingsControl.AnalogPolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_POLARITY_ITEM_LOW_TO_HIGH")));
        }

        /// <summary>
        /// Fills the shared AnalogLostSignalComboBox with the voltage texts; the constructor uses
        /// this version.
        /// </summary>
        private void InitSignalLostVComboBox()
        {
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Clear();
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST_ITEM_V_KEEP")));
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST_ITEM_V_MIN")));
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST_ITEM_V_MAX")));
        }

        /// <summary>
        /// Fills the same combo box as the voltage version, replacing its texts with the mA ones.
        /// Both lists have keep, min and max at indexes 0, 1 and 2, so an index means the same
        /// choice in either unit.
        /// </summary>
        private void InitSignalLostmAComboBox()
        {
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Clear();
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST_ITEM_MA_KEEP")));
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST_ITEM_MA_MIN")));
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST_ITEM_MA_MAX")));
        }
        #endregion

        #region Other
        /// <summary>
        /// Constant cycle mode is index 0 and immediate mode is index 1.
        /// </summary>
        private void InitMeasureModeComboBox()
        {
            tabSensorBasicSettingsControl.MeasureModeComboBox.Items.Clear();
            tabSensorBasicSettingsControl.MeasureModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MEASURE_MODE_ITEM_CONSTANT_CYCLE_MODE")));
            tabSensorBasicSettingsControl.MeasureModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MEASURE_MODE_ITEM_IMMEDIATE_MODE")));
        }
        #endregion

        /// <summary>
        /// Rebuilds the OUT1 output mode list (input, NPN, PNP) and then reapplies the index read
        /// before Clear. Setting -1 is accepted and simply leaves no selection.
        /// </summary>
        private void InitOUT1OutputModeComboBox()
        {
            int comboboxSelectedIndex = tabSensorBasicSettingsControl.OUT1OutputModeComboBox.SelectedIndex;

            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.Items.Clear();

            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_MODE_INPUT")));
            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_MODE_NPN")));
            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_MODE_PNP")));

            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.SelectedIndex = comboboxSelectedIndex;
        }

        /// <summary>
        /// OUT2 starts at NPN, so index 0 here is NPN while index 0 on OUT1 is input; the same
        /// number means different modes on the two outputs. The IO-Link entry is added as index 2
        /// only when the firmware reports IO-Link support.
        /// </summary>
        private void InitOUT2OutputModeComboBox()
        {
            int comboboxSelectedIndex = tabSensorBasicSettingsControl.OUT2OutputModeComboBox.SelectedIndex;

            tabSensorBasicSettingsControl.OUT2OutputModeComboBox.Items.Clear();

            tabSensorBasicSettingsControl.OUT2OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_MODE_NPN")));
            tabSensorBasicSettingsControl.OUT2OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_MODE_PNP")));
            if (SensorSettings.FirmwareSupportedProperties.IsSupportIOLink())
            {
                tabSensorBasicSettingsControl.OUT2OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_MODE_IO_LINK")));
            }

            // The saved index is reapplied without a range check.
            tabSensorBasicSettingsControl.OUT2OutputModeComboBox.SelectedIndex = comboboxSelectedIndex;
        }

        /// <summary>
        /// Builds a map from ActionMode names (from ToString, such as "Window") to localized texts
        /// and passes it with the given combo box to BindingComboBox. By default the map holds Off,
        /// SinglePoint, Window and ErrorNotify.
        /// </summary>
        private void InitActionModeComboBox(DevComponents.DotNetBar.Controls.ComboBoxEx comboBox)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>
            {
                { ActionMode.Off.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_OFF"))},
                { ActionMode.SinglePoint.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_SINGLE_POINT"))},
                { ActionMode.Window.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_WINDOW"))},
                { ActionMode.ErrorNotify.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_ERROR_NOTIFY"))}
            };

            // Analog signal strength output is checked first and wins over the preset check: in
            // that case Off is the only entry, whatever the preset mode is.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Analog)
            {
                dictionary = new Dictionary<string, string>
                {
                    { ActionMode.Off.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_OFF"))}
                };
            }
            else if (modifiedSensorSettings.ActionSettings.PresetMode == PresetMode.Custom)
            {
                // With the Custom preset (and no analog signal strength output), the map grows to
                // seven entries, adding the stationary object, moving object and object modes
                // between Window and ErrorNotify.
                dictionary = new Dictionary<string, string>
                {
                    { ActionMode.Off.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_OFF"))},
                    { ActionMode.SinglePoint.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_SINGLE_POINT"))},
                    { ActionMode.Window.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_WINDOW"))},
                    { ActionMode.StationaryObject.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_STATIONARY_OBJECT_MODE"))},
                    { ActionMode.MovingObject.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MOVING_OBJECT_MODE"))},
                    { ActionMode.Object.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OBJECT_MODE"))},
                    { ActionMode.ErrorNotify.ToString(), xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_ERROR_NOTIFY"))}
                };
            }

            // Gets whichever of the three maps was chosen above, so the box offers one, four or
            // seven action modes.
            BindingComboBox(comboBox, dictionary);
        }
    }
}
