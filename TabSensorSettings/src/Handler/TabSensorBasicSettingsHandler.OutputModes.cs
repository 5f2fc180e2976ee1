/*
 * Keeps the visibility, enabled state, size and captions of the OUT1, OUT2 and analog panels on
 * the basic settings tab in step with the edited settings held in modifiedSensorSettings. The OUT2
 * combo-box handlers write the user's choice into modifiedSensorSettings first and then call the
 * InitOUT2By... methods, which read those settings back to decide which panels show. Those
 * handlers then recolour the modified controls, resize the OUT2 panel and refresh the explorer
 * bar. On the OUT1 side, the action-mode, external-input and signal-strength paths do the same
 * with the OUT1 panels and combo boxes. The handlers catch every exception and log it as an error
 * instead of letting it reach the UI event loop.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using RadarSensorEntity.Entities.Settings;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : InterfaceImplement.Implement.CommonInterface
    {
        #region UpdateOUT1TeachButton
        /// <summary>
        /// Lays out the OUT1 panels for the given action mode. A DISABLED or EXTERNAL_INPUT_AL_LO
        /// mode hides the set-point, offset, polarity and teach controls. A non-object-detection
        /// mode shows them, subject to firmware support. For an object-detection item with any
        /// other mode, neither branch runs, and only UpdateOUT1GUIForObjectDetectionMode shapes the
        /// panel.
        /// </summary>
        private void InitOUT1ByActionMode(ActionMode actionMode)
        {
            // Computed once from the current preset mode; it picks the branch below and is passed
            // on to the object-detection update at the end.
            bool isObjectDetectionItem = modifiedSensorSettings.OUT1Settings.IsObjectDetectionItem(modifiedSensorSettings.ActionSettings.PresetMode);

            if (actionMode == ActionMode.DISABLED || actionMode == ActionMode.EXTERNAL_INPUT_AL_LO)
            {
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);
                // The signal option is shown only when the signal-strength output mode, read as a
                // CQOutputMode, is not HYSTERESIS and the firmware reports support for it.
                tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = (CQOutputMode)modifiedSensorSettings.SignalStrengthSettings.OutputMode != CQOutputMode.HYSTERESIS && SensorSettings.FirmwareSupportedProperties.IsSupportSignalOption();
                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT1PolarityPanel.Visible = false;
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1TeachingModePanel);
                // The loss-signal and delay-mode panels stay available here only according to
                // whether signal strength is in reference mode.
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT1LossSignalPanel, modifiedSensorSettings.SignalStrengthSettings.IsReferenceMode);
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT1DelayModePanel, modifiedSensorSettings.SignalStrengthSettings.IsReferenceMode);
                // The final InitOUT1DelayTimerNumericUpDown call at the end of this method runs
                // after this one, so that last call decides the delay-time panel's final state.
                InitOUT1DelayTimerNumericUpDown((int)modifiedSensorSettings.OUT2Settings.DelayMode);
                tabSensorBasicSettingsControl.OUT1TeachingPointer.Visible = false;
                tabSensorBasicSettingsControl.OUT1TeachButton.Visible = false;
            }
            else if (!isObjectDetectionItem)
            {
                tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = ((CQOutputMode)modifiedSensorSettings.SignalStrengthSettings.OutputMode != CQOutputMode.HYSTERESIS && SensorSettings.FirmwareSupportedProperties.IsSupportSignalOption());
                tabSensorBasicSettingsControl.OUT1ActionModePanel.Visible = true;
                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Visible = true;
                tabSensorBasicSettingsControl.OUT1PolarityPanel.Visible = true;
                // Teaching mode, loss signal and teach offset are each gated by a separate
                // firmware capability check, so older firmware hides them while the rest of the
                // panel stays visible.
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT1TeachingModePanel, SensorSettings.FirmwareSupportedProperties.IsSupportExternalTeaching());
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT1LossSignalPanel, SensorSettings.FirmwareSupportedProperties.IsSupportLossSignal());
                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT1DelayModePanel);
                tabSensorBasicSettingsControl.OUT1TeachingPointer.Visible = true;
                tabSensorBasicSettingsControl.OUT1TeachButton.Visible = true;

                // Window mode enables the second set point and makes the set-points panel taller;
                // see InitOUT1Settings.
                InitOUT1Settings(actionMode == ActionMode.WINDOW);
                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = SensorSettings.FirmwareSupportedProperties.IsSupportTeachOffset();

                // This test reads the stored OUT1 action mode rather than the parameter, so the
                // teach offset is editable only when the saved settings are DISCRETE with
                // TARGET_MODE teaching.
                if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.DISCRETE && modifiedSensorSettings.OUT1Settings.TeachingMode == TeachingMode.TARGET_MODE)
                {
                    tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Enabled = true;
                }
                else
                {
                    tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Enabled = false;
                }                
            }
            // Runs for every branch, including the object-detection case that neither branch above
            // handles, with false as its second argument.
            UpdateOUT1GUIForObjectDetectionMode(isObjectDetectionItem, false);
            // The same label switches between the external-input caption and the normal
            // action-mode caption; both are looked up through the language key helper so they
            // follow the UI language.
            if (actionMode == ActionMode.EXTERNAL_INPUT_AL_LO)
            {
                tabSensorBasicSettingsControl.OUT1ActionModeLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_INPUT_ACTION_MODE"));
            }
            else
            {
                tabSensorBasicSettingsControl.OUT1ActionModeLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ACTION_MODE"));
            }
            // Called last so the delay-time panel matches OUT1's own delay mode, whichever branch
            // ran.
            InitOUT1DelayTimerNumericUpDown((int)modifiedSensorSettings.OUT1Settings.DelayMode);
        }
        /// <summary>
        /// Switches the OUT1 set-point area between one-point and window layouts. In window mode
        /// the teaching-mode selector is locked to item 0, and set point 2 with its hysteresis is
        /// enabled. The panel height is four SetPoint1Panel heights minus 4 in window mode, and two
        /// otherwise; for example, a 30-pixel row gives 116 or 56.
        /// </summary>
        private void InitOUT1Settings(bool isWindow = false)
        {
            if (isWindow)
            {
                tabSensorBasicSettingsControl.OUT1TeachingModePanel.Enabled = false;
                tabSensorBasicSettingsControl.OUT1TeachingModeComboBox.SelectedIndex = 0;
                tabSensorBasicSettingsControl.OUT1SetPoint2Panel.Enabled = true;
                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisPanel.Enabled = true;
                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Height = tabSensorBasicSettingsControl.OUT1SetPoint1Panel.Height * 4 - 4;
            }
            else
            {
                tabSensorBasicSettingsControl.OUT1TeachingModePanel.Enabled = true;
                tabSensorBasicSettingsControl.OUT1SetPoint2Panel.Enabled = false;
                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisPanel.Enabled = false;
                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Height = tabSensorBasicSettingsControl.OUT1SetPoint1Panel.Height * 2 - 4;
            }
        }
        /// <summary>
        /// Moves only the vertical position of the OUT1 teach button, keeping its X. It also sets
        /// the pointer height, using one fixed pair of values for window mode and another pair for
        /// all other modes.
        /// </summary>
        private void UpdateOUT1TeachButton(bool isWindow = false)
        {
            if (isWindow)
            {
                tabSensorBasicSettingsControl.OUT1TeachButton.Location = new Point(tabSensorBasicSettingsControl.OUT1TeachButton.Location.X, 58);
                tabSensorBasicSettingsControl.OUT1TeachingPointer.Height = 125;
            }
            else
            {
                tabSensorBasicSettingsControl.OUT1TeachButton.Location = new Point(tabSensorBasicSettingsControl.OUT1TeachButton.Location.X, 15);
                tabSensorBasicSettingsControl.OUT1TeachingPointer.Height = 40;
            }
        }
        /// <summary>
        /// Same adjustment as UpdateOUT1TeachButton, applied to the OUT2 teach button and pointer.
        /// </summary>
        private void UpdateOUT2TeachButton(bool isWindow = false)
        {
            if (isWindow)
            {
                tabSensorBasicSettingsControl.OUT2TeachButton.Location = new Point(tabSensorBasicSettingsControl.OUT2TeachButton.Location.X, 58);
                tabSensorBasicSettingsControl.OUT2TeachingPointer.Height = 125;
            }
            else
            {
                tabSensorBasicSettingsControl.OUT2TeachButton.Location = new Point(tabSensorBasicSettingsControl.OUT2TeachButton.Location.X, 15);
                tabSensorBasicSettingsControl.OUT2TeachingPointer.Height = 40;
            }
        }
        /// <summary>
        /// The analog teach button and pointer are shown only for the distance output mode.
        /// BringToFront puts them on top of the Windows Forms z-order, so overlapping controls do
        /// not hide them once they become visible.
        /// </summary>
        private void UpdateAnalogTeachButton()
        {
            if (modifiedSensorSettings.AnalogSettings.OutputMode != DisplayAnalogOutputMode.DISPLAY_ANALOG_DISTANCE)
            {
                tabSensorBasicSettingsControl.AnalogTeachButton.Visible = false;
                tabSensorBasicSettingsControl.AnalogTeachingPointer.Visible = false;
            }
            else
            {
                tabSensorBasicSettingsControl.AnalogTeachButton.Visible = true;
                tabSensorBasicSettingsControl.AnalogTeachButton.BringToFront();
                tabSensorBasicSettingsControl.AnalogTeachingPointer.Visible = true;
                tabSensorBasicSettingsControl.AnalogTeachingPointer.BringToFront();
            }
        }
        #endregion

        /// <summary>
        /// Only expands or collapses the OUT1 delay-time panel; the index is the delay-mode combo
        /// position. Index 0 always collapses it. Any other index expands it when OUT1 is an output
        /// or signal strength is in reference mode, and collapses it otherwise.
        /// </summary>
        private void InitOUT1DelayTimerNumericUpDown(int selectedIndex)
        {
            if (modifiedSensorSettings.OUT1Settings.IsOutPut && selectedIndex != 0)
            {
                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT1DelayTimePanel);
            }
            else if (modifiedSensorSettings.SignalStrengthSettings.IsReferenceMode && selectedIndex != 0)
            {
                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT1DelayTimePanel);
            }
            else
            {
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayTimePanel);
            }
        }

        /// <summary>
        /// Thin forwarder so that output-mode changes go through InitOUT1ByOutputMode.
        /// </summary>
        private void OUT1OutputModeValueChanged(DIOOutputMode outputMode)
        {
            InitOUT1ByOutputMode(outputMode);
        }

        /// <summary>
        /// When OUT1 is configured as an external input, each input action mode gets its own panel
        /// set. Any other output mode falls back to the normal action-mode layout. Exceptions are
        /// logged and not rethrown, so a failure leaves the panels as they were.
        /// </summary>
        private void OUT1ExternalInputActionModeValueChanged(SensorSettings sensorSettings)
        {
            try
            {
                // The branch is chosen from the passed settings, but the fallback below lays out
                // from modifiedSensorSettings.
                if (sensorSettings.OUT1Settings.OutputMode == DIOOutputMode.EXTERNAL_INPUT)
                {
                    switch (sensorSettings.OUT1Settings.ExternalInputActionMode)
                    {
                        // External teaching is the only input mode that expands the
                        // external-teaching panel; it also shows the input polarity and hides
                        // every output-related panel.
                        case ExternalInputActionMode.EXTERNAL_TEACHING:
                            {
                                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);
                                tabSensorBasicSettingsControl.OUT1InputPolarityPanel.Visible = true;
                                tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1PolarityPanel.Visible = false;
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1LossSignalPanel);
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayModePanel);
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayTimePanel);
                                break;
                            }
                        // The presets-toggle mode hides the input polarity panel as well, leaving
                        // none of these OUT1 panels shown.
                        case ExternalInputActionMode.TRIGGERED_INTERNAL_MEASUREMENT_RESULT_PRESETS_TOGGLE:
                            {
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1LossSignalPanel);
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayModePanel);
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayTimePanel);
                                tabSensorBasicSettingsControl.OUT1PolarityPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1InputPolarityPanel.Visible = false;
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);
                                break;
                            }
                        // All other input action modes show only the input polarity panel.
                        default:
                            {
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1LossSignalPanel);
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayModePanel);
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1DelayTimePanel);
                                tabSensorBasicSettingsControl.OUT1PolarityPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1SetPointsPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = false;
                                tabSensorBasicSettingsControl.OUT1InputPolarityPanel.Visible = true;
                                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);
                                break;
                            }
                    }
                    // An external input is never treated as an object-detection item here, so
                    // false is passed regardless of preset mode.
                    UpdateOUT1GUIForObjectDetectionMode(false, false);
                }
                else
                {
                    // Uses the stored OUT1 action mode to rebuild the ordinary output layout.
                    InitOUT1ByActionMode(modifiedSensorSettings.OUT1Settings.ActionMode);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        #region OutputHysteresis
        /// <summary>
        /// Copies the signal-strength output mode from the selected item. It then rebuilds the
        /// action-mode and external-input combo boxes and reselects items in them. The cast
        /// requires itemValue to be a SensorSettings, and an exception from it is not caught here.
        /// Callers pass isInitialize as false when the mode changes after the tab is first loaded.
        /// </summary>
        private void InitForSingleStrengthSettings(object itemValue, bool isInitialize = true)
        {
            modifiedSensorSettings.SignalStrengthSettings.OutputMode = ((SensorSettings)itemValue).SignalStrengthSettings.OutputMode;
            // Starts from the external-input action mode's numeric enum value, used directly as
            // the combo index.
            var selectIndex = (int)(modifiedSensorSettings.OUT1Settings.ExternalInputActionMode);
            // In hysteresis mode the index is shifted down by one in every case except a user
            // change to a non-triggered mode, which sets it to 2. For example, a triggered mode
            // whose value is 4 selects item 3.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.HYSTERESIS)
            {
                if (!isInitialize)
                {
                    var externalInputActionMode = modifiedSensorSettings.OUT1Settings.ExternalInputActionMode;
                    switch (externalInputActionMode)
                    {
                        case ExternalInputActionMode.TRIGGERED_INTERNAL_MEASUREMENT_RESULT_AL_HI:
                        case ExternalInputActionMode.TRIGGERED_INTERNAL_MEASUREMENT_RESULT_AL_LO:
                        case ExternalInputActionMode.TRIGGERED_INTERNAL_MEASUREMENT_RESULT_PRESETS_TOGGLE:
                            {
                                selectIndex -= 1;
                                break;
                            }
                        default:
                            {
                                selectIndex = 2;
                                break;
                            }
                    }
                }
                else
                {
                    // On initialization the shift is applied to every mode. An enum value of 0
                    // gives -1, which a Windows Forms ComboBox treats as "no selection".
                    selectIndex -= 1;
                }
            }
            // The combo boxes are refilled before their selections are set, so the indices below
            // refer to the rebuilt item lists.
            InitActionModeComboBox(tabSensorBasicSettingsControl.OUT1ActionModeComboBox);
            InitActionModeComboBox(tabSensorBasicSettingsControl.OUT2ActionModeComboBox);
            InitExternalInputComboBox();
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.SelectedIndex = selectIndex;
            // In hysteresis mode both output action modes are reset to their first item.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.HYSTERESIS)
            {
                tabSensorBasicSettingsControl.OUT1ActionModeComboBox.SelectedIndex = 0;
                tabSensorBasicSettingsControl.OUT2ActionModeComboBox.SelectedIndex = 0;
            }
            // The output-mode combo boxes are rebuilt last, after the action-mode selections above
            // have been applied.
            InitOUT1OutputModeComboBox();
            InitOUT2OutputModeComboBox();
        }
        #endregion

        #region OUT2
        /// <summary>
        /// The combo index is cast straight to CQOutputMode, so the combo items must follow the
        /// enum order. The action-mode layout runs first and the output-mode layout second, so
        /// LOGIC_STATE can hide panels that the action-mode pass has just shown. The panel is
        /// resized only after all visibility changes.
        /// </summary>
        private void OUT2OutputModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.OUT2Settings.OutputMode = (CQOutputMode)tabSensorBasicSettingsControl.OUT2OutputModeComboBox.SelectedIndex;
                InitOUT2ByActionMode(modifiedSensorSettings.OUT2Settings.ActionMode);
                InitOUT2ByOutputMode(modifiedSensorSettings.OUT2Settings.OutputMode);
                UpdateModifiedControlsColor();
                UpdateOUT2TeachButton(modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.WINDOW);
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
        /// <summary>
        /// Here the selected value is parsed by enum name, not by index. A null value or an unknown
        /// name throws, and the exception is logged, with the stored action mode left unchanged.
        /// </summary>
        private void OUT2ActionModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string actionMode = tabSensorBasicSettingsControl.OUT2ActionModeComboBox.SelectedValue.ToString();
                ActionMode am = (ActionMode)Enum.Parse(typeof(ActionMode), actionMode);
                modifiedSensorSettings.OUT2Settings.ActionMode = am;
                InitOUT2ByActionMode(modifiedSensorSettings.OUT2Settings.ActionMode);
                // Distances and the allowed range are recomputed after the mode is stored, because
                // they depend on the new action mode.
                UpdateDistanceOfOUT2Settings();
                UpdateDistanceRange();
                UpdateModifiedControlsColor();
                // The polarity combo is rebuilt for the new action mode.
                InitOUT2PolarityComboBox(tabSensorBasicSettingsControl.OUT2PolarityComboBox);
                // Notifies the owner through the change callback so the data view refreshes for
                // the new mode.
                ChangedCallBack("REFERESH_DATA_VIEW_MODE", null);
                UpdateOUT2TeachButton(modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.WINDOW);
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
        /// <summary>
        /// Stores the delay mode by combo index, which assumes the items follow DelayMode order,
        /// then shows or hides the delay-time panel for that index.
        /// </summary>
        private void OUT2DelayModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.OUT2Settings.DelayMode = (DelayMode)tabSensorBasicSettingsControl.OUT2DelayModeComboBox.SelectedIndex;
                InitOUT2DelayTimerNumericUpDown(tabSensorBasicSettingsControl.OUT2DelayModeComboBox.SelectedIndex);
                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
        /// <summary>
        /// Stores polarity by combo index, which assumes the items follow Polarity order. It only
        /// recolours modified controls, because no layout depends on polarity here.
        /// </summary>
        private void OUT2PolarityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.OUT2Settings.Polarity = (Polarity)tabSensorBasicSettingsControl.OUT2PolarityComboBox.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
        #endregion

        #region TabBasicOUT2Handler
        /// <summary>
        /// OUT2 counterpart of InitOUT1Settings, using the same window and one-point layout rules
        /// and the same height formula based on the OUT2 SetPoint1Panel.
        /// </summary>
        private void InitOUT2Settings(bool isWindow = false)
        {
            if (isWindow)
            {
                tabSensorBasicSettingsControl.OUT2TeachingModePanel.Enabled = false;
                tabSensorBasicSettingsControl.OUT2TeachingModeComboBox.SelectedIndex = 0;
                tabSensorBasicSettingsControl.OUT2SetPoint2Panel.Enabled = true;
                tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisPanel.Enabled = true;
                tabSensorBasicSettingsControl.OUT2SetPointsPanel.Height = tabSensorBasicSettingsControl.OUT2SetPoint1Panel.Height * 4 - 4;
            }
            else
            {
                tabSensorBasicSettingsControl.OUT2TeachingModePanel.Enabled = true;
                tabSensorBasicSettingsControl.OUT2SetPoint2Panel.Enabled = false;
                tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisPanel.Enabled = false;
                tabSensorBasicSettingsControl.OUT2SetPointsPanel.Height = tabSensorBasicSettingsControl.OUT2SetPoint1Panel.Height * 2 - 4;
            }
        }

        /// <summary>
        /// LOGIC_STATE hides every OUT2 configuration panel, including the action-mode panel. Any
        /// other mode only re-shows the action-mode panel and leaves the rest as
        /// InitOUT2ByActionMode set them, which is why that method must run first.
        /// </summary>
        private void InitOUT2ByOutputMode(CQOutputMode cqOutputMode)
        {
            if (cqOutputMode == CQOutputMode.LOGIC_STATE)
            {
                tabSensorBasicSettingsControl.OUT2SignalOptionPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2ActionModePanel.Visible = false;
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel);
                tabSensorBasicSettingsControl.OUT2SetPointsPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2TeachOffsetPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2PolarityPanel.Visible = false;
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2LossSignalPanel);
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2DelayModePanel);
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2DelayTimePanel);
            }
            else
            {
                tabSensorBasicSettingsControl.OUT2ActionModePanel.Visible = true;
            }
        }
        /// <summary>
        /// OUT2 counterpart of InitOUT1ByActionMode, with two differences. The disabled branch
        /// leaves the external-teaching panel, teach button and pointer untouched. The normal
        /// branch also calls EnableOUT2ExternalTeaching.
        /// </summary>
        private void InitOUT2ByActionMode(ActionMode actionMode)
        {
            bool isObjectDetectionItem = modifiedSensorSettings.OUT2Settings.IsObjectDetectionItem(modifiedSensorSettings.ActionSettings.PresetMode);

            if (actionMode == ActionMode.DISABLED || actionMode == ActionMode.EXTERNAL_INPUT_AL_LO)
            {
                // Same signal-option rule as OUT1: shown only outside hysteresis and when the
                // firmware supports it.
                tabSensorBasicSettingsControl.OUT2SignalOptionPanel.Visible = ((CQOutputMode)modifiedSensorSettings.SignalStrengthSettings.OutputMode != CQOutputMode.HYSTERESIS && SensorSettings.FirmwareSupportedProperties.IsSupportSignalOption());

                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel);
                tabSensorBasicSettingsControl.OUT2SetPointsPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2TeachOffsetPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2PolarityPanel.Visible = false;
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT2LossSignalPanel, modifiedSensorSettings.SignalStrengthSettings.IsReferenceMode);
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT2DelayModePanel, modifiedSensorSettings.SignalStrengthSettings.IsReferenceMode);
                // Here the delay-time panel is first set from OUT2's delay mode, and the final
                // call in this method repeats it.
                InitOUT2DelayTimerNumericUpDown((int)modifiedSensorSettings.OUT2Settings.DelayMode);
            }
            else if (!isObjectDetectionItem)
            {
                tabSensorBasicSettingsControl.OUT2SignalOptionPanel.Visible = ((CQOutputMode)modifiedSensorSettings.SignalStrengthSettings.OutputMode != CQOutputMode.HYSTERESIS && SensorSettings.FirmwareSupportedProperties.IsSupportSignalOption());

                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel, SensorSettings.FirmwareSupportedProperties.IsSupportExternalTeaching());
                tabSensorBasicSettingsControl.OUT2ActionModePanel.Visible = true;
                tabSensorBasicSettingsControl.OUT2SetPointsPanel.Visible = true;
                tabSensorBasicSettingsControl.OUT2PolarityPanel.Visible = true;
                Helper.CollapseExpandPanel(tabSensorBasicSettingsControl.OUT2LossSignalPanel, SensorSettings.FirmwareSupportedProperties.IsSupportLossSignal());
                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT2DelayModePanel);

                InitOUT2Settings(actionMode == ActionMode.WINDOW);
                tabSensorBasicSettingsControl.OUT2TeachOffsetPanel.Visible = SensorSettings.FirmwareSupportedProperties.IsSupportTeachOffset();

                // The teach offset is editable only for stored TARGET_MODE teaching together with
                // a DISCRETE action mode; any other combination disables it while it may stay
                // visible.
                if (modifiedSensorSettings.OUT2Settings.TeachingMode == TeachingMode.TARGET_MODE && modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.DISCRETE)
                {
                    tabSensorBasicSettingsControl.OUT2TeachOffsetPanel.Enabled = true;
                }
                else
                {
                    tabSensorBasicSettingsControl.OUT2TeachOffsetPanel.Enabled = false;
                }
                // Runs after the teaching-mode panel and the set-point layout are set, so it works
                // on the final state of this branch.
                EnableOUT2ExternalTeaching();
            }
            UpdateOUT2GUIForObjectDetectionMode(isObjectDetectionItem, false);
            if (actionMode == ActionMode.EXTERNAL_INPUT_AL_LO)
            {
                tabSensorBasicSettingsControl.OUT2ActionModeLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_INPUT_ACTION_MODE"));
            }
            else
            {
                tabSensorBasicSettingsControl.OUT2ActionModeLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ACTION_MODE"));
            }
            // Final delay-time panel decision for OUT2, applied after whichever branch ran.
            InitOUT2DelayTimerNumericUpDown((int)modifiedSensorSettings.OUT2Settings.DelayMode);
        }
        /// <summary>
        /// Same rule as the OUT1 version: index 0 always collapses the OUT2 delay-time panel. Any
        /// other index expands it when OUT2 is an output or signal strength is in reference mode.
        /// </summary>
        private void InitOUT2DelayTimerNumericUpDown(int selectedIndex)
        {
            if (modifiedSensorSettings.OUT2Settings.IsOutPut && selectedIndex != 0)
            {
                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT2DelayTimePanel);
            }
            else if (modifiedSensorSettings.SignalStrengthSettings.IsReferenceMode && selectedIndex != 0)
            {
                Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT2DelayTimePanel);
            }
            else
            {
                Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2DelayTimePanel);
            }
        }
        #endregion
    }
}
