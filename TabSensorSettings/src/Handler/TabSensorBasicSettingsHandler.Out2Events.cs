/*
 * Keeps an in-memory copy of the sensor settings (`modifiedSensorSettings`) in step with the
 * basic-settings tab: each control event writes the control's current value into the matching
 * OUT1, OUT2 or BLE field, then calls `UpdateModifiedControlsColor` to refresh the highlighting of
 * changed controls. `BindingOUT2SetPointEvents` attaches or detaches the OUT2 handlers as a group.
 * Teach-offset values pass through `Helper.GetOriginalHysteresis` before they are stored. Combo
 * selections are stored as enum values. Each handler catches its own exceptions and writes them to
 * the file log instead of rethrowing.
 */
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Handler;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities;
using RadarSensorEntity.Entities.Out;
using System;
using System.Windows.Forms;
using TabSensorSettings.Controls;
using UserControls.Controls;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        /// <summary>
        /// OUT1 Teach Offset ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT1TeachOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            IATNumericUpDown numericUpDown = (IATNumericUpDown)sender;

            try
            {
                // While the form is closing, neither the settings nor the colours are touched, so
                // value changes raised during teardown are ignored.
                if (!IsFormClosing)
                {
                    // The setting is written before the colour refresh so that
                    // `UpdateModifiedControlsColor` compares against the new value.
                    OUT1TeachOffsetValueChanged(numericUpDown);
                    UpdateModifiedControlsColor();

                }
            }
            catch (Exception ex)
            {
                // The exception is only logged and not rethrown, so the UI event chain continues;
                // if the write throws, the colour refresh for this change is skipped.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }

        /// <summary>
        /// OUT1 Teach offset valueChanged
        /// </summary>
        /// <param name="numericUpDown"></param>
        public void OUT1TeachOffsetValueChanged(NumericUpDown numericUpDown)
        {
            // The control's decimal `Value` is converted to double before the helper maps it, and
            // the helper's result is stored in `TeachOffset`. The parameter is typed as the base
            // `NumericUpDown`, so callers outside the event path can use it too.
            modifiedSensorSettings.OUT1Settings.TeachOffset = Helper.GetOriginalHysteresis((double)numericUpDown.Value);
        }

        /// <summary>
        /// Binding OUT2 SetPoints Events
        /// </summary>
        /// <param name="isBinding"></param>
        private void BindingOUT2SetPointEvents(bool isBinding = true)
        {
            // With true (the default) every OUT2 handler is added, and with false the same
            // handlers are removed. Calling with true twice subscribes each handler twice, so
            // every change would then be applied twice. Removing a handler that was never added
            // does nothing.
            if (isBinding)
            {
                tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.ValueChanged += OUT2SetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.ValueChanged += OUT2SetPoint1HysteresisNumericUpDown_ValueChanged;

                tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.ValueChanged += OUT2SetPoint2NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.ValueChanged += OUT2SetPoint2HysteresisNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2TeachOffsetNumericUpDown.ValueChanged += OUT2TeachOffsetNumericUpDown_ValueChanged;
                // The teaching-mode combo is wired to the handler named
                // `OUT2ExternalTeachingComboBox_SelectedValueChanged`, and it uses
                // `SelectedValueChanged`, while the signal-option combo listens to
                // `SelectedIndexChanged`.
                tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedValueChanged += OUT2ExternalTeachingComboBox_SelectedValueChanged;
                tabSensorBasicSettingsControl.OUT2LossSignalComboBox.SelectedValueChanged += OUT2LossSignalComboBox_SelectedValueChanged;
                tabSensorBasicSettingsControl.OUT2SignalOptionComboBox.SelectedIndexChanged += OUT2SignalOptionComboBox_SelectedIndexChanged;
            }
            else
            {
                // This list mirrors the subscription list above entry for entry, so a handler
                // added to one list must also be added to the other.
                tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.ValueChanged -= OUT2SetPoint1NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.ValueChanged -= OUT2SetPoint1HysteresisNumericUpDown_ValueChanged;

                tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.ValueChanged -= OUT2SetPoint2NumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.ValueChanged -= OUT2SetPoint2HysteresisNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2TeachOffsetNumericUpDown.ValueChanged -= OUT2TeachOffsetNumericUpDown_ValueChanged;
                tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedValueChanged -= OUT2ExternalTeachingComboBox_SelectedValueChanged;
                tabSensorBasicSettingsControl.OUT2LossSignalComboBox.SelectedValueChanged -= OUT2LossSignalComboBox_SelectedValueChanged;
                tabSensorBasicSettingsControl.OUT2SignalOptionComboBox.SelectedIndexChanged -= OUT2SignalOptionComboBox_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// OUT2 SignalOption ComboBox SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2SignalOptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBoxEx = (ComboBoxEx)sender;

            try
            {
                // The combo's `SelectedIndex` is cast straight to the enum, so item order in the
                // combo must match the enum's numeric values. An index of -1 (no selection)
                // becomes enum value -1 without an exception.
                modifiedSensorSettings.OUT2Settings.SignalOption = (SignalOption)comboBoxEx.SelectedIndex;

                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }

        /// <summary>
        /// OUT2 LossSignal ComboBox SelectedValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2LossSignalComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBoxEx = (ComboBoxEx)sender;

            try
            {
                // As with the signal option, the list position is the stored `LossSignal` value:
                // selecting the third item (index 2) stores `(LossSignal)2`.
                modifiedSensorSettings.OUT2Settings.LossSignal = (LossSignal)comboBoxEx.SelectedIndex;

                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }

        /// <summary>
        /// External Teaching ComboBox SelectedValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2ExternalTeachingComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEx comboBoxEx = (ComboBoxEx)sender;

            try
            {
                // The teaching mode is stored first because the next call re-initialises the OUT2
                // controls from `modifiedSensorSettings`, and it must see the new mode.
                modifiedSensorSettings.OUT2Settings.TeachingMode = (TeachingMode)comboBoxEx.SelectedIndex;

                // The OUT2 controls are rebuilt for the current `ActionMode`, which this handler
                // does not change; only the teaching mode is new.
                InitOUT2ByActionMode(modifiedSensorSettings.OUT2Settings.ActionMode);

                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }

        /// <summary>
        /// OUT2 Teach-offset ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2TeachOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            IATNumericUpDown numericUpDown = (IATNumericUpDown)sender;

            try
            {
                // The same closing guard as the OUT1 teach-offset handler applies here; the combo
                // and password handlers in this class have no such guard.
                if (!IsFormClosing)
                {
                    OUT2TeachOffsetValueChanged(numericUpDown);
                    UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }

        /// <summary>
        /// OUT2 Teach offset ValueChanged
        /// </summary>
        /// <param name="numericUpDown"></param>
        public void OUT2TeachOffsetValueChanged(NumericUpDown numericUpDown)
        {
            // This mirrors the OUT1 conversion exactly, but writes to `OUT2Settings`, so the two
            // outputs keep independent teach offsets.
            modifiedSensorSettings.OUT2Settings.TeachOffset = Helper.GetOriginalHysteresis((double)numericUpDown.Value);
        }

        /// <summary>
        /// ShowSignalPasswordTextBox TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowSignalPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBoxX textBoxX = (TextBoxX)sender;

            try
            {
                // The helper receives this handler along with the text box. The text is read only
                // after the helper returns, so the stored password reflects whatever the box holds
                // after filtering.
                Helper.FilterInputCharacters(textBoxX, ShowSignalPasswordTextBox_TextChanged);

                // The raw text is stored without any comparison against the confirmation field;
                // the two values are kept as separate settings.
                modifiedSensorSettings.BLESettings.ShowSignalPassword = textBoxX.Text;

                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }

        /// <summary>
        /// ConfirmShowSignalPasswordTextBox TextChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfirmShowSignalPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBoxX textBoxX = (TextBoxX)sender;
            try
            {
                // This filters in the same way as the first password box, passing its own handler
                // so each box is processed independently.
                Helper.FilterInputCharacters(textBoxX, ConfirmShowSignalPasswordTextBox_TextChanged);

                // The confirmation is stored on every keystroke, so the model always holds the
                // box's latest text, including an empty string after clearing.
                modifiedSensorSettings.BLESettings.ConfirmShowSignalPassword = textBoxX.Text;

                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.FileLog));
            }
        }
    }
}
