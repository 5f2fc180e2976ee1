/*
 * Fills the basic-settings tab's controls from a SensorSettings object, then sets which panels
 * show, which are read-only and which buttons are enabled. InitGUISettings drives the work: it
 * localises the tab, fills OUT1, OUT2, analog, BLE, RS485, CAN and object-detection controls
 * through the helpers here, and ends with the measure-mode callback and UpdateGUI. Some steps read
 * the parameter while others read the modifiedSensorSettings and originalSensorSettings fields, so
 * those fields must be set before the call. UpdateLockedStatus shows the device's stored set
 * points in read-only panels, or clears them when editing is unlocked. The detection helpers turn
 * an ObjectDetection into a level string by comparing it with preset parameters.
 */
using System;
using System.Collections.Generic;
using GlobalReference;
using System.Windows.Forms;
using RadarSensorCommunication;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Out;
using GlobalReference.ResourceManagement;
using TabSensorSettings.Controls;
using LogInfoManager.LogInfoHandler;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        /// <summary>
        /// Rebuilds the OUT1 external-input list from scratch, so calling it again never duplicates
        /// entries.
        /// </summary>
        private void InitExternalInputComboBox()
        {
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Items.Clear();
            // ITEM0 is added only when the signal-strength output mode is not NONE, so indices
            // shift: with NONE, ITEM1 sits at index 0 and ITEM3 at index 2, but otherwise ITEM1 is
            // at index 1 and ITEM3 at index 3.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.NONE)
                tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Items.Add(
                    xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_ITEM0")));
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Items.Add(
                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_ITEM1")));
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Items.Add(
                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_ITEM2")));
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Items.Add(
                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_ITEM3")));
        }

        /// <summary>
        /// Fills every control on the tab from sensorSettings; the order matters because later
        /// steps read controls and fields that earlier steps set.
        /// </summary>
        private void InitGUISettings(SensorSettings sensorSettings)
        {
            // Localises the control texts first, so the specific label texts set later, such as
            // the lock labels, are not overwritten by the general update.
            MultiLanguage.Instance.UpdateControlText(this.tabSensorBasicSettingsControl);

            // Stores the ten set-point unit labels (OUT1, OUT2 and analog, both locked and
            // editable) in a field, so other methods in the class can update them as a group.
            unitTypeLabelList = new List<Label>
            {
                tabSensorBasicSettingsControl.OUT1SetPoint1LockUnitLabel,
                tabSensorBasicSettingsControl.OUT1SetPoint2LockUnitLabel,
                tabSensorBasicSettingsControl.OUT2SetPoint1LockUnitLabel,
                tabSensorBasicSettingsControl.OUT2SetPoint2LockUnitLabel,

                tabSensorBasicSettingsControl.OUT1SetPoint1UnitLabel,
                tabSensorBasicSettingsControl.OUT1SetPoint2UnitLabel,
                tabSensorBasicSettingsControl.OUT2SetPoint1UnitLabel,
                tabSensorBasicSettingsControl.OUT2SetPoint2UnitLabel,

                tabSensorBasicSettingsControl.AnalogSetpoint1UnitLabel,
                tabSensorBasicSettingsControl.AnalogSetpoint2UnitLabel,
            };
            // Each optional feature group is visible only when the sensor reports support for it;
            // the analog, RS485 and CAN init steps below check the same flags.
            tabSensorBasicSettingsControl.AnalogExplorerBarGroupItem.Visible = sensorSettings.IsSupportAnalog;
            tabSensorBasicSettingsControl.RS485ExplorerBarGroupItem.Visible = sensorSettings.IsSupportRs485;
            tabSensorBasicSettingsControl.CANExplorerBarGroupItem.Visible = sensorSettings.IsSupportCAN;

            InitForSingleStrengthSettings(sensorSettings, true);

            //Init OUT1 And OUT2 Settings
            InitOUT1GUISettings(sensorSettings);

            // Toggle display of controls based on the output mode selected
            InitOUT1ByOutputMode(sensorSettings.OUT1Settings.OutputMode);
            // Runs after OUT1's output mode is applied, so the external-input handling starts from
            // the controls that mode left visible.
            OUT1ExternalInputActionModeValueChanged(sensorSettings);

            // OUT2 is set up in the same order: values first, then the action mode, then the
            // output mode that toggles controls.
            InitOUT2GUISettings(sensorSettings);
            InitOUT2ByActionMode(sensorSettings.OUT2Settings.ActionMode);
            InitOUT2ByOutputMode(sensorSettings.OUT2Settings.OutputMode);

            // Analog controls are filled only for sensors that support analog output; otherwise
            // their group stays hidden and keeps its designer values.
            if (sensorSettings.IsSupportAnalog)
            {
                //Init Analog Settings
                InitAnalogGUISettings(sensorSettings);
                AnalogOutputModeValueChanged();
                SetDisplayTextOfOutputDistance(sensorSettings.AnalogSettings.OutputType);
            }

            tabSensorBasicSettingsControl.AnalogOutputRadioButton.Checked = sensorSettings.OUT1Settings.ExternalTeaching == ExternalTeaching.ANALOG_OUTPUT;
            tabSensorBasicSettingsControl.CQOutputRadioButton.Checked = sensorSettings.OUT1Settings.ExternalTeaching != 0;

            //Init ActionSettings
            tabSensorBasicSettingsControl.MeasureModeComboBox.SelectedIndex = (int)sensorSettings.ActionSettings.MeasureMode;

            //Init UserDefinedNameDeviceModel
            this.tabSensorBasicSettingsControl.UserDefinedNameTextBox.Text = sensorSettings.BLESettings.UserDefinedName;

            //Init BleSettings
            PasswordAuthenticationSelectedValueChanged(sensorSettings.BLESettings.PasswordAuthentication);
            // The checkbox is checked only for the PASSWORD value; any other authentication value
            // leaves it unchecked.
            tabSensorBasicSettingsControl.PasswordAuthenticationCheckBox.Checked =
                sensorSettings.BLESettings.PasswordAuthentication == PasswordAuthentication.PASSWORD;
            // Both boxes are filled with the stored password, so the password and its confirmation
            // start out equal.
            this.tabSensorBasicSettingsControl.PasswordTextBox.Text = sensorSettings.BLESettings.Password;
            this.tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Text = sensorSettings.BLESettings.Password;

            // The show-signal password follows the same pattern as the BLE password: handler
            // first, then the checkbox, then the two text boxes.
            ShowSignalPasswordAuthenticationSelectedValueChanged(sensorSettings.BLESettings.ShowSignalPasswordAuthentication);
            tabSensorBasicSettingsControl.ShowSignalPasswordAuthenticationCheckBox.Checked =
                sensorSettings.BLESettings.ShowSignalPasswordAuthentication == PasswordAuthentication.PASSWORD;
            this.tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Text = sensorSettings.BLESettings.ShowSignalPassword;
            this.tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Text = sensorSettings.BLESettings.ConfirmShowSignalPassword;

            //Update Unlock/Lock Status
            EnableOUT2ExternalTeaching();
            UpdateDistanceRange();
            // NONE is neither UNLOCK nor an early return, so the read-only set-point panels show
            // the device's stored values from originalSensorSettings.
            UpdateLockedStatus(EditMode.NONE);

            //Init Polarity Data
            InitOUT1PolarityComboBox(tabSensorBasicSettingsControl.OUT1PolarityComboBox);
            // The polarity lists are built after the lock status and ranges are updated, near the
            // end of initialisation.
            InitOUT2PolarityComboBox(tabSensorBasicSettingsControl.OUT2PolarityComboBox);

            //Rs485 communication protocol
            InitRs485GUI(sensorSettings);
            //Can communication protocol
            InitCanGUI(sensorSettings);
            // Object_Detection
            InitOUT1ObjectDetectionGUI(sensorSettings);
            // Reads modifiedSensorSettings rather than the parameter, so the object-detection mode
            // depends on the field's PresetMode and per-output settings.
            var isIsObjectDetectionItem = modifiedSensorSettings.OUT1Settings.IsObjectDetectionItem(modifiedSensorSettings.ActionSettings.PresetMode);
            UpdateOUT1GUIForObjectDetectionMode(isIsObjectDetectionItem, true);
            // OUT2's flag is computed before its controls are filled, but the update that uses it
            // runs after InitOUT2ObjectDetectionGUI, the same order OUT1 uses.
            isIsObjectDetectionItem = modifiedSensorSettings.OUT2Settings.IsObjectDetectionItem(modifiedSensorSettings.ActionSettings.PresetMode);
            InitOUT2ObjectDetectionGUI(sensorSettings);
            UpdateOUT2GUIForObjectDetectionMode(isIsObjectDetectionItem, true);

            // Allow the teaching button to be enabled only when connected.
            tabSensorBasicSettingsControl.OUT1TeachButton.Enabled = BluetoothLECommunication.Instance.IsConnected;
            // The connection state is checked only here, so the teach buttons keep this enabled
            // state until other code changes them.
            tabSensorBasicSettingsControl.OUT2TeachButton.Enabled = BluetoothLECommunication.Instance.IsConnected;
            tabSensorBasicSettingsControl.AnalogTeachButton.Enabled = BluetoothLECommunication.Instance.IsConnected;

            //MeasureMode Actions
            ChangedCallBack("MEASURE_MODE", null);
            // Runs last, after the measure-mode callback, so the general refresh sees every
            // control already filled.
            UpdateGUI();
        }

        /// <summary>
        /// Does nothing when RS485 is unsupported, leaving the hidden group's controls as they
        /// were.
        /// </summary>
        private void InitRs485GUI(SensorSettings sensorSettings)
        {
            if (sensorSettings.IsSupportRs485)
            {
                // The Baudrate enum value is used directly as the list index, so the enum order
                // must match the item order in the baud-rate list.
                tabSensorBasicSettingsControl.BaudRatePanel.ComboboxItems.SelectedIndex = (int)sensorSettings.Rs485.Baudrate;
                // SlaveID is assigned without clamping, unlike the object-detection values;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
                // Minimum and Maximum.
                tabSensorBasicSettingsControl.SlaveIDPanel.NumericalUpDownItem.Value = sensorSettings.Rs485.SlaveID;

                // Parity and stop-bit values are read only when the firmware supports the extra
                // RS485 properties.
                bool rs485AdditionalSettingsSupported = SensorSettings.FirmwareSupportedProperties.IsSupportRs485Additional();
                if (rs485AdditionalSettingsSupported)
                {
                    tabSensorBasicSettingsControl.ParityPanel.ComboboxItems.SelectedIndex = (int)sensorSettings.Rs485.Parity;
                    tabSensorBasicSettingsControl.StopBitPanel.ComboboxItems.SelectedIndex = (int)sensorSettings.Rs485.StopBit;
                }
                // The two panels are collapsed or expanded on every call, based on the same
                // firmware flag that decides whether their indices were set.
                Helper.CollapseExpandPanel(this.tabSensorBasicSettingsControl.StopBitPanel, rs485AdditionalSettingsSupported);
                Helper.CollapseExpandPanel(this.tabSensorBasicSettingsControl.ParityPanel, rs485AdditionalSettingsSupported);
            }
        }

        /// <summary>
        /// Skipped entirely when CAN is unsupported.
        /// </summary>
        private void InitCanGUI(SensorSettings sensorSettings)
        {
            if (sensorSettings.IsSupportCAN)
            {
                // Panels are adjusted for the CAN FD setting, and the data-phase list is filled,
                // before any selection is made. Selecting by text in BaudrateDPanel needs its
                // items to exist first.
                UpdateBaudratePanelsBasedOnCanFD(sensorSettings.Can.CanFD);
                InitBaudrateDComboBox(tabSensorBasicSettingsControl.BaudrateDPanel.ComboboxItems);

                // Node ID and CAN FD index are written through SetPropertyThreadSafe, unlike the
                // other values in this method, which are assigned directly or by text.
                tabSensorBasicSettingsControl.NodeIDPanel.NumericalUpDownItem.SetPropertyThreadSafe(() => tabSensorBasicSettingsControl.NodeIDPanel.NumericalUpDownItem.Value, sensorSettings.Can.NodeID);
                // Baud rates are selected by matching the value's ToString text against the list
                // items, not by index.
                SetComboBoxSelectedIndex(tabSensorBasicSettingsControl.BaudrateAPanel.ComboboxItems, sensorSettings.Can.BaudrateA.ToString());
                SetComboBoxSelectedIndex(tabSensorBasicSettingsControl.BaudrateDPanel.ComboboxItems, sensorSettings.Can.BaudrateD.ToString());
                // The CAN FD enum value is used directly as the list index.
                tabSensorBasicSettingsControl.CanFDPanel.ComboboxItems.SetPropertyThreadSafe(() => tabSensorBasicSettingsControl.CanFDPanel.ComboboxItems.SelectedIndex, (int)sensorSettings.Can.CanFD);
            }
        }

        /// <summary>
        /// Copies OUT1's four object-detection counts into their numeric controls. Each value is
        /// passed through Helper.ClampValue with the control's own Minimum and Maximum, because
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for values outside that range.
        /// </summary>
        private void InitOUT1ObjectDetectionGUI(SensorSettings sensorSettings)
        {
            var out1Objectdetection = sensorSettings.OUT1Settings.ObjectDetection;

            this.tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.NumericalUpDownItem.Maximum
                    , out1Objectdetection.StationaryObjects);

            this.tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.NumericalUpDownItem.Minimum,
                    this.tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.NumericalUpDownItem.Maximum,
                    out1Objectdetection.NumberOfStationaryObjects);

            this.tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.NumericalUpDownItem.Maximum
                    , out1Objectdetection.MovingObjects);

            this.tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.NumericalUpDownItem.Maximum
                    , out1Objectdetection.NumberOfMovingObjects);
        }

        /// <summary>
        /// Passes true only when the sensitivity level is "3", the value
        /// GetDetectionSensitivityLevel returns when no preset matches.
        /// </summary>
        private void CollapseExpandDetectionSensitivity(UserControl panel, string detectionSensitivity)
            => Helper.CollapseExpandPanel(panel, detectionSensitivity == "3");
        
        /// <summary>
        /// Passes true only for accuracy level "3", the value GetDetectionAccuracyLevel returns
        /// when no preset matches.
        /// </summary>
        private void CollapseExpandDetectionAccuracy(UserControl panel, string detectionAccuracy)
            => Helper.CollapseExpandPanel(panel, detectionAccuracy == "3");

        /// <summary>
        /// Returns "0" for HIGH, "1" for STANDARD, "2" for LOW and "3" for no match. HIGH is tested
        /// first, so if two presets had the same values for the action mode, the earlier one wins.
        /// </summary>
        private string GetDetectionSensitivityLevel(ActionMode actionMode, ObjectDetection objectDetection)
        {
            string detectionSensitivity = "3";
            if (IsDetectionSensitivityHIGH(actionMode, objectDetection))
            {
                detectionSensitivity = "0";
            }
            else if (IsDetectionSensitivitySTANDARD(actionMode, objectDetection))
            {
                detectionSensitivity = "1";
            }
            else if (IsDetectionSensitivityLOW(actionMode, objectDetection))
            {
                detectionSensitivity = "2";
            }
            return detectionSensitivity;
        }

        /// <summary>
        /// Same pattern as the sensitivity level: "0" SPEED, "1" STANDARD, "2" ACCURACY, and "3"
        /// when none of the three checks match, tested in that order.
        /// </summary>
        private string GetDetectionAccuracyLevel(ActionMode actionMode, ObjectDetection objectDetection)
        {
            string detectionAccuracy = "3";
            if (IsDetectionAccuracySPEED(actionMode, objectDetection))
            {
                detectionAccuracy = "0";
            }
            else if (IsDetectionAccuracySTANDARD(actionMode, objectDetection))
            {
                detectionAccuracy = "1";
            }
            else if (IsDetectionAccuracyACCURACY(actionMode, objectDetection))
            {
                detectionAccuracy = "2";
            }
            return detectionAccuracy;
        }

        /// <summary>
        /// Compares only StationaryObjects and MovingObjects with the HIGH preset for the action
        /// mode; the two NumberOf counts are ignored. For example, equal stationary and moving
        /// values still match even if the counts differ.
        /// </summary>
        private bool IsDetectionSensitivityHIGH(ActionMode actionMode, ObjectDetection objectDetection)
        {
            bool isDetectionSensitivity = false;
            ObjectDetection currentObjectDetectionParameter = GetObjectDetectionParameters_HIGH(actionMode);
            bool isValid = currentObjectDetectionParameter.StationaryObjects == objectDetection.StationaryObjects && currentObjectDetectionParameter.MovingObjects == objectDetection.MovingObjects;
            if (isValid)
                isDetectionSensitivity = true;
            return isDetectionSensitivity;
        }

        /// <summary>
        /// Same two-field comparison as the HIGH check, against the STANDARD preset parameters.
        /// </summary>
        private bool IsDetectionSensitivitySTANDARD(ActionMode actionMode, ObjectDetection objectDetection)
        {
            bool isDetectionSensitivity = false;
            ObjectDetection currentObjectDetectionParameter = GetObjectDetectionParameters_STANDARD(actionMode);
            bool isValid = currentObjectDetectionParameter.StationaryObjects == objectDetection.StationaryObjects && currentObjectDetectionParameter.MovingObjects == objectDetection.MovingObjects;
            if (isValid)
                isDetectionSensitivity = true;
            return isDetectionSensitivity;
        }

        /// <summary>
        /// Same two-field comparison, against the LOW preset parameters; a false result here leads
        /// GetDetectionSensitivityLevel to return "3".
        /// </summary>
        private bool IsDetectionSensitivityLOW(ActionMode actionMode, ObjectDetection objectDetection)
        {
            bool isDetectionSensitivity = false;
            ObjectDetection currentObjectDetectionParameter = GetObjectDetectionParameters_LOW(actionMode);
            bool isValid = currentObjectDetectionParameter.StationaryObjects == objectDetection.StationaryObjects && currentObjectDetectionParameter.MovingObjects == objectDetection.MovingObjects;
            if (isValid)
                isDetectionSensitivity = true;
            return isDetectionSensitivity;
        }

        /// <summary>
        /// OUT2 counterpart of the OUT1 object-detection init, with each value clamped to its
        /// control's Minimum and Maximum before assignment.
        /// </summary>
        private void InitOUT2ObjectDetectionGUI(SensorSettings sensorSettings)
        {
            var out2Objectdetection = sensorSettings.OUT2Settings.ObjectDetection;
            this.tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.NumericalUpDownItem.Maximum
                    , out2Objectdetection.StationaryObjects);

            this.tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.NumericalUpDownItem.Maximum
                    , out2Objectdetection.NumberOfStationaryObjects);

            this.tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.NumericalUpDownItem.Maximum
                    , out2Objectdetection.MovingObjects);

            this.tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.NumericalUpDownItem.Value =
                Helper.ClampValue(this.tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.NumericalUpDownItem.Minimum
                    , this.tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.NumericalUpDownItem.Maximum
                    , out2Objectdetection.NumberOfMovingObjects);
        }

        /// <summary>
        /// Controls the read-only set-point panels for OUT1 and OUT2. UNLOCK hides them and resets
        /// the lock values; any other mode shows the device's stored set points according to each
        /// output's action mode.
        /// </summary>
        private void UpdateLockedStatus(EditMode editMode)
        {
            // The UNLOCK branch ends with return, so the OUT2 block after the if-else chain runs
            // only for other edit modes.
            if (editMode == EditMode.UNLOCK)
            {
                //EDITABLE FOR OUT1
                tabSensorBasicSettingsControl.OUT1SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1"));
                tabSensorBasicSettingsControl.OUT1SetPoint2LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT2"));

                tabSensorBasicSettingsControl.OUT1SetPoint1PanelReadOnly.Visible = false;
                // Zeroes the hidden lock value, so re-locking must refill it, which the non-UNLOCK
                // path does from originalSensorSettings.
                tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown.Value = 0;

                tabSensorBasicSettingsControl.OUT1SetPoint2PanelReadOnly.Visible = false;
                tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown.Value = 0;

                //EDITABLE FOR OUT2
                tabSensorBasicSettingsControl.OUT2SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1"));
                tabSensorBasicSettingsControl.OUT2SetPoint2LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT2"));

                tabSensorBasicSettingsControl.OUT2SetPoint1PanelReadOnly.Visible = false;
                tabSensorBasicSettingsControl.OUT2SetPoint1LockNumericUpDown.Value = 0;
                tabSensorBasicSettingsControl.OUT2SetPoint2PanelReadOnly.Visible = false;
                tabSensorBasicSettingsControl.OUT2SetPoint2LockNumericUpDown.Value = 0;
                return;
            }
            else if (originalSensorSettings.OUT1Settings.IsOutPut)
            {
                // The stored set point is taken as metric, converted to the display unit of
                // modifiedSensorSettings, then rounded for that unit. The locked view therefore
                // shows the device's original value in the unit the user currently displays.
                tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
                // THRESHOLD uses one set point, so only the first panel is shown and its label
                // switches to the single set-point text.
                if (originalSensorSettings.OUT1Settings.ActionMode == ActionMode.THRESHOLD)
                {
                    tabSensorBasicSettingsControl.OUT1SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                    tabSensorBasicSettingsControl.OUT1SetPoint1PanelReadOnly.Visible = true;
                    tabSensorBasicSettingsControl.OUT1SetPoint2PanelReadOnly.Visible = false;
                }
                else if (originalSensorSettings.OUT1Settings.ActionMode == ActionMode.WINDOW)
                {
                    tabSensorBasicSettingsControl.OUT1SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1"));
                    tabSensorBasicSettingsControl.OUT1SetPoint2LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT2"));
                    tabSensorBasicSettingsControl.OUT1SetPoint1PanelReadOnly.Visible = true;
                    tabSensorBasicSettingsControl.OUT1SetPoint2PanelReadOnly.Visible = true;
                }
                else
                {
                    // Any other action mode shows neither read-only panel, although the lock
                    // values above are still filled.
                    tabSensorBasicSettingsControl.OUT1SetPoint1PanelReadOnly.Visible = false;
                    tabSensorBasicSettingsControl.OUT1SetPoint2PanelReadOnly.Visible = false;
                }
            }
            else
            {
                // An output that is not enabled as an output shows no read-only set points.
                tabSensorBasicSettingsControl.OUT1SetPoint1PanelReadOnly.Visible = false;
                tabSensorBasicSettingsControl.OUT1SetPoint2PanelReadOnly.Visible = false;
            }

            // OUT2 follows the same rules as OUT1: convert and round both set points, then show
            // one panel for THRESHOLD, two for WINDOW, none otherwise.
            if (originalSensorSettings.OUT2Settings.IsOutPut)
            {
                tabSensorBasicSettingsControl.OUT2SetPoint1LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.OUT2SetPoint2LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
                if (originalSensorSettings.OUT2Settings.ActionMode == ActionMode.THRESHOLD)
                {
                    tabSensorBasicSettingsControl.OUT2SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                    tabSensorBasicSettingsControl.OUT2SetPoint1PanelReadOnly.Visible = true;
                    tabSensorBasicSettingsControl.OUT2SetPoint2PanelReadOnly.Visible = false;
                }
                else if (originalSensorSettings.OUT2Settings.ActionMode == ActionMode.WINDOW)
                {
                    tabSensorBasicSettingsControl.OUT2SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1"));
                    tabSensorBasicSettingsControl.OUT2SetPoint2LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT2"));
                    tabSensorBasicSettingsControl.OUT2SetPoint1PanelReadOnly.Visible = true;
                    tabSensorBasicSettingsControl.OUT2SetPoint2PanelReadOnly.Visible = true;
                }
                else
                {
                    tabSensorBasicSettingsControl.OUT2SetPoint1PanelReadOnly.Visible = false;
                    tabSensorBasicSettingsControl.OUT2SetPoint2PanelReadOnly.Visible = false;
                }
            }
            else
            {
                tabSensorBasicSettingsControl.OUT2SetPoint1PanelReadOnly.Visible = false;
                tabSensorBasicSettingsControl.OUT2SetPoint2PanelReadOnly.Visible = false;
            }
        }

        /// <summary>
        /// Fills the analog controls. The output-mode list is rebuilt first, because the selection
        /// check below depends on how many items it holds.
        /// </summary>
        private void InitAnalogGUISettings(SensorSettings sensorSettings)
        {
            InitAnalogOutputModeComboBox();

            // In sparse or object-detection mode, a WINDOW output mode is changed to RISING in
            // modifiedSensorSettings itself, not just in the display.
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode() && modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.WINDOW)
                modifiedSensorSettings.AnalogSettings.OutputMode = DisplayAnalogOutputMode.RISING;

            // The mode's integer value is compared with the last valid index. For example, with
            // two items only 0 and 1 are selected, and a mode whose value is 2 leaves the list
            // with no selection.
            if ((int)sensorSettings.AnalogSettings.OutputMode > tabSensorBasicSettingsControl.AnalogOutputModeComboBox.Items.Count - 1)
                tabSensorBasicSettingsControl.AnalogOutputModeComboBox.SelectedIndex = -1; // The value of AnalogOutputMode has been set to Window, but the Analog output mode is not support Window
            else
                tabSensorBasicSettingsControl.AnalogOutputModeComboBox.SelectedIndex = (int)sensorSettings.AnalogSettings.OutputMode;

            tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.SelectedIndex = (int)sensorSettings.AnalogSettings.OutputType;
            // The loss-signal mode goes through a helper instead of a direct cast, so its list
            // order need not follow the enum order.
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.SelectedIndex = Helper.AnalogActionModeToSelectedIndex(sensorSettings.AnalogSettings.LossSignalOutputMode);

            // Distances are updated after the output type is selected and before polarity.
            UpdateDistanceOfAnalogSettings();

            tabSensorBasicSettingsControl.AnalogPolarityComboBox.SelectedIndex = (int)sensorSettings.AnalogSettings.Polarity;
        }

        /// <summary>
        /// Disables the button while the password-mode callback runs, then re-enables it.
        /// </summary>
        private void UnlockButton_Click(object sender, EventArgs e)
        {
            try
            {
                tabSensorBasicSettingsControl.UnlockButton.Enabled = false;
                ChangedCallBack("SHOW_PASSWORD_MODE", true);
                tabSensorBasicSettingsControl.UnlockButton.Enabled = true;
            }
            catch (Exception ex)
            {
                // If the callback throws, the re-enable line is skipped; the error is logged with
                // its stack trace and not rethrown.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Returns the tab title in the current language through the same key lookup used for the
        /// other texts here.
        /// </summary>
        public override string GetName()
        {
            return xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_SETTINGS"));
        }
    }
}
