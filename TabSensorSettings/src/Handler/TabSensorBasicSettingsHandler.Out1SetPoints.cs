/*
 * Handles the OUT1 output controls on the basic settings tab and writes each edit into
 * modifiedSensorSettings.OUT1Settings. Every event handler follows the same path: it reads the
 * control, stores the value (or validates it first), then calls the shared refresh routines such
 * as UpdateDistanceRange, UpdateModifiedControlsColor and ChangedCallBack. Any exception is caught
 * and logged rather than shown. Set-point and hysteresis edits arrive in display units. The public
 * validators convert them to meters, check them against the peak-search range and the window
 * ordering, and on rejection show an error and reset the control with its handler detached. The
 * two range methods rebuild the hint labels for OUT1 and OUT2 from the current set points.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities.Out;
using System;
using System.Linq;
using System.Windows.Forms;
using TabSensorSettings.Controls;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : InterfaceImplement.Implement.CommonInterface
    {
        #region Function

        #region OUT1 Events
        /// <summary>
        /// Choosing analog output turns OUT1 external teaching off, then calls
        /// EnableOUT2ExternalTeaching and recolours the modified controls.
        /// </summary>
        private void AnalogOutputRadioButton_Click(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.OUT1Settings.ExternalTeaching = ExternalTeaching.EN_SENSOR_EXT_TEACH_DISABLE;
                this.EnableOUT2ExternalTeaching();
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                // Exceptions from any handler in this file are logged with message and stack trace
                // and then swallowed, so the UI keeps running with whatever state was set before
                // the failure.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Stores the chosen action mode, then rebuilds the dependent OUT1 controls, ranges and
        /// views.
        /// </summary>
        private void OUT1ActionModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is turned into a string and parsed by enum name. A null selection
                // or a value that is not an ActionMode name throws, and the catch below logs it,
                // leaving the stored mode unchanged.
                string action = ((ComboBox)tabSensorBasicSettingsControl.OUT1ActionModeComboBox).SelectedValue.ToString();
                ActionMode actionMode = (ActionMode)Enum.Parse(typeof(ActionMode), action);
                // The mode must be stored before the calls below, because InitOUT1ByActionMode,
                // the distance updates and the teach-button check all read it from
                // modifiedSensorSettings.
                modifiedSensorSettings.OUT1Settings.ActionMode = actionMode;
                this.InitOUT1ByActionMode(modifiedSensorSettings.OUT1Settings.ActionMode);
                UpdateDistanceOfOUT1Settings();
                UpdateDistanceRange();
                UpdateModifiedControlsColor();
                this.InitOUT1PolarityComboBox(tabSensorBasicSettingsControl.OUT1PolarityComboBox);
                ChangedCallBack("REFERESH_DATA_VIEW_MODE", null);
                // Resizes the OUT1 panel after InitOUT1ByActionMode, because that call may change
                // which controls in out1Controls are shown.
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
                // The teach button is switched on only for FO_WINDOW. Every other mode passes
                // false.
                this.UpdateOUT1TeachButton(modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.FO_WINDOW);
                this.RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        private void OUT1DelayModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is cast directly to DelayMode, so the combo box items must be
                // listed in the same order as the enum values. An index of -1 (no selection)
                // becomes an undefined DelayMode without throwing.
                modifiedSensorSettings.OUT1Settings.DelayMode = (DelayMode)((ComboBox)tabSensorBasicSettingsControl.OUT1DelayModeComboBox).SelectedIndex;
                // Passes the mode as its integer value so the delay-timer control can be set up to
                // match the new mode before the panel is resized.
                InitOUT1DelayTimerNumericUpDown((int)modifiedSensorSettings.OUT1Settings.DelayMode);
                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
                this.RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        private void OUT1PolarityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Like the delay mode, polarity is taken from the item position, so the combo box
                // order must match the Polarity enum.
                modifiedSensorSettings.OUT1Settings.Polarity = (Polarity)((ComboBox)tabSensorBasicSettingsControl.OUT1PolarityComboBox).SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        private void OUT1SetPoint1NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                // While the form is closing, edits are ignored, so no validation message boxes
                // appear during teardown.
                if (IsFormClosing)
                    return;
                // The handler passes itself in so the validator can detach it while it resets the
                // control. The distance, colour and view refreshes run only when the value was
                // accepted and stored.
                if (this.OUT1SetPoint1ValueChanged(OwnerForm, numericUpDown, OUT1SetPoint1NumericUpDown_ValueChanged))
                {
                    UpdateDistanceOfOUT1Settings();
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                    ChangedCallBack("REFERESH_DATA_VIEW_MODE", null);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Validates a new OUT1 set point 1 taken from the control in display units, and returns
        /// true only when it was stored. A rejected value is never written, and the control is put
        /// back to the stored SetPoint1.
        /// </summary>
        public bool OUT1SetPoint1ValueChanged(Form owner, NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged, bool isTowPointsTeaching = false)
        {
            bool result = true;
            // The control value is converted from the display unit to meters, so the range check
            // and the comparison with SetPoint2 work in the same unit as the stored settings.
            double newOUTSetPoint1 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.SI_METER, (double)numericUpDown.Value);
            double outSetPoint2 = modifiedSensorSettings.OUT1Settings.SetPoint2;
            if (!IsInPeakSearchDistanceRange(newOUTSetPoint1))
            {
                string errorItem = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT_SET_POINT"));
                // The range error names "set point 1" only in FO_WINDOW mode, where a second set
                // point exists. Other modes use the generic set-point label.
                if(modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.FO_WINDOW)
                {
                    errorItem = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1"));
                }
                string errorMeessage = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItem);
                MessageBox.Show(
                    owner,
                    errorMeessage,
                    SoftName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                result = false;
            }
            else if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.FO_WINDOW && newOUTSetPoint1 > outSetPoint2)
            {
                // Reached only when the value is inside the peak-search range. In FO_WINDOW, set
                // point 1 may not exceed the stored SetPoint2. For example, with SetPoint2 at 5.0
                // m, a value converting to 6.0 m is rejected here even though it is in range.
                // Equal values pass.
                string errorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1"));
                string errorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT2"));
                string errorMeessage = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), errorItem1, errorItem2);
                MessageBox.Show(
                    owner,
                    errorMeessage,
                    SoftName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                result = false;
            }

            if (!result)
            {
                // Detaching the handler before writing Value stops the reset from raising
                // ValueChanged and running this validation again. The handler is attached again
                // right after.
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                // The reset value is the stored meter value converted back to the display unit.
                numericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1);
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                // Recomputes the meter value from the control rather than reusing newOUTSetPoint1.
                // Both conversions use the same inputs.
                modifiedSensorSettings.OUT1Settings.SetPoint1 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                    UnitTypeIndex.SI_METER, (double)numericUpDown.Value);
            }
            return result;
        }

        private void OUT1SetPoint1HysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if (IsFormClosing)
                    return;
                // Distance settings and ranges are refreshed only after an accepted hysteresis. A
                // rejected entry has already been reset by the validator.
                if (this.OUT1SetPoint1HysteresisValueChanged(OwnerForm, numericUpDown, OUT1SetPoint1HysteresisNumericUpDown_ValueChanged))
                {
                    UpdateDistanceOfOUT1Settings();
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Checks an OUT1 set point 1 hysteresis typed in display units against a closed interval
        /// [-enableHysteresis, enableHysteresis1]. The interval is derived by
        /// Helper.GetEnableHysteresis from set point 1 and its neighbouring limits.
        /// </summary>
        public bool OUT1SetPoint1HysteresisValueChanged(Form owner, NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged)
        {
            bool result = true;
            // All four reference distances are converted to the display unit and rounded for it,
            // so the bounds are computed in the same unit and precision as the value in the
            // control.
            double servicePeakSearchStart = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart), modifiedSensorSettings.DisplayUnitTypeIndex);
            double servicePeakSearchEnd = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd), modifiedSensorSettings.DisplayUnitTypeIndex);
            double out1SetPoint1 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double out1SetPoint2 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
            // The lower bound always pairs set point 1 with the peak-search start.
            double enableHysteresis = Helper.GetEnableHysteresis(out1SetPoint1, servicePeakSearchStart);
            double enableHysteresis1 = Helper.GetEnableHysteresis(out1SetPoint1, out1SetPoint2);
            string errorItem = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1_HYSTERESIS"));
            // The upper bound pairs set point 1 with SetPoint2 only in FO_WINDOW mode. In every
            // other mode it pairs set point 1 with the peak-search end, and the error names a
            // plain hysteresis instead of set point 1 hysteresis.
            if (modifiedSensorSettings.OUT1Settings.ActionMode != ActionMode.FO_WINDOW)
            {
                enableHysteresis1 = Helper.GetEnableHysteresis(out1SetPoint1, servicePeakSearchEnd);
                errorItem = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_HYSTERESIS"));
            }

            // Accepts when -enableHysteresis <= value <= enableHysteresis1. For example, with
            // bounds 0.2 and 0.5, an entry of 0.3 passes, while -0.3 or 0.6 fails.
            if (!((double)numericUpDown.Value >= -enableHysteresis) || !((double)numericUpDown.Value <= enableHysteresis1))
            {
                // Focuses the control and selects its whole text before the message box, so the
                // user can retype directly after closing it.
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                string errorMeessage = string.Format(
                    xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")),
                    errorItem);
                MessageBox.Show(
                    owner,
                    errorMeessage,
                    SoftName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                result = false;
            }
            if (!result)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                // Restores the control from DisplayPoint1Hysteresis, the stored value in display
                // form, with the handler detached so the reset does not trigger validation again.
                numericUpDown.Value = (decimal)modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis;
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                // The stored hysteresis is produced by Helper.GetOriginalHysteresis from the
                // accepted display value, not copied from it directly.
                modifiedSensorSettings.OUT1Settings.SetPoint1Hysteresis = Helper.GetOriginalHysteresis((double)numericUpDown.Value);
            }
            return result;
        }

        /// <summary>
        /// OUT1 set point 2 is only edited in FO_WINDOW mode.
        /// </summary>
        private void OUT1SetPoint2NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown numericUpDown = (NumericUpDown)sender;
                if (IsFormClosing)
                    return;
                // Changes on a disabled control, or outside FO_WINDOW, return before validation.
                // Such values are neither checked nor stored.
                if (!numericUpDown.Enabled)
                    return;
                if (modifiedSensorSettings.OUT1Settings.ActionMode != ActionMode.FO_WINDOW)
                    return;
                // Unlike set point 1, acceptance here does not call UpdateDistanceOfOUT1Settings.
                // It refreshes only the range, the colours and the data view.
                if (this.OUT1SetPoint2ValueChanged(OwnerForm, numericUpDown, OUT1SetPoint2NumericUpDown_ValueChanged))
                {
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                    ChangedCallBack("REFERESH_DATA_VIEW_MODE", null);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Validates a new OUT1 set point 2 against the peak-search range and against the stored
        /// SetPoint1, and stores it in meters only when both hold.
        /// </summary>
        public bool OUT1SetPoint2ValueChanged(Form owner, NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged)
        {
            bool result = true;
            double outSetPoint1 = modifiedSensorSettings.OUT1Settings.SetPoint1;
            double newOUT2SetPoint2 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.SI_METER, (double)numericUpDown.Value);

            // The range error is raised only when the value is out of range and not below
            // SetPoint1. An out-of-range value that is also below SetPoint1 falls through to the
            // ordering check and gets the "smaller than set point 1" message instead.
            if (!IsInPeakSearchDistanceRange(newOUT2SetPoint2) && outSetPoint1 <= newOUT2SetPoint2)
            {
                numericUpDown.Select(0, numericUpDown.Text.Length);
                numericUpDown.Focus();
                string errorItem = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2"));
                string errorMeessage = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItem);
                MessageBox.Show(
                    owner,
                    errorMeessage,
                    SoftName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                result = false;
            }
            else if (outSetPoint1 > newOUT2SetPoint2)
            {
                // Set point 2 must be at least the stored SetPoint1. Equal values pass.
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                string errorItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT2"));
                string errorItem2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1"));
                string errorMeessage = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), errorItem1, errorItem2);
                MessageBox.Show(
                    owner,
                    errorMeessage,
                    SoftName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                result = false;
            }

            if (!result)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                // The rejected control is reset to the stored SetPoint2, converted back to the
                // display unit, with its handler detached.
                numericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2);
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                // The accepted value is converted to meters again from the control, matching
                // newOUT2SetPoint2.
                modifiedSensorSettings.OUT1Settings.SetPoint2 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                               UnitTypeIndex.SI_METER, (double)numericUpDown.Value);
            }
            return result;
        }

        private void OUT1SetPoint2HysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if (IsFormClosing)
                    return;
                if (!numericUpDown.Enabled)
                    return;
                // As with set point 2, hysteresis edits are ignored unless the control is enabled
                // and the mode is FO_WINDOW.
                if (modifiedSensorSettings.OUT1Settings.ActionMode != ActionMode.FO_WINDOW)
                    return;
                if (this.OUT1SetPoint2HysteresisValueChanged(OwnerForm, numericUpDown, OUT1SetPoint2HysteresisNumericUpDown_ValueChanged))
                {
                    // An accepted value refreshes only the range and the colours. The data view
                    // and OUT1 distance settings are not refreshed here.
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Validates OUT1 set point 2 hysteresis in display units against the bounds that set point
        /// 2 has toward its neighbours, and stores it through GetOriginalHysteresis when accepted.
        /// </summary>
        public bool OUT1SetPoint2HysteresisValueChanged(Form owner, NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged)
        {
            bool result = true;
            double peakSearchEnd = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd), modifiedSensorSettings.DisplayUnitTypeIndex);
            double out1SetPoint1 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double out1SetPoint2 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
            // The lower bound pairs set point 2 with set point 1, and the upper bound pairs it
            // with the peak-search end. All three values are rounded in the display unit first.
            double enableHysteresis = Helper.GetEnableHysteresis(out1SetPoint2, out1SetPoint1);
            double enableHysteresis1 = Helper.GetEnableHysteresis(out1SetPoint2, peakSearchEnd);
            // This is the same closed-interval test as for set point 1 hysteresis: both ends are
            // inclusive.
            if (!((double)numericUpDown.Value >= -enableHysteresis) || !((double)numericUpDown.Value <= enableHysteresis1))
            {
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                string errorItem = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT2_HYSTERESIS"));
                string errorMeessage = string.Format(
                    xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")),
                    errorItem);
                MessageBox.Show(
                    owner,
                    errorMeessage,
                    SoftName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                result = false;
            }
            if (!result)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                // Rejection restores DisplayPoint2Hysteresis without re-triggering this handler.
                numericUpDown.Value = (decimal)modifiedSensorSettings.OUT1Settings.DisplayPoint2Hysteresis;
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                modifiedSensorSettings.OUT1Settings.SetPoint2Hysteresis = Helper.GetOriginalHysteresis((double)numericUpDown.Value);
            }
            return result;
        }

        //Update OUT1 SetPoint1/SetPoint2 distance range

        private void UpdateOUT1SetPoint1SetPoint2Range()
        {
            // Rebuilds the two OUT1 range hint labels. The default text spans the whole
            // peak-search range in the display unit. Narrower texts are used only while OUT1 is an
            // output and the set points are in range.
            double servicePeakSearchStart = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart), modifiedSensorSettings.DisplayUnitTypeIndex);
            double servicePeakSearchEnd = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd), modifiedSensorSettings.DisplayUnitTypeIndex);
            double outSetPoint1 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double outSetPoint2 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
            // SENSOR_DISTANCE_RANGE is a localized format string filled with start, end and unit
            // name. Every label text in both range methods comes from it.
            string defaultRange = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                servicePeakSearchStart, servicePeakSearchEnd, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
            // When OUT1 is not an output, both labels show the full peak-search range.
            if (!modifiedSensorSettings.OUT1Settings.IsOutPut)
            {
                this.tabSensorBasicSettingsControl.OUT1SetPoint1RangeLabel.Text = defaultRange;
                this.tabSensorBasicSettingsControl.OUT1SetPoint2RangeLabel.Text = defaultRange;
            }
            else
            {
                // The range check is given the stored meter value, while the label text uses the
                // rounded display values.
                if (IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint1))
                {
                    double outSetPoint1Start = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart), modifiedSensorSettings.DisplayUnitTypeIndex);
                    string out1SetPoint1Range = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                        outSetPoint1Start, outSetPoint2, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
                    // In every mode except NO_WINDOW, set point 1's range ends at set point 2. For
                    // example, with a peak search of 0.5 to 10 and set point 2 at 6, the label
                    // reads from 0.5 to 6.
                    if (modifiedSensorSettings.OUT1Settings.ActionMode != ActionMode.NO_WINDOW)
                    {
                        this.tabSensorBasicSettingsControl.OUT1SetPoint1RangeLabel.Text = out1SetPoint1Range;
                    }
                    else
                    {
                        this.tabSensorBasicSettingsControl.OUT1SetPoint1RangeLabel.Text = defaultRange;
                    }
                }
                else
                {
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1RangeLabel.Text = defaultRange;
                }
                // Set point 2 gets its own range, from set point 1 to the peak-search end, only in
                // FO_WINDOW. For example, with set point 1 at 2 and an end of 10, the label reads
                // from 2 to 10. Otherwise it shows the default.
                if (IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint2) && modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.FO_WINDOW)
                {
                    string out1SetPoint2Range = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                        outSetPoint1, servicePeakSearchEnd, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
                    this.tabSensorBasicSettingsControl.OUT1SetPoint2RangeLabel.Text = out1SetPoint2Range;
                }
                else
                {
                    this.tabSensorBasicSettingsControl.OUT1SetPoint2RangeLabel.Text = defaultRange;
                }
            }
        }
        /// <summary>
        /// Mirrors UpdateOUT1SetPoint1SetPoint2Range for OUT2: it reads OUT2Settings and writes the
        /// OUT2 range labels, with the same defaults and mode rules.
        /// </summary>
        private void UpdateOUT2SetPoint1SetPoint2Range()
        {
            double servicePeakSearchStart = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart), modifiedSensorSettings.DisplayUnitTypeIndex);
            double servicePeakSearchEnd = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd), modifiedSensorSettings.DisplayUnitTypeIndex);
            double outSetPoint1 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double outSetPoint2 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
            string defaultRange = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                servicePeakSearchStart, servicePeakSearchEnd, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
            // If OUT2 is not an output, both OUT2 labels fall back to the full peak-search range.
            if (!modifiedSensorSettings.OUT2Settings.IsOutPut)
            {
                this.tabSensorBasicSettingsControl.OUT2SetPoint1RangeLabel.Text = defaultRange;
                this.tabSensorBasicSettingsControl.OUT2SetPoint2RangeLabel.Text = defaultRange;
            }
            else
            {
                // OUT2 set point 1 is limited to the range from peak-search start to OUT2 set
                // point 2, except in NO_WINDOW mode or when it lies outside the peak-search range.
                if (IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint1))
                {
                    double outSetPoint1Start = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.SI_METER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart), modifiedSensorSettings.DisplayUnitTypeIndex);
                    string out2SetPoint1Range = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                        outSetPoint1Start, outSetPoint2, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
                    if (modifiedSensorSettings.OUT2Settings.ActionMode != ActionMode.NO_WINDOW)
                    {
                        this.tabSensorBasicSettingsControl.OUT2SetPoint1RangeLabel.Text = out2SetPoint1Range;
                    }
                    else
                    {
                        this.tabSensorBasicSettingsControl.OUT2SetPoint1RangeLabel.Text = defaultRange;
                    }
                }
                else
                {
                    this.tabSensorBasicSettingsControl.OUT2SetPoint1RangeLabel.Text = defaultRange;
                }
                // The OUT2 set point 2 label narrows to the range from OUT2 set point 1 to the
                // peak-search end only in FO_WINDOW, and only while set point 2 is inside the
                // peak-search range.
                if (IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint2) && modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.FO_WINDOW)
                {
                    string out2SetPoint2Range = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                        outSetPoint1, servicePeakSearchEnd, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
                    this.tabSensorBasicSettingsControl.OUT2SetPoint2RangeLabel.Text = out2SetPoint2Range;
                }
                else
                {
                    this.tabSensorBasicSettingsControl.OUT2SetPoint2RangeLabel.Text = defaultRange;
                }
            }
        }

        #endregion
        #endregion
    }
}
