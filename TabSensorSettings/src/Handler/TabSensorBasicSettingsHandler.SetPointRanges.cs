/*
 * Keeps the OUT1, OUT2 and analog set-point parts of the basic sensor settings tab in step with
 * modifiedSensorSettings. It works out the allowed ranges for set points and hysteresis and writes
 * them into range labels. It fills the OUT1 controls from a settings object and switches which
 * OUT1 controls are shown for the chosen output mode. Distances are stored as metric values,
 * converted with GetValueByUnitType into the current DisplayUnitTypeIndex, then rounded for that
 * unit before they are shown or compared. The OUT1 event handlers update the shared settings
 * first, then refresh dependent controls, modified-control colours, the OUT1 panel size and the
 * explorer bar, and log any exception as a GUI log entry.
 */
namespace TabSensorSettings.Handler
{
    using DevComponents.DotNetBar;
    using GlobalReference;
    using GlobalReference.Enums;
    using LogInfoManager.LogInfoHandler;
    using RadarSensorEntity.Entities.Settings;
    using RadarSensorMain;
    using RadarSensorMain.Handler;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using TabSensorSettings.Controls;
    using UserControls;

    public partial class TabSensorBasicSettingsHandler : InterfaceImplement.Implement.CommonInterface
    {
        #region Methods(50)

