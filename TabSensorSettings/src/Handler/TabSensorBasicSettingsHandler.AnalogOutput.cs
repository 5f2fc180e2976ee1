/*
 * Handles the analog output, measure mode and security controls of the basic sensor settings tab.
 * Most event handlers copy a control's new value into modifiedSensorSettings, change which panels
 * and labels are shown, and end with UpdateModifiedControlsColor. Exceptions thrown inside their
 * try blocks are logged, not raised. Set-point edits go through AnalogSetPoint1ValueChanged or
 * AnalogSetPoint2ValueChanged, which check each point against the other and, in Voltage mode,
 * against the peak search range; in that mode values are stored in mm and shown in the display
 * unit. Whenever code here writes a set-point control itself, that control's ValueChanged handler
 * is detached first and reattached afterwards, so these writes skip validation.
 */
using LogInfoManager.LogInfoHandler;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RadarSensorMain.Handler;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using TabSensorSettings.Controls;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        #region - Methods -

        /// <summary>
        /// Runs when the user picks an analog output mode. It stores the mode, updates panel
        /// visibility, refreshes the set-point controls and then rebuilds the distance labels and
        /// error item names for the new mode.
        /// </summary>
        private void AnalogOutputModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo box index is cast straight to the enum, so the item order in the list
                // must match the enum's values. An index of -1 (no selection) becomes an enum
                // value of -1, which the visibility switch treats as its default case.
                modifiedSensorSettings.AnalogSettings.OutputMode = (DisplayAnalogOutputMode)tabSensorBasicSettingsControl.AnalogOutputModeComboBox.SelectedIndex;
                AnalogOutputModeValueChanged();

                // Both set-point handlers are detached while UpdateDistanceOfAnalogSettings runs.
                // Without this, any value it writes into the numeric controls would be validated
                // against half-updated settings and could show error boxes in the middle of a mode
                // change.
                tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.ValueChanged -= AnalogSetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.ValueChanged -= AnalogSetPoint2NumericUpDown_ValueChanged;

                UpdateDistanceOfAnalogSettings();

                tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.ValueChanged += AnalogSetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.ValueChanged += AnalogSetPoint2NumericUpDown_ValueChanged;

                // Runs after the mode is stored, because the label texts and analogErrorItem1/2
                // chosen there depend on OutputMode as well as OutputType and Polarity.
                SetDisplayTextOfOutputDistance(modifiedSensorSettings.AnalogSettings.OutputType);
                UpdateModifiedControlsColor();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Sets visibility for the current OutputMode. Voltage shows every analog panel plus the
        /// unit labels and teach controls. Current shows the same panels but hides the unit labels,
        /// teaching pointer and teach button. Any other mode hides the five panels and leaves the
        /// unit labels and teach controls as they were.
        /// </summary>
        private void AnalogOutputModeValueChanged()
        {
            switch (modifiedSensorSettings.AnalogSettings.OutputMode)
            {
                case DisplayAnalogOutputMode.Voltage:
                    {
                        tabSensorBasicSettingsControl.AnalogOutputTypePanel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSetPoint1Panel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSetPoint2Panel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSignalLostPanel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogPolarityPanel.Visible = true;

                        tabSensorBasicSettingsControl.AnalogSetpoint1UnitLabel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSetpoint2UnitLabel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogTeachingPointer.Visible = true;
                        tabSensorBasicSettingsControl.AnalogTeachButton.Visible = true;
                        break;
                    }
                case DisplayAnalogOutputMode.Current:
                    {
                        tabSensorBasicSettingsControl.AnalogOutputTypePanel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSetPoint1Panel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSetPoint2Panel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogSignalLostPanel.Visible = true;
                        tabSensorBasicSettingsControl.AnalogPolarityPanel.Visible = true;

                        tabSensorBasicSettingsControl.AnalogSetpoint1UnitLabel.Visible = false;
                        tabSensorBasicSettingsControl.AnalogSetpoint2UnitLabel.Visible = false;
                        tabSensorBasicSettingsControl.AnalogTeachingPointer.Visible = false;
                        tabSensorBasicSettingsControl.AnalogTeachButton.Visible = false;
                        break;
                    }
                default:
                    {
                        tabSensorBasicSettingsControl.AnalogOutputTypePanel.Visible = false;
                        tabSensorBasicSettingsControl.AnalogSetPoint1Panel.Visible = false;
                        tabSensorBasicSettingsControl.AnalogSetPoint2Panel.Visible = false;
                        tabSensorBasicSettingsControl.AnalogSignalLostPanel.Visible = false;
                        tabSensorBasicSettingsControl.AnalogPolarityPanel.Visible = false;
                        break;
                    }
            }

            // These calls come after the visibility changes so that the teach button state, the
            // panel size and the explorer bar layout all reflect the controls now shown.
            UpdateAnalogTeachButton();
            Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.AnalogPanel, analogControls);
            RefershExplorerBar();
        }

        /// <summary>
        /// Polarity decides which set point is labelled as the first or second output end, so the
        /// labels and error item names are rebuilt after the new polarity is stored.
        /// </summary>
        private void AnalogPolarityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.AnalogSettings.Polarity = (AnalogPolarity)tabSensorBasicSettingsControl.AnalogPolarityComboBox.SelectedIndex;
                SetDisplayTextOfOutputDistance(modifiedSensorSettings.AnalogSettings.OutputType);
                UpdateModifiedControlsColor();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Converts the loss-of-signal combo index through Helper rather than casting it, then
        /// recalculates the distance range using the new mode.
        /// </summary>
        private void AnalogActionModComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.AnalogSettings.LossSignalOutputMode = Helper.SelectedIndexnToAnalogActionMode(tabSensorBasicSettingsControl.AnalogLostSignalComboBox.SelectedIndex);
                UpdateDistanceRange();
                UpdateModifiedControlsColor();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The sender is cast before the try block, so a sender that is not a NumericUpDown throws
        /// outside the logging catch. Follow-up updates run only when AnalogSetPoint1ValueChanged
        /// accepts the value.
        /// </summary>
        private void AnalogSetPoint1NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = ((NumericUpDown)sender);

            try
            {
                // Skips validation, and the message boxes it can show, while the form is closing.
                if (!IsFormClosing)
                {
                    if (AnalogSetPoint1ValueChanged(numericUpDown, AnalogSetPoint1NumericUpDown_ValueChanged))
                    {
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                    }
                }
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Checks a new set point 1 against the stored set point 2. It returns true and stores the
        /// value when the value is accepted. It returns false after showing an error and putting
        /// the control back to the stored set point 1. The handler passed in is the one detached
        /// while the control is reset, so the reset does not validate itself again. In Deactivated
        /// mode no check runs and nothing is stored, and the method returns true.
        /// </summary>
        public bool AnalogSetPoint1ValueChanged(NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged)
        {
            bool isValueInRange = true;

            // Starts as the raw control value, which Current mode uses unchanged. Voltage mode
            // replaces it below with the value converted from the display unit to mm, so it can be
            // compared with SetPoint2, which is stored in mm in that mode.
            double setPoint1Value = (double)numericUpDown.Value;

            double setPoint2Value = modifiedSensorSettings.AnalogSettings.SetPoint2;

            if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage)
            {

                setPoint1Value = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                      UnitTypeIndex.mm, (double)numericUpDown.Value);
            }

            // Validate input.
            if (modifiedSensorSettings.AnalogSettings.OutputMode != DisplayAnalogOutputMode.Deactivated)
            {
                // The range check is tried first. It fires only in Voltage mode, when the value is
                // outside the peak search range and is not above set point 2. A value that is both
                // out of range and above set point 2 skips this check and gets the ordering
                // message instead. Example: with SetPoint2 at 500, an entry of 600 fails because
                // 600 > 500, whatever the range check would say.
                if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage
                    && !IsInPeakSearchDistanceRange(setPoint1Value) && setPoint1Value <= setPoint2Value)
                {
                    // Moves focus back to the rejected control and selects its whole text so the
                    // user can retype it, before the modal error box appears.
                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                    // analogErrorItem1 holds the localized name of the first set point, set by
                    // SetDisplayTextOfOutputDistance for the current output type and polarity.
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), analogErrorItem1), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValueInRange = false;
                }
                else if (setPoint1Value > setPoint2Value)
                {
                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), analogErrorItem1, analogErrorItem2), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValueInRange = false;
                }

                if (!isValueInRange)
                {
                    // Detaching prevents the reset below from calling this validation again and
                    // showing a second message box.
                    numericUpDown.ValueChanged -= numericUpDownValueChanged;
                    if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage)
                    {
                        // In Voltage mode the stored value is in mm, so it is converted back into
                        // the display unit before it is shown.
                        numericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.mm, modifiedSensorSettings.DisplayUnitTypeIndex,
                            modifiedSensorSettings.AnalogSettings.SetPoint1);
                    }
                    else
                    {
                        numericUpDown.Value = (decimal)modifiedSensorSettings.AnalogSettings.SetPoint1;
                    }

                    numericUpDown.ValueChanged += numericUpDownValueChanged;
                }
                else
                {
                    if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage)
                    {
                        // The value is converted from the display unit to mm again here rather
                        // than reusing setPoint1Value. Both paths give the same result in Voltage
                        // mode.
                        modifiedSensorSettings.AnalogSettings.SetPoint1 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                            UnitTypeIndex.mm, (double)numericUpDown.Value);
                    }
                    else
                    {
                        modifiedSensorSettings.AnalogSettings.SetPoint1 = (double)numericUpDown.Value;
                    }
                }
            }
            return isValueInRange;
        }

        /// <summary>
        /// Same flow as the set point 1 handler, but for the second set point. The cast again
        /// happens before the try block.
        /// </summary>
        private void AnalogSetPoint2NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = ((NumericUpDown) sender);

            try
            {
                if (!IsFormClosing)
                {
                    if (AnalogSetPoint2ValueChanged(numericUpDown, AnalogSetPoint2NumericUpDown_ValueChanged))
                    {
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                    }
                }
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Works like AnalogSetPoint1ValueChanged, with the roles of the points swapped: set point
        /// 2 comes from the control and set point 1 from the stored settings. Here the
        /// reset-or-store step sits outside the mode check. In Deactivated mode isValueInRange
        /// stays true, so the control's raw value is stored in SetPoint2 without conversion.
        /// </summary>
        public bool AnalogSetPoint2ValueChanged(NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged)
        {
            bool isValueInRange = true;

            double setPoint1Value = modifiedSensorSettings.AnalogSettings.SetPoint1;

            double setPoint2Value = (double)numericUpDown.Value;

            if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage)
            {
                setPoint2Value = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                    UnitTypeIndex.mm, (double)numericUpDown.Value);
            }

            // Validate input.
            if (modifiedSensorSettings.AnalogSettings.OutputMode != DisplayAnalogOutputMode.Deactivated)
            {
                // Example of the ordering check: with SetPoint1 stored as 300 and 200 entered
                // here, 300 > 200, so the smaller-than-set-point-1 message is shown and the
                // control returns to the stored SetPoint2.
                if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage
                    && !IsInPeakSearchDistanceRange(setPoint2Value) && setPoint1Value <= setPoint2Value)
                {
                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), analogErrorItem2), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValueInRange = false;
                }
                else if (setPoint1Value > setPoint2Value)
                {
                    numericUpDown.Focus();
                    numericUpDown.Select(0,numericUpDown.Text.Length);
                    // The format arguments are given in reverse order compared with the set point
                    // 1 message, so the message names set point 2 first.
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), analogErrorItem2, analogErrorItem1), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValueInRange = false;
                }
            }

            if (!isValueInRange)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage)
                {
                    numericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.mm, modifiedSensorSettings.DisplayUnitTypeIndex,
                        modifiedSensorSettings.AnalogSettings.SetPoint2);
                }
                else
                {
                    numericUpDown.Value = (decimal)modifiedSensorSettings.AnalogSettings.SetPoint2;
                }
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Voltage)
                {
                    modifiedSensorSettings.AnalogSettings.SetPoint2 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                        UnitTypeIndex.mm, (double)numericUpDown.Value);
                }
                else
                {
                    modifiedSensorSettings.AnalogSettings.SetPoint2 = (double)numericUpDown.Value;
                }
            }
            return isValueInRange;
        }

        /// <summary>
        /// Stores the output type chosen in the combo box, then rebuilds the labels, error item
        /// names and loss-of-signal list to match it. The type decides between the volt and
        /// milliamp text keys and the two loss-of-signal lists.
        /// </summary>
        private void AnalogOutputTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxEx comboBox = (ComboBoxEx)sender;
                modifiedSensorSettings.AnalogSettings.OutputType = (AnalogOutputType)tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.SelectedIndex;
                SetDisplayTextOfOutputDistance(modifiedSensorSettings.AnalogSettings.OutputType);

                UpdateModifiedControlsColor();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Stops if the user does not confirm stopping logging. Otherwise it asks the callback to
        /// save pending changes, opens the teaching dialog when IsSavedBeforeTeaching is set, and
        /// then copies the stored set points back into the numeric controls.
        /// </summary>
        private void AnalogTeachButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MainFormHandler.Instance.ComfirmToStopLogging())
                {
                    return;
                }

                // save data for distance component
                ChangedCallBack.Invoke("SAVE_MODIFID_DATA_MODE", null);
                // Read after the save callback runs. When it is false the dialog is skipped, but
                // the distance range and control colours below are still refreshed.
                if (IsSavedBeforeTeaching)
                {
                    // The current set points and the two output label texts are passed in, so the
                    // dialog shows the same wording as the tab for the current output type and
                    // polarity.
                    DistanceTeachingDialogHandler.Instance.ShowDistanceTeachingDialog(modifiedSensorSettings.AnalogSettings.SetPoint1,
                    100d,
                    modifiedSensorSettings.AnalogSettings.SetPoint2, 100d,
                    TeachingTarget.Analog,
                    tabSensorBasicSettingsControl.OutputDistance1Label.Text, tabSensorBasicSettingsControl.OutputDistance2Label.Text,
                    100d);

                    // After the dialog, each set-point control is reloaded from the settings
                    // object (converted from mm to the display unit) with its handler detached.
                    // This shows whatever values the settings hold now, without running validation
                    // or error boxes.
                    tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.ValueChanged -= AnalogSetPoint1NumericUpDown_ValueChanged;
                    tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.mm, modifiedSensorSettings.DisplayUnitTypeIndex,
                        modifiedSensorSettings.AnalogSettings.SetPoint1);
                    tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.ValueChanged += AnalogSetPoint1NumericUpDown_ValueChanged;

                    tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.ValueChanged -= AnalogSetPoint2NumericUpDown_ValueChanged;
                    tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.mm, modifiedSensorSettings.DisplayUnitTypeIndex,
                        modifiedSensorSettings.AnalogSettings.SetPoint2);
                    tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.ValueChanged += AnalogSetPoint2NumericUpDown_ValueChanged;
                }
                // Runs whether or not teaching took place, so the range and modified colours match
                // the settings after any save the callback made.
                UpdateDistanceRange();
                UpdateModifiedControlsColor();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Description text of distance.
        /// </summary>
        private void SetDisplayTextOfOutputDistance(AnalogOutputType analogOutputType)
        {
            // The loss-of-signal list is rebuilt by one of the InitSignalLost calls below. The
            // current selection is saved before that and written back at the end, so the user's
            // choice survives the rebuild. This only works because both lists use the same item
            // positions.
            int lossOfSignalValue = tabSensorBasicSettingsControl.AnalogLostSignalComboBox.SelectedIndex;

            // Use0To10V selects the volt (V) text keys. Every other output type selects the
            // milliamp (MA) keys and the milliamp loss-of-signal list.
            if (analogOutputType == AnalogOutputType.Use0To10V)
            {
                switch (modifiedSensorSettings.AnalogSettings.OutputMode)
                {
                    // Deactivated shares the Voltage texts, so the labels still have values while
                    // the analog panels are hidden.
                    case DisplayAnalogOutputMode.Deactivated:
                    case DisplayAnalogOutputMode.Voltage:
                        {
                            // With Normal polarity the first label shows the DISTANCE2 text and
                            // error item 1 names the maximum. Reversed polarity swaps both pairs.
                            // The validation messages then name whichever end each set point
                            // stands for.
                            if (modifiedSensorSettings.AnalogSettings.Polarity == AnalogPolarity.Normal)
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_DISTANCE2"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_DISTANCE1"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_DISTANCE_V"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_DISTANCE_V"));
                            }
                            else
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_DISTANCE1"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_DISTANCE2"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_DISTANCE_V"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_DISTANCE_V"));
                            }
                            break;
                        }
                    // Current mode uses the AMPLITUDE keys in place of the DISTANCE keys, with the
                    // same polarity swap.
                    case DisplayAnalogOutputMode.Current:
                        {
                            if (modifiedSensorSettings.AnalogSettings.Polarity == AnalogPolarity.Normal)
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_AMPLITUDE2"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_AMPLITUDE1"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_AMPLITUDE_V"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_AMPLITUDE_V"));
                            }
                            else
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_AMPLITUDE1"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_V_AMPLITUDE2"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_AMPLITUDE_V"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_AMPLITUDE_V"));
                            }
                            break;
                        }
                }
                // Fills the loss-of-signal combo with the volt-based choices. The saved index is
                // restored once the if/else has finished.
                InitSignalLostVComboBox();
            }
            else
            {
                switch (modifiedSensorSettings.AnalogSettings.OutputMode)
                {
                    // The milliamp branch is the same as the volt branch, with MA keys in place of
                    // V keys.
                    case DisplayAnalogOutputMode.Deactivated:
                    case DisplayAnalogOutputMode.Voltage:
                        {
                            if (modifiedSensorSettings.AnalogSettings.Polarity == AnalogPolarity.Normal)
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_DISTANCE2"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_DISTANCE1"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_DISTANCE_MA"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_DISTANCE_MA"));
                            }
                            else
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_DISTANCE1"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_DISTANCE2"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_DISTANCE_MA"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_DISTANCE_MA"));
                            }
                            break;
                        }
                    case DisplayAnalogOutputMode.Current:
                        {
                            if (modifiedSensorSettings.AnalogSettings.Polarity == AnalogPolarity.Normal)
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_AMPLITUDE2"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_AMPLITUDE1"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_AMPLITUDE_MA"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_AMPLITUDE_MA"));
                            }
                            else
                            {
                                tabSensorBasicSettingsControl.OutputDistance1Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_AMPLITUDE1"));
                                tabSensorBasicSettingsControl.OutputDistance2Label.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MA_AMPLITUDE2"));
                                analogErrorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MIN_AMPLITUDE_MA"));
                                analogErrorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALOG_MAX_AMPLITUDE_MA"));
                            }
                            break;
                        }
                }
                // Fills the loss-of-signal combo with the milliamp-based choices.
                InitSignalLostmAComboBox();
            }

            // Puts back the index read at the start. If the rebuilt list has fewer items than that
            // index, this assignment throws, and the calling handler's catch logs the exception.
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.SelectedIndex = lossOfSignalValue;
        }

        /// <summary>
        /// Stores the measure mode chosen by its index. The "MEASURE_MODE" callback fires after the
        /// modified colours are updated, so the settings already hold the new mode when listeners
        /// run.
        /// </summary>
        private void MeasureModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.ActionSettings.MeasureMode = (MeasureMode)tabSensorBasicSettingsControl.MeasureModeComboBox.SelectedIndex;
                UpdateModifiedControlsColor();
                ChangedCallBack.Invoke("MEASURE_MODE", null);
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Maps the checkbox to Enable or Disable, shows or hides the password panel to match, and
        /// then resizes the security panel and explorer bar for the new visibility.
        /// </summary>
        private void PasswordAuthenticationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            try
            {
                modifiedSensorSettings.BLESettings.PasswordAuthentication = checkBox.Checked ? PasswordAuthentication.Enable : PasswordAuthentication.Disable;

                PasswordAuthenticationSelectedValueChanged(modifiedSensorSettings.BLESettings.PasswordAuthentication);

                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.SecurityPanel, securityControls);
                RefershExplorerBar();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Same as the password checkbox handler, but for the show-signal password. It also calls
        /// RecalcSize on the security explorer bar before the refresh.
        /// </summary>
        private void ShowSignalPasswordAuthenticationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            try
            {
                modifiedSensorSettings.BLESettings.ShowSignalPasswordAuthentication = checkBox.Checked ? PasswordAuthentication.Enable : PasswordAuthentication.Disable;
                ShowSignalPasswordAuthenticationSelectedValueChanged(modifiedSensorSettings.BLESettings.ShowSignalPasswordAuthentication);

                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.SecurityPanel, securityControls);
                tabSensorBasicSettingsControl.SecurityExplorerBar.RecalcSize();
                RefershExplorerBar();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Shows the password entry panel only when authentication is Enable; any other value hides
        /// it.
        /// </summary>
        private void PasswordAuthenticationSelectedValueChanged(PasswordAuthentication passwordAuthentication)
        {
            if (passwordAuthentication == PasswordAuthentication.Enable)
            {
                tabSensorBasicSettingsControl.PasswordPanel.Visible = true;
            }
            else
            {
                tabSensorBasicSettingsControl.PasswordPanel.Visible = false;
            }
        }

        /// <summary>
        /// Shows the show-signal password panel only when that authentication is Enable; any other
        /// value hides it.
        /// </summary>
        private void ShowSignalPasswordAuthenticationSelectedValueChanged(PasswordAuthentication passwordAuthentication)
        {
            if (passwordAuthentication == PasswordAuthentication.Enable)
            {
                tabSensorBasicSettingsControl.ShowSignalPasswordPanel.Visible = true;
            }
            else
            {
                tabSensorBasicSettingsControl.ShowSignalPasswordPanel.Visible = false;
            }
        }

        /// <summary>
        /// Returns the tab's user control, which this handler creates and updates.
        /// </summary>
        public override object GetControl()
        {
            return tabSensorBasicSettingsControl;
        }
        #endregion
    }
}
