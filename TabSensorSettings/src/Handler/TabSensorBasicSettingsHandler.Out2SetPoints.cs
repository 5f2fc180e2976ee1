/*
 * Keeps the OUT2 output section of the basic settings tab in step with the sensor settings,
 * holding edits in modifiedSensorSettings with distances stored in meters while the controls show
 * display units. InitOUT2GUISettings loads a settings object into the controls and first forces
 * the action mode to single point in some output modes. The set point and hysteresis handlers
 * validate each entry against the peak search range and the other set point. They either store the
 * converted value or put the control back and show a message. The teach button saves, opens the
 * teaching dialog and reloads the controls. Every control write made in code detaches that
 * control's ValueChanged handler first, so the write does not start a second validation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GlobalReference;
using InterfaceImplement.Implement;
using RadarSensorEntity.Entities;
using SensorSettings = RadarSensorEntity.Entities.Settings.SensorSettings;
using MainFormHandler = RadarSensorMain.Handler.MainFormHandler;
using MainForm = RadarSensorMain.MainForm;
using TabSensorSettings.Controls;
using LogInfoManager.LogInfoHandler;
using static LogInfoManager.LogInfoHandler.LogInfoHandler;
using RadarSensorEntity;
using RadarSensorMain.Handler;
using Microsoft.Win32;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Out;
using Enums = GlobalReference.Enums;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        #region 其它
        private void InitOUT2GUISettings(SensorSettings sensorSettings)
        {
            // This flag, taken from the preset mode together with the OUT2 output mode, decides
            // below whether the field and window action modes are kept or replaced by single point
            // mode.
            bool isObjectNotDetectionMode = sensorSettings.OUT2Settings.IsObjectDetectionItem(sensorSettings.ActionSettings.PresetMode); 
            //输出稳定窗口警报，切换动作模式
            Helper.SetSelectedIndex(tabSensorBasicSettingsControl.OUT2OutputModeComboBox, (int)sensorSettings.OUT2Settings.OutputMode);//输出模式
            // The stability window alarm output of signal strength always forces single point
            // mode. The write goes into the sensorSettings argument itself, not only into the
            // controls.
            if (sensorSettings.SignalStrengthSettings.OutputMode == Enums.SignalStrengthOutMode.StabilityWindowAlarm)
            {
                sensorSettings.OUT2Settings.ActionMode = Enums.ActionMode.SinglePointMode;
            }
            else if (!isObjectNotDetectionMode  && sensorSettings.OUT2Settings.OutputMode != Enums.CQOutputMode.ObjectDetectionAlarm)
            {
                // Outside the detection-item case and the object detection alarm output, the three
                // field and window modes are replaced by single point mode; for example, a stored
                // WindowMode with another output mode loads as SinglePointMode. Other modes pass
                // through unchanged.
                if (sensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.DirectionIndependentSensingFieldMode ||
                    sensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.DirectionRelatedSensingFieldMode ||
                    sensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.WindowMode)
                {
                    sensorSettings.OUT2Settings.ActionMode = Enums.ActionMode.SinglePointMode;
                }
            }
            // The combo box is selected by enum name, then its selected value is read back and
            // parsed. This makes modifiedSensorSettings take the mode the combo box actually
            // shows. Enum.Parse throws ArgumentException for a value that is not an ActionMode
            // name.
            string actionMode = sensorSettings.OUT2Settings.ActionMode.ToString();
            base.SetComboBoxSelectedIndex(tabSensorBasicSettingsControl.OUT2ActionModeComboBox, actionMode);//动作模式
            actionMode = tabSensorBasicSettingsControl.OUT2ActionModeComboBox.SelectedValue.ToString();
            Enums.ActionMode selectedActionMode = (Enums.ActionMode)Enum.Parse(typeof(Enums.ActionMode), actionMode);
            modifiedSensorSettings.OUT2Settings.ActionMode = selectedActionMode;
                // The labels change only when OUT2 output is on. Two-point mode gets separate
                // texts for set points 1 and 2, and other modes get one set point text. With
                // output off, the labels keep whatever text they already had.
                if (sensorSettings.OUT2Settings.IsOutPut && sensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.TwoPointMode)
                {
                    tabSensorBasicSettingsControl.OUT2SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT2_SET_POINT1"));
                    tabSensorBasicSettingsControl.OUT2SetPoint2LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT2_SET_POINT2"));
                }
                else if (sensorSettings.OUT2Settings.IsOutPut)
                {
                    tabSensorBasicSettingsControl.OUT2SetPoint1LockLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                }
            // Each enum is cast straight to SelectedIndex, so the combo box items must be in the
            // same order as the enum values. An index outside the item list throws
            // ArgumentOutOfRangeException, which nothing in this method catches.
            tabSensorBasicSettingsControl.OUT2PolarityComboBox.SelectedIndex = (int)sensorSettings.OUT2Settings.Polarity;
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.SelectedIndex = (int)sensorSettings.OUT2Settings.DelayMode;
            // NumericUpDown.Value throws if the value lies outside the control's Minimum and
            // Maximum. A changed value also raises ValueChanged, so
            // OUT2DelayTimeNumericUpDown_ValueChanged writes it into modifiedSensorSettings.
            tabSensorBasicSettingsControl.OUT2DelayTimeNumericUpDown.Value = (decimal)sensorSettings.OUT2Settings.DelayTime;
            tabSensorBasicSettingsControl.OUT2SignalOptionComboBox.SelectedIndex = (int)sensorSettings.OUT2Settings.SignalOption;
            tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedIndex = (int)sensorSettings.OUT2Settings.TeachingMode;
            tabSensorBasicSettingsControl.OUT2TeachOffsetNumericUpDown.Value = (decimal)sensorSettings.OUT2Settings.DisplayTeachOffset;
            tabSensorBasicSettingsControl.OUT2LossSignalComboBox.SelectedIndex = (int)sensorSettings.OUT2Settings.LossSignal;
            // This runs only after the action mode has been settled and stored in
            // modifiedSensorSettings above.
            UpdateDistanceOfOUT2Settings();
        }

        /// <summary>
        /// The delay time is stored as a double with no check beyond the control's own limits. Any
        /// exception is logged rather than shown to the user.
        /// </summary>
        private void OUT2DelayTimeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown numericUpDown = (NumericUpDown)sender;
                modifiedSensorSettings.OUT2Settings.DelayTime = (double)numericUpDown.Value;
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The order of the flow is: confirm that logging stops, save pending data, run the
        /// teaching dialog if the save went through, refresh the OUT2 controls from
        /// modifiedSensorSettings, and then refresh the host views and the layout.
        /// </summary>
        private void OUT2TeachButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If the user declines to stop logging, teaching ends quietly and nothing is saved
                // or changed.
                if (!MainFormHandler.Instance.ComfirmToStopLogging()) return;
                // The dialog opens only if IsSavedBeforeTeaching is true after this callback
                // returns. Otherwise the steps after the dialog still run and refresh the controls
                // from the current values.
                ChangedCallBack.Invoke("SAVE_MODIFID_DATA_MODE", null);
                if (IsSavedBeforeTeaching)
                {
                    // Set points and hysteresis are passed in their stored units, and the current
                    // label texts serve as captions. Afterwards every value is read back from
                    // modifiedSensorSettings.OUT2Settings.
                    DistanceTeachingDialogHandler.Instance.ShowDistanceTeachingDialog(modifiedSensorSettings.OUT2Settings.SetPoint1, modifiedSensorSettings.OUT2Settings.SetPoint1Hysteresis, modifiedSensorSettings.OUT2Settings.SetPoint2,
                    modifiedSensorSettings.OUT2Settings.SetPoint2Hysteresis, Enums.TeachingTarget.OUT2, tabSensorBasicSettingsControl.OUT2SetPoint1Label.Text, tabSensorBasicSettingsControl.OUT2SetPoint2Label.Text, modifiedSensorSettings.OUT2Settings.TeachOffset);
                    // The handler is detached so that loading the taught value does not run
                    // OUT2SetPoint1ValueChanged, with its range checks and message boxes. The
                    // meter value is converted to the display unit.
                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.ValueChanged -= OUT2SetPoint1NumericUpDown_ValueChanged;
                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1);
                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.ValueChanged += OUT2SetPoint1NumericUpDown_ValueChanged;
                    tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.ValueChanged -= OUT2SetPoint1HysteresisNumericUpDown_ValueChanged;
                    tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(modifiedSensorSettings.OUT2Settings.SetPoint1Hysteresis);
                    tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.ValueChanged += OUT2SetPoint1HysteresisNumericUpDown_ValueChanged;
                    // Set point 2 is reloaded only for single-distance-mid teaching in two-point
                    // mode. With offset teaching, only the offset control is reloaded, and that
                    // write has no handler detached around it.
                    if (modifiedSensorSettings.OUT2Settings.TeachingMode == Enums.TeachingMode.TeachingSingleDistMid && modifiedSensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.TwoPointMode)
                    {
                        tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.ValueChanged -= OUT2SetPoint2NumericUpDown_ValueChanged;
                        tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2);
                        tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.ValueChanged += OUT2SetPoint2NumericUpDown_ValueChanged;
                        tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.ValueChanged -= OUT2SetPoint2HysteresisNumericUpDown_ValueChanged;
                        tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(modifiedSensorSettings.OUT2Settings.SetPoint2Hysteresis);
                        tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.ValueChanged += OUT2SetPoint2HysteresisNumericUpDown_ValueChanged;
                    }
                    else if (modifiedSensorSettings.OUT2Settings.TeachingMode == Enums.TeachingMode.TeachingWithOffset)
                    {
                        tabSensorBasicSettingsControl.OUT2TeachOffsetNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(modifiedSensorSettings.OUT2Settings.TeachOffset);
                    }
                }
                // This runs even when the dialog was skipped. It lays the controls out for the
                // current action mode and syncs the teaching mode combo box with the stored mode.
                InitOUT2ByActionMode(modifiedSensorSettings.OUT2Settings.ActionMode);
                tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedIndex = (int)modifiedSensorSettings.OUT2Settings.TeachingMode;

                // Both set point handlers are detached around this call, so any value it writes to
                // those controls is not validated again.
                tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.ValueChanged -= OUT2SetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.ValueChanged -= OUT2SetPoint2NumericUpDown_ValueChanged;
                UpdateDistanceOfOUT2Settings();
                tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.ValueChanged += OUT2SetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.ValueChanged += OUT2SetPoint2NumericUpDown_ValueChanged;

                UpdateDistanceRange();
                UpdateModifiedControlsColor();
                // After the host views are refreshed, the OUT2 panel is resized to fit
                // out2Controls and the explorer bar is redrawn, so a layout change from
                // InitOUT2ByActionMode takes effect.
                ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                GlobalReference.Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }
        #endregion


        #region 设置传感器参数
        /// <summary>
        /// The follow-up updates run only when the new value was accepted. A rejected value has
        /// already been put back in the control by the validator.
        /// </summary>
        private void OUT2SetPoint1NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                // While the form is closing, validation is skipped, so no error message can pop up
                // during teardown.
                if(IsFormClosing) return;
                if (OUT2SetPoint1ValueChanged(OwnerForm, numericUpDown, OUT2SetPoint1NumericUpDown_ValueChanged, false))
                {
                    UpdateDistanceOfOUT2Settings();
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                    ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }
        
        /// <summary>
        /// Returns true and stores the new value in meters when it is valid. Otherwise it shows an
        /// error, puts the control back to the stored value and returns false. The control and its
        /// handler come in as parameters, so the restore step detaches whichever handler is
        /// attached to that control.
        /// </summary>
        public bool OUT2SetPoint1ValueChanged(Form owner, NumericUpDown numericUpDown,  EventHandler numericUpDownValueChanged, bool isTowPointsTeaching = false)
        {
            var isSuccess = true;
            // The entry is converted from the display unit into meters, the unit in which
            // SetPoint2 is stored, so the comparison below uses one unit.
            var setPoint1 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.Meter, (double)numericUpDown.Value);
            var setPoint2 = modifiedSensorSettings.OUT2Settings.SetPoint2;
            // The range check runs first. The order check against set point 2 applies only in
            // two-point mode. For example, with set point 2 at 3.0 m, an entry of 3.5 m that is in
            // range is rejected with the order message.
            if (!IsInPeakSearchDistanceRange(setPoint1))
            {
                numericUpDown.Select(0, numericUpDown.Text.Length);
                numericUpDown.Focus();
                var error = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT_SET_POINT"));
                // The message names the item by mode: the generic set point text, or the set point
                // 1 text in two-point mode.
                if (modifiedSensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.TwoPointMode)
                {
                    error = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1"));
                }

                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), error);
                MessageBox.Show(owner, message, SoftName, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isSuccess = false;
            }
            else if (modifiedSensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.TwoPointMode && setPoint1 > setPoint2)
            {
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                var point1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1"));
                var point2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2"));
                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), point1, point2);
                MessageBox.Show(owner, message, SoftName, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isSuccess = false;
            }

            // On failure, the stored SetPoint1 is converted back to display units and written
            // while the handler is detached. Without the detach, the write would re-enter this
            // check and could show a second message.
            if (!isSuccess)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1);
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                // The same display-to-meter conversion as above is stored as the accepted set
                // point 1.
                modifiedSensorSettings.OUT2Settings.SetPoint1 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.Meter, (double)numericUpDown.Value);
            }
            return isSuccess;
        }
        /// <summary>
        /// The distance updates follow only an accepted hysteresis. A rejected one was already put
        /// back by the validator.
        /// </summary>
        private void OUT2SetPoint1HysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if(IsFormClosing) return;
                if (OUT2SetPoint1HysteresisValueChanged(OwnerForm, numericUpDown, OUT2SetPoint1HysteresisNumericUpDown_ValueChanged))
                {
                    UpdateDistanceOfOUT2Settings();
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }
        /// <summary>
        /// Checks the set point 1 hysteresis against a window around set point 1. The control is
        /// restored from DisplayPoint1Hysteresis when the value falls outside it.
        /// </summary>
        public bool OUT2SetPoint1HysteresisValueChanged(Form owner, NumericUpDown numericUpDown,  EventHandler numericUpDownValueChanged)
        {
            var isSuccess = true;
            // Peak search limits and both set points are converted to display units and rounded,
            // so the bounds match what the user sees in the hysteresis control.
            var peakSearchStart = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart), modifiedSensorSettings.DisplayUnitTypeIndex);
            var peakSearchEnd = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd), modifiedSensorSettings.DisplayUnitTypeIndex);
            var setPoint1 = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            var setPoint2 = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);
            // The lower bound is the negated GetEnableHysteresis of set point 1 and peak search
            // start. The upper bound pairs set point 1 with set point 2 in two-point mode, or with
            // peak search end otherwise. For example, bounds of 0.2 and 0.5 accept -0.2 through
            // 0.5 and reject -0.3.
            var enableHysteresis = Helper.GetEnableHysteresis(setPoint1, peakSearchStart);
            var enableHysteresis2 = Helper.GetEnableHysteresis(setPoint1, setPoint2);
            var error = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1_HYSTERESIS"));
            if(modifiedSensorSettings.OUT2Settings.ActionMode != Enums.ActionMode.TwoPointMode)
            {
                enableHysteresis2 = Helper.GetEnableHysteresis(setPoint1, peakSearchEnd);
                error = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_HYSTERESIS"));
            }
            // Both ends of the range are inclusive, so a value exactly equal to either bound is
            // accepted.
            if (!(-enableHysteresis <= (double)numericUpDown.Value && (double)numericUpDown.Value <= enableHysteresis2))
            {
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), error);
                MessageBox.Show(message, SoftName, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isSuccess = false;
            }

            if (!isSuccess)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                // The previous value is restored from DisplayPoint1Hysteresis while the handler is
                // detached, so the restore does not trigger validation again.
                numericUpDown.Value = (decimal)modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis;
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                // The display value is converted back with GetOriginalHysteresis before it is
                // stored. The teach path shows stored hysteresis through GetDisplayHysteresis.
                modifiedSensorSettings.OUT2Settings.SetPoint1Hysteresis = Helper.GetOriginalHysteresis((double)numericUpDown.Value);
            }
            return isSuccess;
        }
        /// <summary>
        /// The handler acts only when the control is enabled and the mode is two-point. Unlike set
        /// point 1, an accepted change here does not call UpdateDistanceOfOUT2Settings.
        /// </summary>
        private void OUT2SetPoint2NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if(IsFormClosing) return;
                if (numericUpDown.Enabled && modifiedSensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.TwoPointMode && 
                    OUT2SetPoint2ValueChanged(OwnerForm, numericUpDown, OUT2SetPoint2NumericUpDown_ValueChanged))
                {
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                    ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }
        /// <summary>
        /// Same contract as OUT2SetPoint1ValueChanged: true means the value is stored in meters,
        /// and false means a message was shown and the control was put back.
        /// </summary>
        public bool OUT2SetPoint2ValueChanged(Form owner, NumericUpDown numericUpDown, EventHandler numericUpDownValueChanged)
        {
            var isSuccess = true;
            var setPoint1 = modifiedSensorSettings.OUT2Settings.SetPoint1;
            var setPoint2 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.Meter, (double)numericUpDown.Value);
            // The out-of-range message appears only when set point 2 is also not below set point
            // 1. An entry below set point 1 gets the order message whether or not it is in range.
            // For example, with set point 1 at 2.0 m, an entry of 1.5 m gives the order message.
            // Equal set points are allowed.
            if (!IsInPeakSearchDistanceRange(setPoint2) && setPoint1 <= setPoint2)
            {
                numericUpDown.Select(0, numericUpDown.Text.Length);
                numericUpDown.Focus();
                var error = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2"));
                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), error);
                MessageBox.Show(owner, message, SoftName, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isSuccess = false;
            }
            else if (setPoint1 > setPoint2)
            {
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                var point2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2"));
                var point1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1"));
                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), point2, point1);
                MessageBox.Show(owner, message, SoftName, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isSuccess = false;
            }

            // On failure, the stored SetPoint2 is shown again in display units with the handler
            // detached, so only one message appears.
            if (!isSuccess)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2);
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                modifiedSensorSettings.OUT2Settings.SetPoint2 = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.Meter, (double)numericUpDown.Value);
            }
            return isSuccess;
        }
        /// <summary>
        /// Like the set point 2 handler, this acts only in two-point mode with the control enabled.
        /// An accepted value refreshes the range and the modified-control colours.
        /// </summary>
        private void OUT2SetPoint2HysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if(IsFormClosing) return;
                if (numericUpDown.Enabled && modifiedSensorSettings.OUT2Settings.ActionMode == Enums.ActionMode.TwoPointMode &&
                    OUT2SetPoint2HysteresisValueChanged(OwnerForm, numericUpDown, OUT2SetPoint2HysteresisNumericUpDown_ValueChanged))
                {
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }
        /// <summary>
        /// The window for the set point 2 hysteresis runs from minus GetEnableHysteresis of set
        /// point 2 and set point 1 up to GetEnableHysteresis of set point 2 and peak search end.
        /// All values are in rounded display units. The window has no mode branch because its
        /// handler calls it only in two-point mode.
        /// </summary>
        public bool OUT2SetPoint2HysteresisValueChanged(Form owner, NumericUpDown numericUpDown,  EventHandler numericUpDownValueChanged)
        {
            var isSuccess = true;
            var peakSearchEnd = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd), modifiedSensorSettings.DisplayUnitTypeIndex);
            var setPoint1 = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            var setPoint2 = Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            var enableHysteresis = Helper.GetEnableHysteresis(setPoint2, setPoint1);
            var enableHysteresis2 = Helper.GetEnableHysteresis(setPoint2, peakSearchEnd);
            // Both ends are inclusive here too. A value outside them shows the set point 2
            // hysteresis message and is then put back from DisplayPoint2Hysteresis.
            if (!(-enableHysteresis <= (double)numericUpDown.Value && (double)numericUpDown.Value <= enableHysteresis2))
            {
                numericUpDown.Focus();
                numericUpDown.Select(0, numericUpDown.Text.Length);
                var error = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2_HYSTERESIS"));
                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), error);
                MessageBox.Show(message, SoftName, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isSuccess = false;
            }

            if (!isSuccess)
            {
                numericUpDown.ValueChanged -= numericUpDownValueChanged;
                numericUpDown.Value = (decimal)modifiedSensorSettings.OUT2Settings.DisplayPoint2Hysteresis;
                numericUpDown.ValueChanged += numericUpDownValueChanged;
            }
            else
            {
                // As with set point 1, the display value is converted back through
                // GetOriginalHysteresis before it is stored.
                modifiedSensorSettings.OUT2Settings.SetPoint2Hysteresis = Helper.GetOriginalHysteresis((double)numericUpDown.Value);
            }
            return isSuccess;
        }
        #endregion
    }

}
