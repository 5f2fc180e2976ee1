/*
 * Keeps the OUT2 object-detection settings and their panels in step with the selected action mode.
 * UpdateOUT2GUIForObjectDetectionMode derives the detection sensitivity and accuracy levels and
 * stores them in the modified settings, and also in the original settings when asked. It then
 * shows or collapses the OUT2 panels for object detection. UpdateOUT2ObjectDetectionRange writes
 * localized range captions onto the four object-count panels. Four ValueChanged handlers round the
 * entered number into a short field of the modified settings and then refresh the modified-control
 * colouring, logging any exception instead of rethrowing it.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GlobalReference;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities;
using TabSensorSettings.Controls;
using UserControls.Controls;
using RadarSensorEntity.Entities.Out;
using GlobalReference.Enums;
using System.Timers;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        /// <summary>
        /// Both levels come from the modified settings' ActionMode and ObjectDetection values. They
        /// are written back even when isObjectDetectionItem is false, so the stored levels always
        /// match the current action mode while the panels stay hidden.
        /// </summary>
        private void UpdateOUT2GUIForObjectDetectionMode(bool isObjectDetectionItem = false, bool isUpdateOriginal = false)
        {
            var detectionSensitivityValue = GetDetectionSensitivityLevel(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
            var detectionAccuracyValue = GetDetectionAccuracyLevel(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);

            // With isUpdateOriginal set, the original settings receive the same derived levels, so
            // the two copies agree on these two fields after the call.
            if (isUpdateOriginal)
            {
                originalSensorSettings.OUT2Settings.ObjectDetection.DetectionSensitivity = detectionSensitivityValue;
                originalSensorSettings.OUT2Settings.ObjectDetection.DetectionAccuracy = detectionAccuracyValue;
            }

            modifiedSensorSettings.OUT2Settings.ObjectDetection.DetectionSensitivity = detectionSensitivityValue;
            modifiedSensorSettings.OUT2Settings.ObjectDetection.DetectionAccuracy = detectionAccuracyValue;
            // For object-detection modes this shows the action mode and polarity panels and hides
            // the signal option, set point and teach offset panels. It also collapses teaching
            // mode and expands the sensitivity, accuracy, loss signal and delay mode panels.
            if (isObjectDetectionItem)
            {
                tabSensorBasicSettingsControl.OUT2SignalOptionPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2ActionModePanel.Visible = true;
                GlobalReference.Helper.CollapsePanel(tabSensorBasicSettingsControl.OUT2TeachingModePanel);
                tabSensorBasicSettingsControl.OUT2SetPointsPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2TeachOffsetPanel.Visible = false;
                tabSensorBasicSettingsControl.OUT2PolarityPanel.Visible = true;
                GlobalReference.Helper.ExpandPanel((UserControl)tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel);
                GlobalReference.Helper.ExpandPanel((UserControl)tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel);
                // The combo box gets the derived level, and the same value then decides through
                // CollapseExpandDetectionSensitivity whether the stationary and moving panels are
                // shown.
                tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel.ComboboxItems.SelectedValue = detectionSensitivityValue;
                CollapseExpandDetectionSensitivity(tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel, detectionSensitivityValue);
                CollapseExpandDetectionSensitivity(tabSensorBasicSettingsControl.OUT2MovingObjectsPanel, detectionSensitivityValue);
                // The accuracy level likewise picks the combo entry, and
                // CollapseExpandDetectionAccuracy uses it to show or collapse the two
                // number-of-objects panels.
                tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel.ComboboxItems.SelectedValue = detectionAccuracyValue;
                CollapseExpandDetectionAccuracy(tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel, detectionAccuracyValue);
                CollapseExpandDetectionAccuracy(tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel, detectionAccuracyValue);
                GlobalReference.Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT2LossSignalPanel);
                GlobalReference.Helper.ExpandPanel(tabSensorBasicSettingsControl.OUT2DelayModePanel);
            }
            else
            {
                // For other modes only the six detection panels are collapsed, and the rest of the
                // OUT2 panels keep whatever state they already had.
                GlobalReference.Helper.CollapsePanel((UserControl)tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel);
                GlobalReference.Helper.CollapsePanel((UserControl)tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel);
                GlobalReference.Helper.CollapsePanel((UserControl)tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel);
                GlobalReference.Helper.CollapsePanel((UserControl)tabSensorBasicSettingsControl.OUT2MovingObjectsPanel);
                GlobalReference.Helper.CollapsePanel((UserControl)tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel);
                GlobalReference.Helper.CollapsePanel((UserControl)tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel);
            }
        }
        /// <summary>
        /// Returns true only for ObjectDetection, ObjectCounting and PileUpDetection, and false for
        /// every other action mode.
        /// </summary>
        private bool IsObjectDetectionItem(ActionMode actionMode)
        {
            bool result = false;
            if (actionMode == ActionMode.ObjectDetection ||
                actionMode == ActionMode.ObjectCounting ||
                actionMode == ActionMode.PileUpDetection)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        private void UpdateOUT2ObjectDetectionRange()
        {
            // The localized format string is filled with each panel's ItemMinimum and then its
            // ItemMaximum, so the captions show the limits current at the time of the call.
            string valueFormat = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE"));

            tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.RangeLabelText = string.Format(valueFormat, tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.ItemMaximum);
            tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.RangeLabelText = string.Format(valueFormat, tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.ItemMaximum);
            tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.RangeLabelText = string.Format(valueFormat, tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.ItemMaximum);
            tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.RangeLabelText = string.Format(valueFormat, tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.ItemMinimum, tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.ItemMaximum);

        }
        /// <summary>
        /// Number of MovingObjects ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2NumberOfMovingObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UserControls.Controls.IATNumericUpDown control = sender as UserControls.Controls.IATNumericUpDown;
                // The value is rounded half away from zero, so 2.5 gives 3 and -2.5 gives -3, and
                // then converted to short. A result outside the short range, or a sender that is
                // not an IATNumericUpDown, raises an exception that is logged, and the setting
                // stays as it was.
                modifiedSensorSettings.OUT2Settings.ObjectDetection.NumberOfMovingObjects = Convert.ToInt16(Math.Round(((NumericUpDown)control).Value, 0, MidpointRounding.AwayFromZero));
                // The colour refresh runs after the new value is stored, so it compares against
                // the updated modified settings.
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// MovingObjects ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2MovingObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UserControls.Controls.IATNumericUpDown control = sender as UserControls.Controls.IATNumericUpDown;
                // Uses the same rounding and short conversion as the number-of-moving-objects
                // handler, but the result goes into MovingObjects.
                modifiedSensorSettings.OUT2Settings.ObjectDetection.MovingObjects = Convert.ToInt16(Math.Round(((NumericUpDown)control).Value, 0, MidpointRounding.AwayFromZero));
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Number of StationaryObjects ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2NumberOfStationaryObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UserControls.Controls.IATNumericUpDown control = sender as UserControls.Controls.IATNumericUpDown;
                // Uses the same half-away-from-zero rounding, with the result stored in
                // NumberOfStationaryObjects of the modified settings only.
                modifiedSensorSettings.OUT2Settings.ObjectDetection.NumberOfStationaryObjects = Convert.ToInt16(Math.Round(((NumericUpDown)control).Value, 0, MidpointRounding.AwayFromZero));
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// StationaryObjects ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2StationaryObjects_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UserControls.Controls.IATNumericUpDown control = sender as UserControls.Controls.IATNumericUpDown;
                // Uses the same conversion, writing StationaryObjects. The original settings are
                // left untouched, so the colour refresh can tell the edited value apart.
                modifiedSensorSettings.OUT2Settings.ObjectDetection.StationaryObjects = Convert.ToInt16(Math.Round(((NumericUpDown)control).Value, 0, MidpointRounding.AwayFromZero));
                UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }
    }
}
