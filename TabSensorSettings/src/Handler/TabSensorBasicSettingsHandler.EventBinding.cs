/*
 * Event handlers for the sensor basic-settings tab. Each one reads a control's value, turns it
 * into a short or an enum value, and writes it into the pending settings object
 * `modifiedSensorSettings`. It then calls `UpdateModifiedControlsColor` to repaint the
 * highlighting, and logs any exception through `LogInfoHandler` instead of rethrowing it. The
 * STANDARD and LOW helpers look up default object-detection counts in `SensorDefaultSettings`,
 * picking a section by action mode. `UnBindingEvents` detaches the tab's handlers, and
 * `BindingOUT1SetPointEvents` attaches or detaches the OUT1 set-point group depending on its flag,
 * so binding and unbinding work on the same list of controls.
 */
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Out;
using System;
using System.Windows.Forms;
using TabSensorSettings.Controls;
using UserControls.Controls;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        #region Tab Sensor Basic Settings Event

        #region Detection Sensitivity - Standard/Low

        /// <summary>
        /// Builds a new ObjectDetection from the STANDARD default section that matches the action
        /// mode. STATIONARY_OBJECT reads STATIONARY_STANDARD, MOVING_OBJECT reads MOVING_STANDARD,
        /// and every other mode falls back to OBJECT_STANDARD. Each section supplies the
        /// STATIONARY_OBJECTS and MOVING_OBJECTS counts. Nothing is caught here, so a lookup
        /// failure, or a stored value that `Convert.ToInt16` can't read as a whole number between
        /// -32768 and 32767, reaches the caller.
        /// </summary>
        private ObjectDetection GetObjectDetectionParameters_STANDARD(ActionMode actionMode)
        {
            var objectDetection = new ObjectDetection();
            // Defaults are read through the pending settings object, so they come from whatever
            // `SensorDefaultSettings` that object currently holds.
            var sensorDefaultSettings = modifiedSensorSettings.SensorDefaultSettings;
            switch (actionMode)
            {
                case ActionMode.STATIONARY_OBJECT:
                    objectDetection.StationaryObjects = Convert.ToInt16(sensorDefaultSettings.Sections["STATIONARY_STANDARD"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objectDetection.MovingObjects = Convert.ToInt16(sensorDefaultSettings.Sections["STATIONARY_STANDARD"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
                case ActionMode.MOVING_OBJECT:
                    objectDetection.StationaryObjects = Convert.ToInt16(sensorDefaultSettings.Sections["MOVING_STANDARD"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objectDetection.MovingObjects = Convert.ToInt16(sensorDefaultSettings.Sections["MOVING_STANDARD"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
                default:
                    objectDetection.StationaryObjects = Convert.ToInt16(sensorDefaultSettings.Sections["OBJECT_STANDARD"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objectDetection.MovingObjects = Convert.ToInt16(sensorDefaultSettings.Sections["OBJECT_STANDARD"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
            }
            return objectDetection;
        }

        /// <summary>
        /// Copies only the two LOW counts into the caller's existing ObjectDetection and leaves its
        /// other fields untouched. Because the object is changed in place rather than replaced, any
        /// code holding the same reference sees the new counts at once.
        /// </summary>
        private void DetectionSensitivity_LOW(ActionMode actionMode, ObjectDetection objectDetection)
        {
            // The lookup builds a throwaway ObjectDetection; only its two counts are kept.
            var defaultObjectDetection = GetObjectDetectionParameters_LOW(actionMode);
            objectDetection.StationaryObjects = defaultObjectDetection.StationaryObjects;
            objectDetection.MovingObjects = defaultObjectDetection.MovingObjects;
        }

        /// <summary>
        /// Same lookup as the STANDARD version, but reading the LOW sections: STATIONARY_LOW,
        /// MOVING_LOW, or OBJECT_LOW for any other action mode. Missing keys or unreadable values
        /// throw to the caller.
        /// </summary>
        private ObjectDetection GetObjectDetectionParameters_LOW(ActionMode actionMode)
        {
            var objectDetection = new ObjectDetection();
            var sensorDefaultSettings = modifiedSensorSettings.SensorDefaultSettings;
            switch (actionMode)
            {
                case ActionMode.STATIONARY_OBJECT:
                    objectDetection.StationaryObjects = Convert.ToInt16(sensorDefaultSettings.Sections["STATIONARY_LOW"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objectDetection.MovingObjects = Convert.ToInt16(sensorDefaultSettings.Sections["STATIONARY_LOW"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
                case ActionMode.MOVING_OBJECT:
                    objectDetection.StationaryObjects = Convert.ToInt16(sensorDefaultSettings.Sections["MOVING_LOW"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objectDetection.MovingObjects = Convert.ToInt16(sensorDefaultSettings.Sections["MOVING_LOW"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
                default:
                    objectDetection.StationaryObjects = Convert.ToInt16(sensorDefaultSettings.Sections["OBJECT_LOW"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objectDetection.MovingObjects = Convert.ToInt16(sensorDefaultSettings.Sections["OBJECT_LOW"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
            }
            return objectDetection;
        }

        #endregion
        #region OUT1 Object

        /// <summary>
        /// Each OUT1 object handler writes one control value into the pending settings and then
        /// repaints the changed-control highlighting. Any exception, including a sender that is not
        /// a ZALVAVIANumericUpDown (the `as` cast gives null), is only logged, and the setting
        /// keeps its previous value.
        /// </summary>
        private void OUT1NumberOfMovingObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                var ctl = sender as ZALVAVIANumericUpDown;
                // Rounding away from zero makes 2.5 become 3 and -2.5 become -3, where plain
                // decimal conversion would give 2 and -2. A rounded value outside the short range
                // makes `ToInt16` throw an OverflowException, which is logged below.
                modifiedSensorSettings.OUT1Settings.ObjectDetection.NumberOfMovingObjects = Convert.ToInt16(Math.Round(ctl.Value, 0, MidpointRounding.AwayFromZero));
                // Runs after the write, so the highlighting compares against the value just
                // stored.
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        private void OUT1MovingObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                var ctl = sender as ZALVAVIANumericUpDown;
                // Same round-and-store pattern, targeting the moving-object count field rather
                // than the number-of-moving-objects field.
                modifiedSensorSettings.OUT1Settings.ObjectDetection.MovingObjects = Convert.ToInt16(Math.Round(ctl.Value, 0, MidpointRounding.AwayFromZero));
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        private void OUT1NumberOfStationaryObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                var ctl = sender as ZALVAVIANumericUpDown;
                // Writes NumberOfStationaryObjects with the same away-from-zero rounding, so 4.5
                // is stored as 5.
                modifiedSensorSettings.OUT1Settings.ObjectDetection.NumberOfStationaryObjects = Convert.ToInt16(Math.Round(ctl.Value, 0, MidpointRounding.AwayFromZero));
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        private void OUT1StationaryObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                var ctl = sender as ZALVAVIANumericUpDown;
                // Writes StationaryObjects; a sender of the wrong type leaves ctl null, and the
                // resulting exception is logged.
                modifiedSensorSettings.OUT1Settings.ObjectDetection.StationaryObjects = Convert.ToInt16(Math.Round(ctl.Value, 0, MidpointRounding.AwayFromZero));
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        #endregion

        #region Can-FD

        /// <summary>
        /// A CAN-FD change stores the flag, then reworks the baud-rate panels for the new mode and
        /// recolors the controls. It then resizes the CAN panel after the baud-rate D panel has
        /// been collapsed or expanded, so the sizing works from the panels' new state, and finally
        /// refreshes the explorer bar.
        /// </summary>
        private void CanFDComboboxItems_SelectedValueChanged(object sender, EventArgs e)
        {
            // The `as` cast sits outside the try, but a null result only fails at
            // `ctl.SelectedValue` inside it, so that case is still logged.
            ComboBoxEx ctl = sender as ComboBoxEx;
            try
            {
                // `Convert.ToInt16` on a null SelectedValue returns 0, so clearing the selection
                // stores CanFD as 0 and the later steps treat it as off.
                modifiedSensorSettings.Can.CanFD = Convert.ToInt16(ctl.SelectedValue);
                UpdateBaudratePanelsBasedOnCanFD(modifiedSensorSettings.Can.CanFD);
                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.CANPanel, canControls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Only the value 1 counts as on. With 1, the D panel expands and the label uses the _ON
        /// text key; with 0, 2 or any other value, D collapses and the plain label stays. The plain
        /// text is fetched first and replaced only when on.
        /// </summary>
        private void UpdateBaudratePanelsBasedOnCanFD(short canFD)
        {
            var CAN_BAUD_RATE_A = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_A"));

            // Receives the CAN-FD flag together with the baud-rate A combo box, before the A label
            // text is chosen.
            InitBaudrateAComboBox(tabSensorBasicSettingsControl.BaudrateAPanel.ComboboxItems, canFD);
            Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.BaudrateDPanel, canFD == 1);
            if (canFD == 1)
            {
                CAN_BAUD_RATE_A = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_A_ON"));
            }
            // Set last, after the text has been chosen for the current flag.
            tabSensorBasicSettingsControl.BaudrateAPanel.ItemLabel.Text = CAN_BAUD_RATE_A;
        }

        /// <summary>
        /// Stores the data-phase baud rate from SelectedValue as a short; a null selection stores
        /// 0.
        /// </summary>
        private void BaudrateDComboboxItems_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = sender as ComboBoxEx;
            try
            {
                modifiedSensorSettings.Can.BaudrateD = Convert.ToInt16(ctl.SelectedValue);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        #endregion
        #region CAN

        /// <summary>
        /// Stores baud rate A the same way; a SelectedValue outside the short range throws and is
        /// logged, and the old value stays.
        /// </summary>
        private void BaudrateAComboboxItems_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = sender as ComboBoxEx;
            try
            {
                modifiedSensorSettings.Can.BaudrateA = Convert.ToInt16(ctl.SelectedValue);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Unlike the OUT1 object handlers, this converts the decimal directly. Decimal-to-short
        /// conversion rounds to even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private void NodeIDNumericalUpDownItem_ValueChanged(object sender, EventArgs e)
        {
            // The cast happens before the try. A sender of another type leaves ctl null, and the
            // dereference inside the try is logged.
            var ctl = sender as ZALVAVIANumericUpDown;

            try
            {
                modifiedSensorSettings.Can.NodeID = Convert.ToInt16(ctl.Value);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }
        #endregion
        #region RS485

        /// <summary>
        /// RS485 slave ID, converted with the same round-to-even rule as the node ID.
        /// </summary>
        private void NumericalUpDownItem_ValueChanged(object sender, EventArgs e)
        {
            var ctl = sender as ZALVAVIANumericUpDown;

            try
            {
                modifiedSensorSettings.Rs485.SlaveID = Convert.ToInt16(ctl.Value);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// RS485 baud rate, read from SelectedValue; a null selection stores 0.
        /// </summary>
        private void ComboboxItems_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = sender as ComboBoxEx;

            try
            {
                modifiedSensorSettings.Rs485.Baudrate = Convert.ToInt16(ctl.SelectedValue);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// RS485 parity, stored as the short form of SelectedValue.
        /// </summary>
        private void ParityComboboxItems_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = sender as ComboBoxEx;
            try
            {
                modifiedSensorSettings.Rs485.Parity = Convert.ToInt16(ctl.SelectedValue);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// RS485 stop bit, stored as the short form of SelectedValue, with failures logged.
        /// </summary>
        private void StopBitComboboxItems_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = sender as ComboBoxEx;

            try
            {
                modifiedSensorSettings.Rs485.StopBit = Convert.ToInt16(ctl.SelectedValue);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }

        }

        /// <summary>
        /// Reads the index from the tab control field rather than from sender, and casts it to
        /// Polarity by position. With no selection the index is -1; casting it to the enum does not
        /// throw, so an out-of-range Polarity value is stored.
        /// </summary>
        private void OUT1InputPolarityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.OUT1Settings.InputPolarity = (Polarity)tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }
        #endregion

        #region Unbinding Basic and Expert settings events
        /// <summary>
        /// Detaches handlers group by group: OUT1, OUT2, analog, general, RS485, CAN, both object
        /// groups, and the external sensitivity and accuracy combos. Removing a delegate that was
        /// never added to a C# event does nothing, so the method can run even when some groups were
        /// never bound.
        /// </summary>
        protected override void UnBindingEvents()
        {
            //OUT 1
            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.SelectedValueChanged -= OUT1OutputModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.SelectedValueChanged -= OUT1ExternalInputActionModeComboBox_SelectedValueChanged;

            tabSensorBasicSettingsControl.AnalogOutputRadioButton.Click -= AnalogOutputRadioButton_Click;
            tabSensorBasicSettingsControl.CQOutputRadioButton.Click -= CQOutputRadioButton_Click;
            tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.SelectedIndexChanged -= OUT1InputPolarityComboBox_SelectedIndexChanged;
            tabSensorBasicSettingsControl.OUT1ActionModeComboBox.SelectedValueChanged -= OUT1ActionModeComboBox_SelectedValueChanged;
            // The OUT1 set-point handlers are detached through the shared helper, so this list
            // can't drift from the one used for binding.
            BindingOUT1SetPointEvents(false);
            tabSensorBasicSettingsControl.OUT1PolarityComboBox.SelectedValueChanged -= OUT1PolarityComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.SelectedValueChanged -= OUT1DelayModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT1DelayTimeNumericUpDown.ValueChanged -= OUT1DelayTimeNumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.OUT1TeachButton.Click -= OUT1TeachButton_Click;

            //OUT 2
            tabSensorBasicSettingsControl.OUT2OutputModeComboBox.SelectedValueChanged -= OUT2OutputModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT2ActionModeComboBox.SelectedValueChanged -= OUT2ActionModeComboBox_SelectedValueChanged;
            // OUT2 set-point handlers are detached through their own helper, called with false in
            // the same way as the OUT1 group.
            BindingOUT2SetPointEvents(false);
            tabSensorBasicSettingsControl.OUT2PolarityComboBox.SelectedValueChanged -= OUT2PolarityComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.SelectedValueChanged -= OUT2DelayModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT2DelayTimeNumericUpDown.ValueChanged -= OUT2DelayTimeNumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.OUT2TeachButton.Click -= OUT2TeachButton_Click;

            //Analog
            tabSensorBasicSettingsControl.AnalogOutputModeComboBox.SelectedValueChanged -= AnalogOutputModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.SelectedValueChanged -= AnalogOutputTypeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.ValueChanged -= AnalogSetPoint1NumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.ValueChanged -= AnalogSetPoint2NumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.SelectedValueChanged -= AnalogActionModComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogPolarityComboBox.SelectedValueChanged -= AnalogPolarityComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogTeachButton.Click -= AnalogTeachButton_Click;

            //General
            tabSensorBasicSettingsControl.MeasureModeComboBox.SelectedValueChanged -= MeasureModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.UserDefinedNameTextBox.TextChanged -= UserDefinedNameTextBox_TextChanged;
            tabSensorBasicSettingsControl.PasswordAuthenticationCheckBox.CheckedChanged -= PasswordAuthenticationCheckBox_CheckedChanged;
            tabSensorBasicSettingsControl.PasswordTextBox.TextChanged -= PasswordTextBox_TextChanged;
            tabSensorBasicSettingsControl.ConfirmPasswordTextBox.TextChanged -= ConfirmPasswordTextBox_TextChanged;
            tabSensorBasicSettingsControl.ShowSignalPasswordAuthenticationCheckBox.CheckedChanged -= ShowSignalPasswordAuthenticationCheckBox_CheckedChanged;
            tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.TextChanged -= ShowSignalPasswordTextBox_TextChanged;
            tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.TextChanged -= ConfirmShowSignalPasswordTextBox_TextChanged;


            //RS485
            tabSensorBasicSettingsControl.BaudRatePanel.ComboboxItems.SelectedValueChanged -= ComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.SlaveIDPanel.NumericalUpDownItem.ValueChanged -= NumericalUpDownItem_ValueChanged;
            tabSensorBasicSettingsControl.ParityPanel.ComboboxItems.SelectedValueChanged -= ParityComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.StopBitPanel.ComboboxItems.SelectedValueChanged -= StopBitComboboxItems_SelectedValueChanged;

            // CAN
            tabSensorBasicSettingsControl.NodeIDPanel.NumericalUpDownItem.ValueChanged -= NodeIDNumericalUpDownItem_ValueChanged;
            tabSensorBasicSettingsControl.BaudrateAPanel.ComboboxItems.SelectedValueChanged -= BaudrateAComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.BaudrateDPanel.ComboboxItems.SelectedValueChanged -= BaudrateDComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.CanFDPanel.ComboboxItems.SelectedValueChanged -= CanFDComboboxItems_SelectedValueChanged;

            // OUT 1 Object
            tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT1StationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT1NumberOfStationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT1MovingObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT1NumberOfMovingObjects_ValueChanged;

            //OUT 2 Object
            tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT2StationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT2NumberOfStationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT2MovingObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.NumericalUpDownItem.ValueChanged -= OUT2NumberOfMovingObjects_ValueChanged;

            //Out1 Demo - External Detection Sensitivity & Accuracy
            tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel.ComboboxItems.SelectedValueChanged -= OUT1DetectionSensitivity_SelectedValueChanged;
            tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel.ComboboxItems.SelectedValueChanged -= OUT1DetectionAccuracy_SelectedValueChanged;

            // Out2 Demo - External Detection Sensitivity & Accuracy
            tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel.ComboboxItems.SelectedValueChanged -= OUT2DetectionSensitivity_SelectedValueChanged;
            tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel.ComboboxItems.SelectedValueChanged -= OUT2DetectionAccuracy_SelectedValueChanged;

        }
        #endregion

        /// <summary>
        /// True adds the eight OUT1 set-point handlers, and false removes the same eight from the
        /// same controls. Each call with true adds another subscription, so a second true call
        /// without a false in between makes every handler run twice per change.
        /// </summary>
        private void BindingOUT1SetPointEvents(bool isBinding = true)
        {
            if (isBinding)
            {
                tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.ValueChanged += OUT1SetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.ValueChanged += OUT1SetPoint1HysteresisNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.ValueChanged += OUT1SetPoint2NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.ValueChanged += OUT1SetPoint2HysteresisNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1TeachOffsetNumericUpDown.ValueChanged += OUT1TeachOffsetNumericUpDown_ValueChanged;
                // The teaching-mode combo is wired to the ExternalTeaching handler by that name,
                // in both branches.
                tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.SelectedIndexChanged += OUT1ExternalTeachingComboBox_SelectedIndexChanged;
                tabSensorBasicSettingsControl.OUT1LossSignalComboBox.SelectedValueChanged += OUT1LossSignalComboBox_SelectedValueChanged;
                tabSensorBasicSettingsControl.OUT1SignalOptionComboBox.SelectedIndexChanged += OUT1SignalOptionComboBox_SelectedIndexChanged;
            }
            else
            {
                tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.ValueChanged -= OUT1SetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.ValueChanged -= OUT1SetPoint1HysteresisNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.ValueChanged -= OUT1SetPoint2NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.ValueChanged -= OUT1SetPoint2HysteresisNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1TeachOffsetNumericUpDown.ValueChanged -= OUT1TeachOffsetNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.SelectedIndexChanged -= OUT1ExternalTeachingComboBox_SelectedIndexChanged;
                tabSensorBasicSettingsControl.OUT1LossSignalComboBox.SelectedValueChanged -= OUT1LossSignalComboBox_SelectedValueChanged;
                tabSensorBasicSettingsControl.OUT1SignalOptionComboBox.SelectedIndexChanged -= OUT1SignalOptionComboBox_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Here the cast is direct and sits outside the try, so a sender that is not a ComboBoxEx
        /// throws InvalidCastException without being logged. This differs from the handlers that
        /// use `as`.
        /// </summary>
        private void OUT1ExternalTeachingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = (ComboBoxEx)sender;
            try
            {
                // The teaching mode is stored first. `InitOUT1ByActionMode` is then called with
                // the unchanged OUT1 action mode, and the controls are recolored last.
                modifiedSensorSettings.OUT1Settings.TeachingMode = (TeachingMode)ctl.SelectedIndex;
                InitOUT1ByActionMode(modifiedSensorSettings.OUT1Settings.ActionMode);
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The enum is taken from SelectedIndex, not SelectedValue, so the item order in the combo
        /// must match the LossSignal enum order; an index of -1 gives an undefined value without an
        /// exception.
        /// </summary>
        private void OUT1LossSignalComboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            ComboBoxEx ctl = (ComboBoxEx)sender;

            try
            {
                modifiedSensorSettings.OUT1Settings.LossSignal = (LossSignal)ctl.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// SignalOption is also mapped by position, so reordering the combo items changes which
        /// option each index stores.
        /// </summary>
        private void OUT1SignalOptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx ctl = (ComboBoxEx)sender;

            try
            {
                modifiedSensorSettings.OUT1Settings.SignalOption = (SignalOption)ctl.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        #endregion
    }
}
