/*
 * Keeps the basic-settings tab in step with the user's edits. Event handlers copy a control's new
 * value into modifiedSensorSettings and then call UpdateModifiedControlsColor. That method goes
 * through the tab's settings and hands each control, together with the matching
 * originalSensorSettings and modifiedSensorSettings values, to Helper.CompareItemValue. Both
 * settings objects are shared fields of the partial class: in this file handlers write only the
 * modified copy, and the original copy is only read. Several comparisons and panel states depend
 * on other settings, such as OUT1's output mode, the password enable flags and firmware support
 * checks, so a handler must store its value before recoloring. EnableOUT2ExternalTeaching and
 * SetTheStatusOfOUT2ExternalTeaching decide, from the current modified values of OUT1 and OUT2,
 * whether OUT2's teaching-mode row is shown and usable.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Settings;
using TabSensorSettings.Controls;
using UserControls.Controls;
using Helper = GlobalReference.Helper;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : InterfaceImplement.Implement.CommonInterface
    {
        /// <summary>
        /// Recomputes the change markers for the whole tab in one pass, not just for the control
        /// that triggered it, because some markers depend on other settings (OUT1 output mode, the
        /// password enable flags). Each Helper.CompareItemValue call pairs one control with the
        /// original and the modified value of one setting. Enum settings are cast to int so they
        /// all go through the same int comparison. Each caller in this file writes
        /// modifiedSensorSettings first, so this pass sees the edit just made.
        /// </summary>
        private void UpdateModifiedControlsColor()
        {
            // OUT1's output mode is compared on its own. Its modified value then chooses which
            // field the shared action-mode label is checked against, and whether the radio buttons
            // below are recolored.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1OutputModeLabel,
                (int)originalSensorSettings.OUT1Settings.OutputMode,
                (int)modifiedSensorSettings.OUT1Settings.OutputMode);

            // OUT1ActionModeLabel stands for a different field depending on mode: in DIO mode it
            // is checked against ExternalInputActionMode, otherwise against ActionMode. Example:
            // with the modified mode set to DIO, changing ActionMode alone, while
            // ExternalInputActionMode still matches the original, leaves that label's comparison
            // unchanged. The branch uses the modified mode, so it follows what the user picked
            // rather than what the sensor had.
            if (modifiedSensorSettings.OUT1Settings.OutputMode == GlobalReference.Enums.DIOOutputMode.DIO)
            {
                Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1ActionModeLabel,
                   (int)originalSensorSettings.OUT1Settings.ExternalInputActionMode,
                   (int)modifiedSensorSettings.OUT1Settings.ExternalInputActionMode);

                // Input polarity is compared only in DIO mode. Outside it, this label is not
                // passed to CompareItemValue, so it keeps whatever color it had.
                Helper.CompareItemValue(tabSensorBasicSettingsControl.InputPolarityLabel,
                  (int)originalSensorSettings.OUT1Settings.InputPolarity,
                  (int)modifiedSensorSettings.OUT1Settings.InputPolarity);
            }
            else
            {
                // On the non-DIO path, the same label tracks the regular ActionMode instead.
                Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1ActionModeLabel,
                   (int)originalSensorSettings.OUT1Settings.ActionMode,
                   (int)modifiedSensorSettings.OUT1Settings.ActionMode);
            }

            // The radio-button pair is colored directly rather than through CompareItemValue,
            // because one setting, ExternalTeaching, is shown by two buttons and only the button
            // for the new value should be marked. Outside DIO mode, neither button is touched
            // here.
            if (modifiedSensorSettings.OUT1Settings.OutputMode == GlobalReference.Enums.DIOOutputMode.DIO)
            {
                // When the flag differs from the original, only the button for the new value gets
                // CHANGED_ITEM_FORE_COLOR. Example: original Enable and modified Disable give
                // AnalogOutputRadioButton the changed color and CQOutputRadioButton the normal
                // one. If the flag holds a value other than Disable or Enable, neither inner
                // branch runs and both buttons keep their previous colors.
                if (originalSensorSettings.OUT1Settings.ExternalTeaching != modifiedSensorSettings.OUT1Settings.ExternalTeaching)
                {
                    if (modifiedSensorSettings.OUT1Settings.ExternalTeaching == GlobalReference.Enums.ExternalTeaching.Disable)
                    {
                        this.tabSensorBasicSettingsControl.AnalogOutputRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                        this.tabSensorBasicSettingsControl.CQOutputRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                    }
                    else if (modifiedSensorSettings.OUT1Settings.ExternalTeaching == GlobalReference.Enums.ExternalTeaching.Enable)
                    {
                        this.tabSensorBasicSettingsControl.AnalogOutputRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        this.tabSensorBasicSettingsControl.CQOutputRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                    }
                }
                else
                {
                    // When the flag equals the original, both buttons go back to ITEM_FORE_COLOR.
                    // This clears a marker left by an earlier change that the user has since
                    // undone.
                    this.tabSensorBasicSettingsControl.AnalogOutputRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                    this.tabSensorBasicSettingsControl.CQOutputRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                }
            }

            // OUT1's threshold block: set points, hysteresis and polarity are each compared on
            // their own, with no dependence on the output mode.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1SetPoint1Label,
                (int)originalSensorSettings.OUT1Settings.SetPoint1,
                (int)modifiedSensorSettings.OUT1Settings.SetPoint1);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisLabel,
                (int)originalSensorSettings.OUT1Settings.SetPoint1Hysteresis,
                (int)modifiedSensorSettings.OUT1Settings.SetPoint1Hysteresis);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1SetPoint2Label,
               (int)originalSensorSettings.OUT1Settings.SetPoint2,
               (int)modifiedSensorSettings.OUT1Settings.SetPoint2);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisLabel,
                (int)originalSensorSettings.OUT1Settings.SetPoint2Hysteresis,
                (int)modifiedSensorSettings.OUT1Settings.SetPoint2Hysteresis);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1PolarityLabel,
                (int)originalSensorSettings.OUT1Settings.Polarity,
                (int)modifiedSensorSettings.OUT1Settings.Polarity);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1DelayModeLabel,
                (int)originalSensorSettings.OUT1Settings.DelayMode,
                (int)modifiedSensorSettings.OUT1Settings.DelayMode);

            // DelayTime is passed without an int cast, unlike its neighbours, so the
            // CompareItemValue overload chosen is the one for its declared type. The same holds
            // for OUT2's delay time below.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1DelayTimeLabel,
                originalSensorSettings.OUT1Settings.DelayTime,
                modifiedSensorSettings.OUT1Settings.DelayTime);

            // OUT1ExternalTeachingLabel is compared against TeachingMode, not against the
            // ExternalTeaching flag. A change to that flag is shown only by the radio buttons
            // above.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1ExternalTeachingLabel,
                (int)originalSensorSettings.OUT1Settings.TeachingMode,
                (int)modifiedSensorSettings.OUT1Settings.TeachingMode);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1LossSignalLabel,
                (int)originalSensorSettings.OUT1Settings.LossSignal,
                (int)modifiedSensorSettings.OUT1Settings.LossSignal);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1SignalOptionLabel,
                (int)originalSensorSettings.OUT1Settings.SignalOption,
                (int)modifiedSensorSettings.OUT1Settings.SignalOption);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1TeachOffsetLabel,
                (int)originalSensorSettings.OUT1Settings.TeachOffset,
                (int)modifiedSensorSettings.OUT1Settings.TeachOffset);
            // In the OUT2 block, unlike OUT1, the action-mode label is always compared against
            // ActionMode regardless of OUT2's output mode, and no radio buttons are involved.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2OutputModeLabel,
                (int)originalSensorSettings.OUT2Settings.OutputMode,
                (int)modifiedSensorSettings.OUT2Settings.OutputMode);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2ActionModeLabel,
                (int)originalSensorSettings.OUT2Settings.ActionMode,
                (int)modifiedSensorSettings.OUT2Settings.ActionMode);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2SetPoint1Label,
                (int)originalSensorSettings.OUT2Settings.SetPoint1,
                (int)modifiedSensorSettings.OUT2Settings.SetPoint1);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisLabel,
                (int)originalSensorSettings.OUT2Settings.SetPoint1Hysteresis,
                (int)modifiedSensorSettings.OUT2Settings.SetPoint1Hysteresis);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2SetPoint2Label,
               (int)originalSensorSettings.OUT2Settings.SetPoint2,
               (int)modifiedSensorSettings.OUT2Settings.SetPoint2);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisLabel,
                (int)originalSensorSettings.OUT2Settings.SetPoint2Hysteresis,
                (int)modifiedSensorSettings.OUT2Settings.SetPoint2Hysteresis);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2PolarityLabel,
                (int)originalSensorSettings.OUT2Settings.Polarity,
                (int)modifiedSensorSettings.OUT2Settings.Polarity);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2DelayModeLabel,
                (int)originalSensorSettings.OUT2Settings.DelayMode,
                (int)modifiedSensorSettings.OUT2Settings.DelayMode);
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2DelayTimeLabel,
                originalSensorSettings.OUT2Settings.DelayTime,
                modifiedSensorSettings.OUT2Settings.DelayTime);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2ExternalTeachingLabel,
                (int)originalSensorSettings.OUT2Settings.TeachingMode,
                (int)modifiedSensorSettings.OUT2Settings.TeachingMode);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2LossSignalLabel,
                (int)originalSensorSettings.OUT2Settings.LossSignal,
                (int)modifiedSensorSettings.OUT2Settings.LossSignal);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2TeachOffsetLabel,
                (int)originalSensorSettings.OUT2Settings.TeachOffset,
                (int)modifiedSensorSettings.OUT2Settings.TeachOffset);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2SignalOptionLabel,
                (int)originalSensorSettings.OUT2Settings.SignalOption,
                (int)modifiedSensorSettings.OUT2Settings.SignalOption);
            // Analog output block. OutputDistance1Label and OutputDistance2Label are compared
            // against AnalogSettings.SetPoint1 and SetPoint2.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.AnalogOutputModeLabel,
                (int)originalSensorSettings.AnalogSettings.OutputMode,
                (int)modifiedSensorSettings.AnalogSettings.OutputMode);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.AnalogOutputTypeLabel,
                (int)originalSensorSettings.AnalogSettings.OutputType,
                (int)modifiedSensorSettings.AnalogSettings.OutputType);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OutputDistance1Label,
                (int)originalSensorSettings.AnalogSettings.SetPoint1,
                (int)modifiedSensorSettings.AnalogSettings.SetPoint1);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OutputDistance2Label,
                (int)originalSensorSettings.AnalogSettings.SetPoint2,
                (int)modifiedSensorSettings.AnalogSettings.SetPoint2);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.AnalogLostSignalLabel,
                (int)originalSensorSettings.AnalogSettings.LossSignalOutputMode,
                (int)modifiedSensorSettings.AnalogSettings.LossSignalOutputMode);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.AnalogPolarityLabel,
                (int)originalSensorSettings.AnalogSettings.Polarity,
                (int)modifiedSensorSettings.AnalogSettings.Polarity);

            // The measure mode is read from ActionSettings, not from an output's settings.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.MeasureModeLabel,
                (int)originalSensorSettings.ActionSettings.MeasureMode,
                (int)modifiedSensorSettings.ActionSettings.MeasureMode);

            // UserDefinedName is passed uncast. It is written by
            // UserDefinedNameTextBox_TextChanged below on each text change.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.SensorNameLabel,
                originalSensorSettings.BLESettings.UserDefinedName,
                modifiedSensorSettings.BLESettings.UserDefinedName);

            // The enable check box is always compared. The password labels below are compared only
            // while the modified flag is Enable, so after disabling, those labels keep the color
            // from their last comparison.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.PasswordAuthenticationCheckBox,
               (int)originalSensorSettings.BLESettings.PasswordAuthentication,
               (int)modifiedSensorSettings.BLESettings.PasswordAuthentication);
            if (modifiedSensorSettings.BLESettings.PasswordAuthentication == GlobalReference.Enums.PasswordAuthentication.Enable)
            {
                Helper.CompareItemValue(tabSensorBasicSettingsControl.PasswordLabel,
                        originalSensorSettings.BLESettings.Password,
                        modifiedSensorSettings.BLESettings.Password);
                Helper.CompareItemValue(tabSensorBasicSettingsControl.ConfirmPasswordLabel,
                     originalSensorSettings.BLESettings.ConfirmPassword,
                     modifiedSensorSettings.BLESettings.ConfirmPassword);
            }

            // The show-signal password follows the same pattern: the check box is always compared,
            // and its two labels only while it is enabled.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.ShowSignalPasswordAuthenticationCheckBox,
               (int)originalSensorSettings.BLESettings.ShowSignalPasswordAuthentication,
               (int)modifiedSensorSettings.BLESettings.ShowSignalPasswordAuthentication);
            if (modifiedSensorSettings.BLESettings.ShowSignalPasswordAuthentication == GlobalReference.Enums.PasswordAuthentication.Enable)
            {
                Helper.CompareItemValue(tabSensorBasicSettingsControl.ShowSignalPasswordLabel,
                       originalSensorSettings.BLESettings.ShowSignalPassword,
                       modifiedSensorSettings.BLESettings.ShowSignalPassword);
                Helper.CompareItemValue(tabSensorBasicSettingsControl.ConfirmShowSignalPasswordLabel,
                     originalSensorSettings.BLESettings.ConfirmShowSignalPassword,
                     modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword);
            }

            // RS-485 baud rate and slave ID are compared through the ItemLabel of their panels
            // rather than through a standalone label.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.BaudRatePanel.ItemLabel,
               originalSensorSettings.Rs485.Baudrate,
               modifiedSensorSettings.Rs485.Baudrate);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.SlaveIDPanel.ItemLabel,
               originalSensorSettings.Rs485.SlaveID,
               modifiedSensorSettings.Rs485.SlaveID);

            // Parity and stop bit are compared only when the static FirmwareSupportedProperties
            // reports support for the extra RS-485 options. This check reads neither settings
            // object.
            if (RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportRs485Additional())
            {
                Helper.CompareItemValue(this.tabSensorBasicSettingsControl.ParityPanel.ItemLabel,
                    originalSensorSettings.Rs485.Parity,
                    modifiedSensorSettings.Rs485.Parity);
                Helper.CompareItemValue(this.tabSensorBasicSettingsControl.StopBitPanel.ItemLabel,
                    originalSensorSettings.Rs485.StopBit,
                    modifiedSensorSettings.Rs485.StopBit);
            }

            // CAN settings (node ID, both baud rates and the CAN FD setting) are each compared
            // through their panel's ItemLabel.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.NodeIDPanel.ItemLabel,
              originalSensorSettings.Can.NodeID,
              modifiedSensorSettings.Can.NodeID);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.BaudrateAPanel.ItemLabel,
              originalSensorSettings.Can.BaudrateA,
              modifiedSensorSettings.Can.BaudrateA);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.BaudrateDPanel.ItemLabel,
              originalSensorSettings.Can.BaudrateD,
              modifiedSensorSettings.Can.BaudrateD);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.CanFDPanel.ItemLabel,
              originalSensorSettings.Can.CanFD,
              modifiedSensorSettings.Can.CanFD);

            // For object detection, the stationary and moving panels and their count panels are
            // properties of the tab control itself. The sensitivity and accuracy panels are
            // reached through Out1Controls and Out2Controls.
            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.ItemLabel,
                originalSensorSettings.OUT1Settings.ObjectDetection.StationaryObjects,
                modifiedSensorSettings.OUT1Settings.ObjectDetection.StationaryObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.ItemLabel,
                originalSensorSettings.OUT1Settings.ObjectDetection.MovingObjects,
                modifiedSensorSettings.OUT1Settings.ObjectDetection.MovingObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel.ItemLabel,
                originalSensorSettings.OUT1Settings.ObjectDetection.DetectionSensitivity,
                modifiedSensorSettings.OUT1Settings.ObjectDetection.DetectionSensitivity);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.ItemLabel,
                originalSensorSettings.OUT1Settings.ObjectDetection.NumberOfStationaryObjects,
                modifiedSensorSettings.OUT1Settings.ObjectDetection.NumberOfStationaryObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.ItemLabel,
                originalSensorSettings.OUT1Settings.ObjectDetection.NumberOfMovingObjects,
                modifiedSensorSettings.OUT1Settings.ObjectDetection.NumberOfMovingObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel.ItemLabel,
                originalSensorSettings.OUT1Settings.ObjectDetection.DetectionAccuracy,
                modifiedSensorSettings.OUT1Settings.ObjectDetection.DetectionAccuracy);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.ItemLabel,
                originalSensorSettings.OUT2Settings.ObjectDetection.StationaryObjects,
                modifiedSensorSettings.OUT2Settings.ObjectDetection.StationaryObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.ItemLabel,
                originalSensorSettings.OUT2Settings.ObjectDetection.NumberOfStationaryObjects,
                modifiedSensorSettings.OUT2Settings.ObjectDetection.NumberOfStationaryObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.ItemLabel,
                originalSensorSettings.OUT2Settings.ObjectDetection.MovingObjects,
                modifiedSensorSettings.OUT2Settings.ObjectDetection.MovingObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.ItemLabel,
                originalSensorSettings.OUT2Settings.ObjectDetection.NumberOfMovingObjects,
                modifiedSensorSettings.OUT2Settings.ObjectDetection.NumberOfMovingObjects);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel.ItemLabel,
                originalSensorSettings.OUT2Settings.ObjectDetection.DetectionSensitivity,
                modifiedSensorSettings.OUT2Settings.ObjectDetection.DetectionSensitivity);

            Helper.CompareItemValue(tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel.ItemLabel,
                originalSensorSettings.OUT2Settings.ObjectDetection.DetectionAccuracy,
                modifiedSensorSettings.OUT2Settings.ObjectDetection.DetectionAccuracy);

            // Runs once, after every comparison above, with the key string and a null argument.
            // The receiver is therefore notified once per refresh rather than once per field.
            ChangedCallBack("REFERSH_TAB_MODIFIED_IMAGE", null);
        }

        /// <summary>
        /// Copies the name text into the modified settings on each change, then recolors the tab.
        /// Exceptions are logged with LogType.APPLICATION and not rethrown, so a failure ends the
        /// handler quietly.
        /// </summary>
        private void UserDefinedNameTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.BLESettings.UserDefinedName = this.tabSensorBasicSettingsControl.UserDefinedNameTextBox.Text;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.APPLICATION));
            }
        }

        private void PasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            // The sender must be a TextBoxX. This cast sits outside the try block, so only
            // exceptions raised after it reach the logging catch below.
            TextBoxX passordTextBoxX = (TextBoxX)sender;
            try
            {
                // The filter runs before Text is read, so the stored password is the text as it
                // stands after FilterInputCharacters. The handler passes itself along with the
                // box.
                GlobalReference.Helper.FilterInputCharacters(passordTextBoxX, PasswordTextBox_TextChanged);
                modifiedSensorSettings.BLESettings.Password = passordTextBoxX.Text;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.APPLICATION));
            }
        }

        private void ConfirmPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBoxX passordTextBoxX = (TextBoxX)sender;
            try
            {
                // Same order as the password handler: filter first, then store the confirmation
                // text, then recolor.
                GlobalReference.Helper.FilterInputCharacters(passordTextBoxX, ConfirmPasswordTextBox_TextChanged);
                modifiedSensorSettings.BLESettings.ConfirmPassword = passordTextBoxX.Text;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.APPLICATION));
            }
        }

        /// <summary>
        /// Applies the combo box's new OUT1 output mode.
        /// </summary>
        private void OUT1OutputModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is cast straight to DIOOutputMode, so the list's item order must
                // match the enum's numeric values. An index of -1 becomes an undefined enum value
                // without throwing.
                GlobalReference.Enums.DIOOutputMode mode = (GlobalReference.Enums.DIOOutputMode)this.tabSensorBasicSettingsControl.OUT1OutputModeComboBox.SelectedIndex;
                // Stored before anything else, because UpdateModifiedControlsColor reads this
                // field to choose the action-mode comparison and the radio-button coloring.
                modifiedSensorSettings.OUT1Settings.OutputMode = mode;

                // With signal-strength output enabled, OUT1's ActionMode is forced to LightON
                // before the mode-change refresh. EnableOUT2ExternalTeaching is not called in this
                // branch, so OUT2's teaching row keeps its previous state.
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == GlobalReference.Enums.SignalStrengthOutMode.Enable)
                {
                    modifiedSensorSettings.OUT1Settings.ActionMode = GlobalReference.Enums.ActionMode.LightON;
                    OUT1OutputModeValueChanged(modifiedSensorSettings.OUT1Settings.OutputMode);
                }
                else
                {
                    OUT1OutputModeValueChanged(modifiedSensorSettings.OUT1Settings.OutputMode);

                    this.EnableOUT2ExternalTeaching();
                }
                // Recolors only after the action mode may have been overwritten, so a forced
                // LightON is compared as well.
                UpdateModifiedControlsColor();

                // Resizes after the mode-specific refresh, so the panel size comes from the
                // controls as they stand after it. The explorer bar is refreshed last.
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT1Panel, this.out1Controls);

                this.RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.APPLICATION));
            }
        }

        /// <summary>
        /// Sets OUT1's external teaching flag to Enable, then re-evaluates OUT2's teaching row,
        /// which reads this flag, and only then recolors the radio buttons.
        /// </summary>
        private void CQOutputRadioButton_Click(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.OUT1Settings.ExternalTeaching = GlobalReference.Enums.ExternalTeaching.Enable;

                this.EnableOUT2ExternalTeaching();

                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.APPLICATION));
            }
        }

        /// <summary>
        /// The branches are tested in order and the first match wins. An object-detection preset
        /// for OUT2 hides the teaching row whatever OUT1 does. Next comes OUT1 in DIO mode with
        /// TeachIn input while OUT2 is an output, then OUT2 as an output alone; otherwise the row
        /// is hidden. Example: OUT1 in DIO with TeachIn, external teaching Disable and OUT2 an
        /// output gives a disabled label and combo reset to index 0.
        /// </summary>
        private void EnableOUT2ExternalTeaching()
        {
            if (modifiedSensorSettings.OUT2Settings.IsObjectDetectionItem(modifiedSensorSettings.ActionSettings.PresetMode))
            {
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel);
            }
            else if (modifiedSensorSettings.OUT1Settings.OutputMode == GlobalReference.Enums.DIOOutputMode.DIO
               && modifiedSensorSettings.OUT1Settings.ExternalInputActionMode == GlobalReference.Enums.ExternalInputActionMode.TeachIn
               && modifiedSensorSettings.OUT2Settings.IsOutPut)
            {
                // With OUT1's external teaching enabled, OUT2's controls follow OUT2's own action
                // mode through SetTheStatusOfOUT2ExternalTeaching.
                if (modifiedSensorSettings.OUT1Settings.ExternalTeaching == GlobalReference.Enums.ExternalTeaching.Enable)
                {
                    this.SetTheStatusOfOUT2ExternalTeaching();
                }
                else
                {
                    this.tabSensorBasicSettingsControl.OUT2ExternalTeachingLabel.Enabled = false;
                    this.tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Enabled = false;
                    this.tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedIndex = 0;
                }
                // The firmware check result is the expand flag, so the row is shown only when the
                // firmware supports external teaching, whether its controls were enabled or
                // disabled just above.
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel, RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportExternalTeaching());
            }
            else if (modifiedSensorSettings.OUT2Settings.IsOutPut)
            {
                this.SetTheStatusOfOUT2ExternalTeaching();

                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel, RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.IsSupportExternalTeaching());
            }
            else
            {
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel);
            }

            // Resize and explorer-bar refresh run after every branch, including the ones that only
            // collapse the row.
            Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, this.out2Controls);
            this.RefershExplorerBar();
        }

        /// <summary>
        /// In WindowMode, OUT2's teaching label and combo are disabled and the combo is reset to
        /// its first item. Otherwise both are enabled and the combo shows the stored TeachingMode,
        /// whose numeric value must be a valid index in the combo's list. This method sets only the
        /// controls; it does not write TeachingMode itself.
        /// </summary>
        private void SetTheStatusOfOUT2ExternalTeaching()
        {
            if (modifiedSensorSettings.OUT2Settings.ActionMode == GlobalReference.Enums.ActionMode.WindowMode)
            {
                this.tabSensorBasicSettingsControl.OUT2ExternalTeachingLabel.Enabled = false;
                this.tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Enabled = false;
                this.tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedIndex = 0;
            }
            else
            {
                this.tabSensorBasicSettingsControl.OUT2ExternalTeachingLabel.Enabled = true;
                this.tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.Enabled = true;
                this.tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedIndex = (int)modifiedSensorSettings.OUT2Settings.TeachingMode;
            }
        }
    }
}
