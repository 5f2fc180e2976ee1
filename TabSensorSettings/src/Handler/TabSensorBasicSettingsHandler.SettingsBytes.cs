/*
 * Builds the settings tab's byte image of the sensor configuration, checks the name and password
 * fields before they are sent, and keeps the basic-settings controls in step with the settings
 * objects. RefreshData loads incoming SensorSettings into both originalSensorSettings and
 * modifiedSensorSettings and redraws the controls with events unbound, and MergeData later folds
 * edits back into the original. GetSettingsBytes serializes modifiedSensorSettings as four
 * consecutive blocks: OUT1, OUT2, analog and other. Each block pads its variable tail with reserve
 * data sized from 100 minus the optional bytes it wrote, so optional fields do not change the size
 * of that region.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using InterfaceImplement.Implement;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RadarSensorEntity.Entities.IOLink;
using System.Windows.Forms;
using TabSensorSettings.Controls;
using RadarSensorCommunication;
using UserControls;
using static TabSensorSettings.Controls.TabSensorBasicSettingsControl;
using static RadarSensorCommunication.MacroConstant;
using Enums = GlobalReference.Enums;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        #region Private methods

        /// <summary>
        /// Fills the two analog set point spinners from modifiedSensorSettings.AnalogSettings. It
        /// converts the value only in voltage or current mode. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException outside Minimum..Maximum, so the spinner's range must
        /// already admit the value written here.
        /// </summary>
        private void UpdateDistanceOfAnalogSettings()
        {
            // Voltage and current modes keep the set points in the stored unit (mm) and show them
            // in the chosen display unit. Any other mode shows the raw stored value as a whole number.
            if (modifiedSensorSettings.AnalogSettings.OutputMode == Enums.DisplayAnalogOutputMode.Voltage ||
                modifiedSensorSettings.AnalogSettings.OutputMode == Enums.DisplayAnalogOutputMode.Current)
            {
                // Decimal places are set from the display unit before Value is assigned, so the
                // rounded value is shown at that unit's precision.
                Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
                // Converts the stored metric set point into the display unit, then rounds it for
                // that unit before the decimal cast.
                tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.AnalogSettings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);

                Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.AnalogSettings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
            }
            else
            {
                // Step and precision are forced to whole numbers because the raw value goes into
                // the spinner unconverted.
                tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Increment = decimal.One;
                tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.DecimalPlaces = 0;
                tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.Increment = decimal.One;
                tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.DecimalPlaces = 0;

                tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Value = (decimal)modifiedSensorSettings.AnalogSettings.SetPoint1;
                tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.Value = (decimal)modifiedSensorSettings.AnalogSettings.SetPoint2;
            }
        }

        /// <summary>
        /// Re-labels every unit label for the current display unit, then recomputes the allowed
        /// ranges of the OUT1, OUT2 and analog controls in that order.
        /// </summary>
        private void UpdateDistanceRange()
        {
            // Each label in unitTypeLabelList gets the same unit index, so an added distance label
            // only needs to be put in that list.
            for (int item = 0; item < unitTypeLabelList.Count; item++)
            {
                Helper.UpdateUnitLabel(modifiedSensorSettings.DisplayUnitTypeIndex, unitTypeLabelList[item]);
            }

            // OUT1 set points come first, then their hysteresis, then the object detection labels;
            // OUT2 repeats the pattern and the analog set points come last.
            UpdateOUT1SetPoint1SetPoint2Range();
            UpdateOUT1SetPoint1SetPoint2HysteresisRange();
            UpdateOUT1ObjectDetectionRange();

            UpdateOUT2SetPoint1SetPoint2Range();
            UpdateOUT2SetPoint1SetPoint2HysteresisRange();
            UpdateOUT2ObjectDetectionRange();

            UpdateAnalogSetPoint1SetPoint2Range();
        }

        /// <summary>
        /// Writes the range caption of each OUT1 object detection panel from one localized
        /// template, taking the panel's own ItemMinimum and ItemMaximum as format arguments 0 and
        /// 1.
        /// </summary>
        private void UpdateOUT1ObjectDetectionRange()
        {
            // The template is fetched once and shared by all four panels, so a panel whose limits
            // change only needs this method rerun.
            var amplitudeRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE"));
            tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.RangeLabelText = string.Format(amplitudeRange, tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.ItemMaximum);
            tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.RangeLabelText = string.Format(amplitudeRange, tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.ItemMaximum);
            tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.RangeLabelText = string.Format(amplitudeRange, tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.ItemMaximum);
            tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.RangeLabelText = string.Format(amplitudeRange, tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.ItemMaximum);
        }

        /// <summary>
        /// Returns false on the first failed check and shows one message box for it. Each later
        /// block runs only while bValid is still true, so the order of checks sets which error the
        /// user sees: name, then password, then show-signal password.
        /// </summary>
        private bool ValidSecuritySettings()
        {
            bool bValid = true;
           
            // An empty user defined name fails first; the byte length check runs only for a
            // non-empty name.
            if (string.IsNullOrEmpty(modifiedSensorSettings.BLESettings.UserDefinedName))
            {
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SENSOR_NAME_IS_EMPTY"))),
                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorBasicSettingsControl.UserDefinedNameTextBox.Focus();
                bValid = false;
            }
            else if (Encoding.UTF8.GetByteCount(modifiedSensorSettings.BLESettings.UserDefinedName) > tabSensorBasicSettingsControl.UserDefinedNameTextBox.MaxByteLength)
            {
                // The message gets the measured byte count and the limit as format arguments 0 and
                // 1.
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INVALID_USER_DEFINED_NAME")), Encoding.UTF8.GetByteCount(modifiedSensorSettings.BLESettings.UserDefinedName),
                    tabSensorBasicSettingsControl.UserDefinedNameTextBox.MaxByteLength),
                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorBasicSettingsControl.UserDefinedNameTextBox.Focus();
                bValid = false;
            }

            // Password checks apply only when password authentication is On; with it off, the
            // stored password values are not examined.
            if (bValid == true && modifiedSensorSettings.BLESettings.PasswordAuthentication == Enums.PasswordAuthentication.On)
            {
                // Either box being empty fails here before any length test, so an empty
                // confirmation gets this message and not the mismatch message.
                if (modifiedSensorSettings.BLESettings.Password == string.Empty || modifiedSensorSettings.BLESettings.ConfirmPassword == string.Empty)
                {
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("PASSWORD_INPUT_PASSWORD_MESSAGE"))),
                            SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Tab index 1 is selected only in this empty-field branch; the length and
                    // mismatch branches focus a box without changing the tab.
                    TabControl.SelectedTabIndex = 1;
                    // When both boxes are empty, focus goes to the password box, because it is
                    // tested first.
                    if (modifiedSensorSettings.BLESettings.Password == string.Empty)
                    {
                        tabSensorBasicSettingsControl.PasswordTextBox.Focus();
                        tabSensorBasicSettingsControl.PasswordTextBox.Select(0, tabSensorBasicSettingsControl.PasswordTextBox.Text.Length);
                    }
                    else if(modifiedSensorSettings.BLESettings.ConfirmPassword == string.Empty)
                    {
                        tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Focus();
                        tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Text.Length);
                    }
                    bValid = false;
                }
                else if (modifiedSensorSettings.BLESettings.Password.Length < 4)
                {
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PASSWORD_LESS_THAN_MIN_LENGTH"))),
                                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorBasicSettingsControl.PasswordTextBox.Focus();
                    tabSensorBasicSettingsControl.PasswordTextBox.Select(0, tabSensorBasicSettingsControl.PasswordTextBox.Text.Length);
                    bValid = false;
                }
                else if (modifiedSensorSettings.BLESettings.ConfirmPassword.Length < 4)
                {
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PASSWORD_LESS_THAN_MIN_LENGTH"))),
                                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Focus();
                    tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Text.Length);
                    bValid = false;
                }
                else if (modifiedSensorSettings.BLESettings.Password != modifiedSensorSettings.BLESettings.ConfirmPassword)
                {
                    // On a mismatch, focus returns to the first password box, not the
                    // confirmation.
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INCORRECT_PASSWORD"))),
                                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorBasicSettingsControl.PasswordTextBox.Focus();
                    tabSensorBasicSettingsControl.PasswordTextBox.Select(0, tabSensorBasicSettingsControl.PasswordTextBox.Text.Length);
                    bValid = false;
                }
            }

            // Same sequence for the show-signal password: empty, minimum length of 4 for each box,
            // then equality, with the same messages.
            if (bValid == true && modifiedSensorSettings.BLESettings.ShowSignalPasswordAuthentication == Enums.PasswordAuthentication.On)
            {
                if (modifiedSensorSettings.BLESettings.ShowSignalPassword == string.Empty || modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword == string.Empty)
                {
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("PASSWORD_INPUT_PASSWORD_MESSAGE"))),
                            SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    TabControl.SelectedTabIndex = 1;
                    if (modifiedSensorSettings.BLESettings.ShowSignalPassword == string.Empty)
                    {
                        tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Focus();
                        tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Text.Length);
                    }
                    else if (modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword == string.Empty)
                    {
                        tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Focus();
                        tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Text.Length);
                    }
                    bValid = false;
                }
                else if (modifiedSensorSettings.BLESettings.ShowSignalPassword.Length < 4)
                {
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PASSWORD_LESS_THAN_MIN_LENGTH"))),
                                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Focus();
                    tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Text.Length);
                    bValid = false;
                }
                else if (modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword.Length < 4)
                {
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PASSWORD_LESS_THAN_MIN_LENGTH"))),
                                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Focus();
                    tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.Text.Length);
                    bValid = false;
                }
                else if (modifiedSensorSettings.BLESettings.ShowSignalPassword != modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword)
                {
                    // In this branch focus and selection happen before the message box is shown.
                    tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Focus();
                    tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Select(0, tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.Text.Length);
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INCORRECT_PASSWORD"))),
                                    SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    bValid = false;
                }
            }

            // True only when every check that ran passed.
            return bValid;
        }

        #endregion Private methods

        #region Interface implementation

        /// <summary>
        /// Copies the edited basic settings into originalSensorSettings with flag false, then
        /// recolors the controls against the updated original.
        /// </summary>
        public override void MergeData()
        {
            originalSensorSettings.UpdateBasicSettings(modifiedSensorSettings, false);
            UpdateModifiedControlsColor();
        }

        /// <summary>
        /// A non-null argument is cast to SensorSettings, which throws InvalidCastException for any
        /// other type. Its basic and signal strength settings are copied into both the original and
        /// modified objects with flag true, so right after a load the two match for these sections.
        /// </summary>
        public override void RefreshData(object dataOjbect)
        {
            if (dataOjbect != null)
            {
                RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings = (RadarSensorEntity.Entities.Settings.SensorSettings)dataOjbect;
                originalSensorSettings.UpdateBasicSettings(sensorSettings, true);
                originalSensorSettings.UpdateSignalStrengthSettings(sensorSettings, true);

                modifiedSensorSettings.UpdateBasicSettings(sensorSettings, true);
                modifiedSensorSettings.UpdateSignalStrengthSettings(sensorSettings, true);
            }

            // This runs even when dataOjbect is null, so the modified settings always take the
            // original's IOLink settings on refresh.
            modifiedSensorSettings.IOLinkSettings = originalSensorSettings.IOLinkSettings;

            // isInitialized stays false and events stay unbound while InitGUISettings fills the
            // controls, so handlers do not run for values set by the refresh. Events are rebound
            // and the flag is set again only after the colors are updated.
            isInitialized = false;
            UnBindingEvents();
            InitGUISettings(modifiedSensorSettings);
            UpdateModifiedControlsColor();
            BindingEvents();
            isInitialized = true;
        }

        /// <summary>
        /// Block order fixes the byte offsets of the result: OUT1, then OUT2, then analog, then
        /// other. The values come from modifiedSensorSettings, so unsaved edits are included and
        /// originalSensorSettings is not read.
        /// </summary>
        public override byte[] GetSettingsBytes()
        {
            List<byte> settingsBytesList = new List<byte>();
            RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings = modifiedSensorSettings;
            // Each Get method appends to the same list and relies on the blocks before it having
            // been written already.
            GetOUT1Settings(settingsBytesList, sensorSettings);
            GetOUT2Settings(settingsBytesList, sensorSettings);
            GetAnalogSettings(settingsBytesList, sensorSettings);
            GetOtherSettings(settingsBytesList, sensorSettings);      
            return settingsBytesList.ToArray();
        }


        #endregion Interface implementation
        #region GetSettingsProperty
        /// <summary>
        /// Writes the OUT1 block as 12 fixed Int16 fields (24 bytes), each in the platform's byte
        /// order. Optional fields follow, depending on firmware support, and reserve data closes
        /// the block. Values must fit in -32768..32767 to survive the Int16 cast.
        /// </summary>
        private void GetOUT1Settings(List<byte> settingsBytesList, RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings)
        {
            // Settings.OutputMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.OutputMode));

            // Settings.ActionMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.ActionMode));
            // Settings.ExternalInputActionMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.ExternalInputActionMode));
            // Settings.ExternalTeaching
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.ExternalTeaching));

            // InputPolarity sits between ExternalTeaching and SetPoint1, and moving it would shift
            // every later offset.
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.InputPolarity));

            // Settings.SetPoint1
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.SetPoint1));
            // Settings.SetPoint1Hysteresis
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.SetPoint1Hysteresis));

            // Settings.SetPoint2
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.SetPoint2));
            // Settings.SetPoint2Hysteresis
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.SetPoint2Hysteresis));

            // Settings.Polarity
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.Polarity));

            // Settings.DelayMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.DelayMode));

            //Settings.DelayTime
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.DelayTime));
            // Only optional bytes are counted; the 24 fixed bytes are not part of the 100-byte
            // budget.
            int dataLength = 0;

            // Each supported flag adds one Int16 field and 2 to dataLength. With only signal
            // option and loss signal supported, dataLength is 4 and 96 reserve bytes follow.
            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportSignalOption())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.SignalOption));
                dataLength += 2;
            }

            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportTeachingMode())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.TeachingMode));
                dataLength += 2;
            }
            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportTeachOffset())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.TeachOffset));
                dataLength += 2;
            }

            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportLossSignal())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT1Settings.LossSignal));
                dataLength += 2;
            }

            // The four object detection values are written without a cast, and each is counted as
            // 2 bytes. With every option supported, dataLength is 2*4 + 8 = 16 and the reserve is
            // 84.
            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportObjectDetection())
            {
                var objectDetection=sensorSettings.OUT1Settings.ObjectDetection;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.StationaryObjects));
                dataLength += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.NumberOfStationaryObjects));
                dataLength += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.MovingObjects));
                dataLength += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.NumberOfMovingObjects));
                dataLength += 2;
            }

            // Reserve length is 100 minus the optional bytes, so the optional fields and the
            // reserve together stay a fixed size whatever the firmware supports.
            settingsBytesList.AddRange(Helper.GetReserveData(100 - dataLength));
        }

        /// <summary>
        /// Writes the OUT2 block as 9 fixed Int16 fields (18 bytes). It has no external input
        /// action mode, external teaching or input polarity fields. The optional tail and reserve
        /// rule are the same as in OUT1.
        /// </summary>
        private void GetOUT2Settings(List<byte> settingsBytesList, RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings)
        {
            // Settings.OutputMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.OutputMode));
            // Settings.ActionMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.ActionMode));

            // Settings.SetPoint1
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.SetPoint1));
            // Settings.SetPoint1Hysteresis
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.SetPoint1Hysteresis));

            // Settings.SetPoint2
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.SetPoint2));
            // Settings.SetPoint2Hysteresis
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.SetPoint2Hysteresis));

            // Settings.Polarity
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.Polarity));

            // Settings.DelayMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.DelayMode));

            //Settings.DelayTime
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.DelayTime));

            // Counts only the optional bytes below, as in OUT1.
            int dataLength = 0;

            // Same firmware checks as OUT1, so OUT1 and OUT2 hold the same optional fields in the
            // same order.
            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportSignalOption())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.SignalOption));
                dataLength += 2;
            }

            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportTeachingMode())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.TeachingMode));
                dataLength += 2;
            }
            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportTeachOffset())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.TeachOffset));
                dataLength += 2;
            }

            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportLossSignal())
            {
                settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.OUT2Settings.LossSignal));
                dataLength += 2;
            }

            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportObjectDetection())
            {
                var objectDetection = sensorSettings.OUT2Settings.ObjectDetection;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.StationaryObjects));
                dataLength += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.NumberOfStationaryObjects));
                dataLength += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.MovingObjects));
                dataLength += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(objectDetection.NumberOfMovingObjects));
                dataLength += 2;
            }

            // With no optional field supported, dataLength is 0 and the full 100 reserve bytes are
            // appended.
            settingsBytesList.AddRange(Helper.GetReserveData(100 - dataLength));
        }

        /// <summary>
        /// Writes the analog block as 6 fields (12 bytes) followed by a fixed 100-byte reserve,
        /// since it has no optional fields. The set points are cast to UInt16 (0..65535), unlike
        /// the signed OUT set points, so a negative value would not keep its sign.
        /// </summary>
        private void GetAnalogSettings(List<byte> settingsBytesList, RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings)
        {
            // Settings.OutputMode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.AnalogSettings.OutputMode));
            // Settings.OutputType
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.AnalogSettings.OutputType));
            // Settings.ExtrasignalOutputMode - Loss Signal
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.AnalogSettings.LossSignalOutputMode));
            // Settings.SetPoint1
            settingsBytesList.AddRange(BitConverter.GetBytes((UInt16)sensorSettings.AnalogSettings.SetPoint1));
            // Settings.SetPoint2
            settingsBytesList.AddRange(BitConverter.GetBytes((UInt16)sensorSettings.AnalogSettings.SetPoint2));
            // Settings.Polarity
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.AnalogSettings.Polarity));
            // No dataLength is tracked here, so adding an analog field means writing it before
            // this line and reducing this count by its size.
            settingsBytesList.AddRange(Helper.GetReserveData(100));
        }

        /// <summary>
        /// Writes the measure mode, the user defined name bytes, and the RS485 and CAN sections,
        /// then reserve data. Only the counts returned by the RS485 and CAN writers are subtracted
        /// from 100; the 2-byte measure mode and the name bytes are not.
        /// </summary>
        private void GetOtherSettings(List<byte> settingsBytesList, RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings)
        {
            int dataLength = 0;
            // settings measure mode
            settingsBytesList.AddRange(BitConverter.GetBytes((Int16)sensorSettings.ActionSettings.MeasureMode));

            //IO-Link Sensor Name
            settingsBytesList.AddRange(Helper.GetStringBytes(sensorSettings.BLESettings.UserDefinedName));

            // The returned count is added to dataLength, so each helper has to report exactly the
            // bytes it appended to keep the reserve size right.
            dataLength += GetRs485Settings(settingsBytesList, sensorSettings);          

            dataLength += GetCanSettings(settingsBytesList, sensorSettings);

            // If the RS485 and CAN sections together report more than 100 bytes, the requested
            // reserve length goes negative.
            settingsBytesList.AddRange(Helper.GetReserveData(100 - dataLength));
        }
        #endregion GetSettingsProperty
    }
}