        /// <summary>
        /// Fills the two analog set-point range labels, and the range depends on the analog output
        /// mode. SignalStrengthAmplitude shows the whole peak search range on both labels.
        /// DistanceAmplitude narrows each set point by the other one. Any other mode shows
        /// amplitude ranges with no unit conversion.
        /// </summary>
        private void UpdateAnalogSetPoint1SetPoint2Range()
        {
            #region Display Peak Search Distance Range
            // The peak search start and end, in display units, are the outer bounds for every
            // distance range shown by this method.
            double minPeakSearchDistance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.ServiceSettings.PeakSearchStart).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double maxPeakSearchDistance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.ServiceSettings.PeakSearchEnd).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            string searchDistanceRangeTip = string.Format(xmlResourceManager.GetMLString(
                Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")), minPeakSearchDistance, maxPeakSearchDistance, modifiedSensorSettings.DisplayUnitTypeIndex.GetUnitString());
            #endregion

            // In this mode both set points may use the whole search range, so the method returns
            // early and skips the set-point conversions below.
            if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.SignalStrengthAmplitude)
            {
                this.tabSensorBasicSettingsControl.AnalogSetPoint1RangeLabel.Text = searchDistanceRangeTip;
                this.tabSensorBasicSettingsControl.AnalogSetPoint2RangeLabel.Text = searchDistanceRangeTip;
                return;
            }

            #region Display SetPoint1 and SetPoint2
            // Example with a search range of 0.5 to 10 and SetPoint1 = 2, SetPoint2 = 6: label 1
            // shows 0.5 to 6 and label 2 shows 2 to 10. Each set point is limited by the other, so
            // set point 1 can't pass set point 2.
            if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.DistanceAmplitude)
            {
                double displaySetPoint1Distance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                    modifiedSensorSettings.AnalogSettings.SetPoint1).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
                double displaySetPoint2Distance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                    modifiedSensorSettings.AnalogSettings.SetPoint2).Round(modifiedSensorSettings.DisplayUnitTypeIndex);

                // The bare format string is fetched here so it can be filled with mixed bounds:
                // one from the search range and one from the other set point.
                string setPointRangeTip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE"));
                // IsInPeakSearchDistanceRange gets the stored set point, not the converted display
                // value. If the set point lies outside the search range, the label falls back to
                // the full search range.
                if (IsInPeakSearchDistanceRange(modifiedSensorSettings.AnalogSettings.SetPoint1))
                {
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1RangeLabel.Text = string.Format(setPointRangeTip,
                     minPeakSearchDistance, displaySetPoint2Distance, modifiedSensorSettings.DisplayUnitTypeIndex.GetUnitString());
                }
                else
                {
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1RangeLabel.Text = searchDistanceRangeTip;
                }

                if (IsInPeakSearchDistanceRange(modifiedSensorSettings.AnalogSettings.SetPoint2))
                {
                    this.tabSensorBasicSettingsControl.AnalogSetPoint2RangeLabel.Text = string.Format(setPointRangeTip, displaySetPoint1Distance,
                      maxPeakSearchDistance, modifiedSensorSettings.DisplayUnitTypeIndex.GetUnitString());
                }
                else
                {
                    this.tabSensorBasicSettingsControl.AnalogSetPoint2RangeLabel.Text = searchDistanceRangeTip;
                }
            }
            #endregion
            else
            {
                #region Display Amplitude Range
                // Amplitude set points are used as stored, with no unit conversion or rounding,
                // and the format gets no unit argument.
                string setPointRangeTip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE"));
                double displaySetPoint1Amplitude = modifiedSensorSettings.AnalogSettings.SetPoint1;
                double displaySetPoint2Amplitude = modifiedSensorSettings.AnalogSettings.SetPoint2;
                // Set point 1 runs from 0 up to set point 2, and set point 2 runs from set point 1
                // up to the fixed ceiling 32767. Example: SetPoint1 = 100 and SetPoint2 = 900 give
                // 0 to 900 and 100 to 32767.
                this.tabSensorBasicSettingsControl.AnalogSetPoint1RangeLabel.Text = string.Format(setPointRangeTip, 0, displaySetPoint2Amplitude);
                this.tabSensorBasicSettingsControl.AnalogSetPoint2RangeLabel.Text = string.Format(setPointRangeTip, displaySetPoint1Amplitude, 32767);
                #endregion
            }
        }

        /// <summary>
        /// Fills the OUT1 hysteresis range labels. Each bound is the result of
        /// Helper.GetEnableHysteresis for a set point paired with a neighbouring limit, and all
        /// values are in rounded display units.
        /// </summary>
        private void UpdateOUT1SetPoint1SetPoint2HysteresisRange()
        {
            double minPeakSearchDistance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.ServiceSettings.PeakSearchStart).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double maxPeakSearchDistance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.ServiceSettings.PeakSearchEnd).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double displaySetPoint1 = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.OUT1Settings.SetPoint1).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double displaySetPoint2 = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.OUT1Settings.SetPoint2).Round(modifiedSensorSettings.DisplayUnitTypeIndex);

            #region Update SetPoint1 And SetPoint2 Hysteresis Range
            // In window mode there are two set points. Set point 1 sits between the search start
            // and set point 2, and set point 2 sits between set point 1 and the search end, so
            // each hysteresis range is built from its own neighbours.
            if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.InsideTheWindow)
            {
                double setPoint1HysteresisMinValue = Helper.GetEnableHysteresis(displaySetPoint1, minPeakSearchDistance);
                double setPoint1HysteresisMaxValue = Helper.GetEnableHysteresis(displaySetPoint1, displaySetPoint2);

                double setPoint2HysteresisMinValue = Helper.GetEnableHysteresis(displaySetPoint2, displaySetPoint1);
                double setPoint2HysteresisMaxValue = Helper.GetEnableHysteresis(displaySetPoint2, maxPeakSearchDistance);

                this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisRangeLabel.Text =
                    string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")),
                    setPoint1HysteresisMinValue, setPoint1HysteresisMaxValue);
                this.tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisRangeLabel.Text =
                    string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")),
                    setPoint2HysteresisMinValue, setPoint2HysteresisMaxValue);
            }
            else
            {
                // Outside window mode only set point 1 counts, so its hysteresis is bounded by the
                // whole search range.
                double setPoint1HysteresisMinValue = Helper.GetEnableHysteresis(displaySetPoint1, minPeakSearchDistance);
                double setPoint1HysteresisMaxValue = Helper.GetEnableHysteresis(displaySetPoint1, maxPeakSearchDistance);

                this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisRangeLabel.Text =
                    string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")),
                    setPoint1HysteresisMinValue, setPoint1HysteresisMaxValue);
                // The set point 2 label copies the set point 1 text, so both labels show the same
                // range in single-point modes. This must run after the label above has been set.
                this.tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisRangeLabel.Text = 
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisRangeLabel.Text;
            }
            #endregion
        }

        /// <summary>
        /// Same calculation as the OUT1 version, but it reads OUT2Settings and writes the OUT2
        /// labels. A change to one method usually needs the same change in the other.
        /// </summary>
        private void UpdateOUT2SetPoint1SetPoint2HysteresisRange()
        {
            double minPeakSearchDistance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.ServiceSettings.PeakSearchStart).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double maxPeakSearchDistance = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.ServiceSettings.PeakSearchEnd).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double displaySetPoint1 = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.OUT2Settings.SetPoint1).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            double displaySetPoint2 = UnitTypeIndex.Metric.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                modifiedSensorSettings.OUT2Settings.SetPoint2).Round(modifiedSensorSettings.DisplayUnitTypeIndex);

            #region Update SetPoint1 And SetPoint2 Hysteresis Range
            // Window mode gives separate ranges for each set point. Any other action mode gives
            // one range, copied into both labels.
            if (modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.InsideTheWindow)
            {
                double setPoint1HysteresisMinValue = Helper.GetEnableHysteresis(displaySetPoint1, minPeakSearchDistance);
                double setPoint1HysteresisMaxValue = Helper.GetEnableHysteresis(displaySetPoint1, displaySetPoint2);

                double setPoint2HysteresisMinValue = Helper.GetEnableHysteresis(displaySetPoint2, displaySetPoint1);
                double setPoint2HysteresisMaxValue = Helper.GetEnableHysteresis(displaySetPoint2, maxPeakSearchDistance);

                this.tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisRangeLabel.Text =
                    string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")),
                    setPoint1HysteresisMinValue, setPoint1HysteresisMaxValue);
                this.tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisRangeLabel.Text =
                    string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")),
                    setPoint2HysteresisMinValue, setPoint2HysteresisMaxValue);
            }
            else
            {
                double setPoint1HysteresisMinValue = Helper.GetEnableHysteresis(displaySetPoint1, minPeakSearchDistance);
                double setPoint1HysteresisMaxValue = Helper.GetEnableHysteresis(displaySetPoint1, maxPeakSearchDistance);

                this.tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisRangeLabel.Text =
                    string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")),
                     setPoint1HysteresisMinValue, setPoint1HysteresisMaxValue);

                // Copies the set point 1 label text, so this line must stay after the assignment
                // above.
                this.tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisRangeLabel.Text =
                    this.tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisRangeLabel.Text;
            }
            #endregion
        }

        /// <summary>
        /// Runs the OUT1 teach flow. It confirms that logging may stop, saves the cached settings,
        /// optionally opens the teaching dialog, then reloads the OUT1 controls from
        /// modifiedSensorSettings and refreshes the dependent views.
        /// </summary>
        private void OUT1TeachButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If the user doesn't agree to stop logging, nothing is saved or taught.
                if (!MainFormHandler.Instance.ComfirmToStopLogging())
                {
                    return;
                }
                // Save Cached Sensor Settings.
                this.ChangedCallBack("SAVE_MODIFID_DATA_MODE", null);

                // The teaching dialog opens only when IsSavedBeforeTeaching is true. The refresh
                // steps after this block run either way.
                if (IsSavedBeforeTeaching)
                {
                    #region Show DistanceTeachingDialog
                    // Passes the current OUT1 set points, hysteresis values, teach offset, target
                    // and the set-point label captions. The controls below are then reloaded from
                    // modifiedSensorSettings after the call.
                    DistanceTeachingDialogHandler.Instance.ShowDistanceTeachingDialog(
                        modifiedSensorSettings.OUT1Settings.SetPoint1,
                        modifiedSensorSettings.OUT1Settings.SetPoint1Hysteresis,
                        modifiedSensorSettings.OUT1Settings.SetPoint2,
                        modifiedSensorSettings.OUT1Settings.SetPoint2Hysteresis,
                        TeachingTarget.OUT1, tabSensorBasicSettingsControl.OUT1SetPoint1Label.Text,
                        tabSensorBasicSettingsControl.OUT1SetPoint2Label.Text,
                        modifiedSensorSettings.OUT1Settings.TeachOffset);

                    // OUT1 SetPoint1
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.ValueChanged -= this.OUT1SetPoint1NumericUpDown_ValueChanged;
                    // ValueChanged is detached around this assignment, so writing Value from code
                    // doesn't run the set-point handler as if the user had typed it.
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Value = (decimal)UnitTypeIndex.Metric.GetValueByUnitType(
                        modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1);
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.ValueChanged += this.OUT1SetPoint1NumericUpDown_ValueChanged;
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.ValueChanged
                        -= this.OUT1SetPoint1HysteresisNumericUpDown_ValueChanged;
                    // Hysteresis is shown through Helper.GetDisplayHysteresis, not the unit
                    // conversion used for set points. Its handler is detached in the same way.
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(
                        modifiedSensorSettings.OUT1Settings.SetPoint1Hysteresis);
                    this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.ValueChanged
                        += this.OUT1SetPoint1HysteresisNumericUpDown_ValueChanged;

                    // Set point 2 and its hysteresis are reloaded only for window teaching in the
                    // inside-the-window action mode. Distance-offset teaching reloads the teach
                    // offset instead.
                    if (modifiedSensorSettings.OUT1Settings.TeachingMode == TeachingMode.Window
                        && modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.InsideTheWindow)
                    {
                        this.tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.ValueChanged -= this.OUT1SetPoint2NumericUpDown_ValueChanged;
                        this.tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Value = (decimal)UnitTypeIndex.Metric.GetValueByUnitType(
                            modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2);
                        this.tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.ValueChanged += this.OUT1SetPoint2NumericUpDown_ValueChanged;
                        this.tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.ValueChanged
                            -= this.OUT1SetPoint2HysteresisNumericUpDown_ValueChanged;
                        this.tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(
                            modifiedSensorSettings.OUT1Settings.SetPoint2Hysteresis);
                        this.tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.ValueChanged
                            += this.OUT1SetPoint2HysteresisNumericUpDown_ValueChanged;
                    }
                    else if (modifiedSensorSettings.OUT1Settings.TeachingMode == TeachingMode.DistanceOffset)
                    {
                        this.tabSensorBasicSettingsControl.OUT1TeachOffsetNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(
                            modifiedSensorSettings.OUT1Settings.TeachOffset);
                    }
                    #endregion
                }

                // Rebuilds the OUT1 layout for the current action mode. The teaching mode combo is
                // then set by casting the enum to an index, which assumes the combo items follow
                // the enum order.
                this.InitOUT1ByActionMode(modifiedSensorSettings.OUT1Settings.ActionMode);
                this.tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.SelectedIndex = (int)modifiedSensorSettings.OUT1Settings.TeachingMode;

                // Both set-point handlers stay detached while UpdateDistanceOfOUT1Settings
                // rewrites the distance controls, so those writes don't call back into the
                // handlers.
                this.tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.ValueChanged -= this.OUT1SetPoint1NumericUpDown_ValueChanged;
                this.tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.ValueChanged -= this.OUT1SetPoint2NumericUpDown_ValueChanged;
                this.UpdateDistanceOfOUT1Settings();
                this.tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.ValueChanged += this.OUT1SetPoint1NumericUpDown_ValueChanged;
                this.tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.ValueChanged += this.OUT1SetPoint2NumericUpDown_ValueChanged;

                // Refresh order: distance ranges, then modified colours, then the data view
                // callback, then the panel size and explorer bar, which depend on the controls
                // that are now visible.
                this.UpdateDistanceRange();
                this.UpdateModifiedControlsColor();
                this.ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);

                Helper.UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
                #region RefershExplorerBar
                this.RefershExplorerBar();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in the flow above is only logged, and the remaining steps of that
                // click are skipped.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.GUILog));
            }
        }
        
        /// <summary>
        /// Stores the selected external input action mode, applies it to OUT1, and re-evaluates
        /// OUT2 external teaching, because the OUT1 choice affects it.
        /// </summary>
        private void OUT1ExternalInputActionModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo index is adjusted by GetExternalInputActionMode before it is cast to
                // the enum.
                modifiedSensorSettings.OUT1Settings.ExternalInputActionMode =
                    (ExternalInputActionMode)GetExternalInputActionMode();
                this.OUT1ExternalInputActionModeValueChanged(modifiedSensorSettings);

                // Runs after the new mode has been stored, so EnableOUT2ExternalTeaching sees the
                // updated value.
                this.EnableOUT2ExternalTeaching();

                #region Update Modified Controls Color
                this.UpdateModifiedControlsColor();
                #endregion

                // Resizes the OUT1 panel after the visibility changes above, then refreshes the
                // explorer bar so its layout follows.
                Helper.UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
                #region RefershExplorerBar
                this.RefershExplorerBar();
                #endregion
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.GUILog));
            }
        }

        /// <summary>
        /// Turns the external-input combo index into the enum value.
        /// </summary>
        private int GetExternalInputActionMode()
        {
            int actionMode = this.tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.SelectedIndex;
            // In SetpointControl mode the combo list is offset by one against the enum. Example:
            // index 0 gives 1 here, while in other signal strength modes index 0 gives 0.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.SetpointControl)
            {
                actionMode = actionMode + 1;
            }
            return actionMode;
        }

        /// <summary>
        /// Writes the delay time straight into OUT1Settings from the sender, then recolours the
        /// modified controls.
        /// </summary>
        private void OUT1DelayTimeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown numericUpDown = (NumericUpDown)sender;
                modifiedSensorSettings.OUT1Settings.DelayTime = (double)(double)numericUpDown.Value;

                #region Update Modified Controls Color
                this.UpdateModifiedControlsColor();
                #endregion
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.GUILog));
            }
        }
        
        /// <summary>
        /// Loads the OUT1 controls from sensorSettings. It first forces ActionMode into a value
        /// allowed for the current signal strength mode and preset, then stores whatever the action
        /// mode combo ends up selecting into modifiedSensorSettings.
        /// </summary>
        private void InitOUT1GUISettings(SensorSettings sensorSettings)
        {
            // Object-detection items keep their action mode even when it is peak, valley or edge
            // switching. Other non-External outputs fall back to NearSwitchingPoint for those
            // three modes.
            bool isObjectDetectionItem = sensorSettings.OUT1Settings.IsObjectDetectionItem(sensorSettings.ActionSettings.PresetMode);
            this.tabSensorBasicSettingsControl.OUT1OutputModeComboBox.SelectedIndex = (int)sensorSettings.OUT1Settings.OutputMode;
            if (sensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.SetpointControl)//输出模式是Control时的Action Mode与OutputMode无关
            {
                // SetpointControl always forces NearSwitchingPoint, whatever the output mode or
                // preset. This writes into the passed-in sensorSettings, not only into the
                // controls.
                sensorSettings.OUT1Settings.ActionMode = ActionMode.NearSwitchingPoint;
            }
            else if (!isObjectDetectionItem && sensorSettings.OUT1Settings.OutputMode != DIOOutputMode.External)
            {
                //OutputMode为External时不设置ActionMode;
                if (sensorSettings.OUT1Settings.ActionMode == ActionMode.PeakValue
                    || sensorSettings.OUT1Settings.ActionMode == ActionMode.ValleyValue
                    || sensorSettings.OUT1Settings.ActionMode == ActionMode.EdgeSwitching)
                {
                    sensorSettings.OUT1Settings.ActionMode = ActionMode.NearSwitchingPoint;
                }
            }
            // The mode is selected by its enum name, then read back from the combo's SelectedValue
            // and parsed. So modifiedSensorSettings gets the combo's final selection. There is no
            // try/catch here, so a parse failure or a missing selection reaches the caller.
            string actionMode = sensorSettings.OUT1Settings.ActionMode.ToString();
            this.SetComboBoxSelectedIndex(this.tabSensorBasicSettingsControl.OUT1ActionModeComboBox, actionMode);
            actionMode = this.tabSensorBasicSettingsControl.OUT1ActionModeComboBox.SelectedValue.ToString();
            ActionMode mode = (ActionMode)Enum.Parse(typeof(ActionMode), actionMode);
            modifiedSensorSettings.OUT1Settings.ActionMode = mode;
            this.tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.SelectedIndex = (int)sensorSettings.OUT1Settings.Polarity;
            // This reads sensorSettings' action mode as adjusted above, not the parsed combo
            // value. Window mode sets captions for both set points, other output modes set only
            // the set point 1 caption, and non-outputs leave both captions unchanged.
            if (sensorSettings.OUT1Settings.IsOutPut && sensorSettings.OUT1Settings.ActionMode == ActionMode.InsideTheWindow)
            {
                this.tabSensorBasicSettingsControl.OUT1SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1"));
                this.tabSensorBasicSettingsControl.OUT1SetPoint2LockLabel.Text = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT2"));
            }
            else if (sensorSettings.OUT1Settings.IsOutPut)
            {
                this.tabSensorBasicSettingsControl.OUT1SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
            }

            #region OUT1 SetPoint1 And SetPoint2
            // Set points are read from modifiedSensorSettings, converted and rounded. The
            // hysteresis, polarity, delay and signal fields below are read from sensorSettings,
            // using their display properties where they exist.
            this.tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown.Value = (decimal)UnitTypeIndex.Metric.GetValueByUnitType(
                modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            this.tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown.Value = (decimal)UnitTypeIndex.Metric.GetValueByUnitType(
                modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2).Round(modifiedSensorSettings.DisplayUnitTypeIndex);
            this.tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Value = (decimal)sensorSettings.OUT1Settings.DisplayPoint1Hysteresis;
            this.tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Value = (decimal)sensorSettings.OUT1Settings.DisplayPoint2Hysteresis;
            #endregion

            this.tabSensorBasicSettingsControl.OUT1PolarityComboBox.SelectedIndex = (int)sensorSettings.OUT1Settings.Polarity;
            this.tabSensorBasicSettingsControl.OUT1DelayModeComboBox.SelectedIndex = (int)sensorSettings.OUT1Settings.DelayMode;
            this.tabSensorBasicSettingsControl.OUT1DelayTimeNumericUpDown.Value = (decimal)sensorSettings.OUT1Settings.DelayTime;

            this.tabSensorBasicSettingsControl.OUT1TeachOffsetNumericUpDown.Value = (decimal)sensorSettings.OUT1Settings.DisplayTeachOffset;
            // Unlike the combos around it, teaching mode is taken from modifiedSensorSettings.
            this.tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.SelectedIndex = (int)modifiedSensorSettings.OUT1Settings.TeachingMode;
            this.tabSensorBasicSettingsControl.OUT1SignalOptionComboBox.SelectedIndex = (int)sensorSettings.OUT1Settings.SignalOption;
            this.tabSensorBasicSettingsControl.OUT1LossSignalComboBox.SelectedIndex = (int)sensorSettings.OUT1Settings.LossSignal;

            // Distance controls are refreshed last, after all OUT1 values above have been loaded.
            this.UpdateDistanceOfOUT1Settings();
        }

        /// <summary>
        /// Switches the OUT1 section between External output and the normal action-mode layout.
        /// External mode uses the external input action mode combo in place of the action mode, and
        /// it hides teaching controls.
        /// </summary>
        private void InitOUT1ByOutputMode(DIOOutputMode dioOutputMode)
        {
            if (dioOutputMode == DIOOutputMode.External)//输出模式为External时ActionMode与InputPolarity使用External本身的设置值
            {
                // The action mode caption is reused as the external input action mode caption,
                // because the external combo takes the action mode combo's place.
                this.tabSensorBasicSettingsControl.OUT1ActionModeLabel.Text = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_INPUT_ACTION_MODE"));
                this.tabSensorBasicSettingsControl.OUT1ActionModeComboBox.Visible = false;
                this.tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = false;
                this.tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                this.tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Visible = true;

                Helper.CollapsePanel(this.tabSensorBasicSettingsControl.OUT1TeachingModePanel);
                tabSensorBasicSettingsControl.OUT1TeachingPointer.Visible = false;
                tabSensorBasicSettingsControl.OUT1TeachButton.Visible = false;

                // Applies the stored external input action mode once the External controls have
                // been set up.
                this.OUT1ExternalInputActionModeValueChanged(modifiedSensorSettings);
            }
            else//输出模式不为External时更新ActionMode、Polarity Mode、SetPoint1HysteresisRange、SetPoint2HysteresisRange
            {
                this.tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.Visible = false;
                this.tabSensorBasicSettingsControl.OUT1ActionModeComboBox.Visible = true;

                // The input polarity panel is hidden in non-External mode. The External teaching
                // panel is collapsed before the action-mode layout is rebuilt.
                this.tabSensorBasicSettingsControl.OUT1InputPolarityPanel.Visible = false;

                Helper.CollapsePanel(this.tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);

                // The layout is rebuilt from the action mode already stored in
                // modifiedSensorSettings, not read from the combo.
                ActionMode actionMode = modifiedSensorSettings.OUT1Settings.ActionMode;
                this.InitOUT1ByActionMode(actionMode);
            }
        }

        #endregion Methods
    }
}
