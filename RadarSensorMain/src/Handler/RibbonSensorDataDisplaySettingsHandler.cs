/*
 * Wires the ribbon's sensor data display settings to the main form's chart and settings file. The
 * constructor binds a check box and a color picker for each of nine chart series to handlers in
 * this class. A check change shows or hides that series through MainFormHandler.ShowHideSeries and
 * then stores the state with UpdateINISettings. A color change first copies the chosen color into
 * the matching label's BackColor, then recolors the series with SetSeriesColor, then stores the
 * color. One shared instance is reached through Instance, and GetControl and RibbonBarShowHide
 * both hand out the same ribbon bar.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorMain.Controls.Ribbon;
using System;

namespace RadarSensorMain.Handler
{
    /// <summary>
    /// Handler for the display-settings ribbon, built on CommonInterface so callers can get its
    /// control through GetControl; all chart and INI changes go through MainFormHandler.Instance.
    /// </summary>
    public class RibbonSensorDataDisplaySettingsHandler : CommonInterface
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        static RibbonSensorDataDisplaySettingsHandler ribbonSensorDataDisplaySettingsHandler;
        /// <summary>
        /// Field initializers run before the constructor body, so this control already exists when
        /// the constructor calls BindingEvents; every handler instance owns its own control.
        /// </summary>
        RibbonSensorDataDisplaySettings ribbonSensorDataDisplaySettings = new RibbonSensorDataDisplaySettings();

        /// <summary>
        /// Property get ribbonBar control for DataDisplaySettings
        /// </summary>
        public RibbonBar RibbonBarShowHide
        {
            // Returns the same RibbonBar object that GetControl returns, but typed as RibbonBar
            // instead of object.
            get { return ribbonSensorDataDisplaySettings.ShowHideRibbonBar; }
        }

        /// <summary>
        /// Property get RibbonSensorDataDisplaySettings user control
        /// </summary>
        public RibbonSensorDataDisplaySettings SensorDataDisplaySettings
        {
            // Gives callers the whole user control, not just its ribbon bar, so they can reach its
            // check boxes, pickers and labels.
            get { return ribbonSensorDataDisplaySettings; }
        }

        /// <summary>
        /// Property get singleton instance
        /// </summary>
        public static RibbonSensorDataDisplaySettingsHandler Instance
        {
            get
            {
                // The instance is created on the first read, and every later read returns that
                // same object along with its bound control.
                if (ribbonSensorDataDisplaySettingsHandler == null)
                {
                    ribbonSensorDataDisplaySettingsHandler = new RibbonSensorDataDisplaySettingsHandler();
                }
                return ribbonSensorDataDisplaySettingsHandler;
            }
        }

        /// <summary>
        /// constructor 
        /// </summary>
        public RibbonSensorDataDisplaySettingsHandler()
        {
            // Subscriptions are made once per instance; a second instance built with new gets its
            // own control and handlers, which the Instance singleton never sees.
            BindingEvents();
        }

        /// <summary>
        /// Get Ribbon Bar Contol
        /// </summary>
        /// <returns></returns>
        public override object GetControl()
        {
            // Overrides CommonInterface and returns the ribbon bar typed as object, so callers
            // must cast it to RibbonBar.
            return ribbonSensorDataDisplaySettings.ShowHideRibbonBar;
        }

        /// <summary>
        /// Binding events for Ribbon Bar control
        /// </summary>
        protected override void BindingEvents()
        {
            // Nine series are bound here, each as a CheckedChanged and SelectedColorChanged pair.
            // Some handler names differ from the control names: AmplitudeFilter goes to
            // AmplitudeLower, Shield goes to ProximityDetection, and Reflector goes to
            // RadarReflector.
            ribbonSensorDataDisplaySettings.SignalCheckBox.CheckedChanged += SignalCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.SignalColorPicker.SelectedColorChanged += SignalColorPicker_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.OUT1CheckBox.CheckedChanged += OUT1CheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.OUT1ColorPicker.SelectedColorChanged += OUT1_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.OUT2CheckBox.CheckedChanged += OUT2CheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.OUT2ColorPicker.SelectedColorChanged += OUT2_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.SignalStrengthCheckBox.CheckedChanged += SignalStrengthCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.SignalStrengthColorPicker.SelectedColorChanged += SignalStrengthColorPicker_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.AmplitudeFilterCheckBox.CheckedChanged += AmplitudeLowerCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.AmplitudeFilterColorPicker.SelectedColorChanged += AmplitudeLowerColorPicker_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.ReflectorDistanceCheckBox.CheckedChanged += RadarReflectorDistanceCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.ReflectorDistanceColorPicker.SelectedColorChanged += RadarReflectorDistanceColorPicker_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.ReflectorAmplitudeCheckBox.CheckedChanged += RadarReflectorAmplitudeCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.ReflectorAmplitudeColorPicker.SelectedColorChanged += RadarReflectorAmplitudeColorPicker_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.ShieldAmplitudeCheckBox.CheckedChanged += ProximityDetectionAmplitudeCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.ShieldAmplitudeColorPicker.SelectedColorChanged += ProximityDetectionAmplitudeColorPicker_SelectedColorChanged;
            ribbonSensorDataDisplaySettings.PeakSearchRangeCheckBox.CheckedChanged += PeakSearchRangeCheckBox_CheckedChanged;
            ribbonSensorDataDisplaySettings.PickerPeakSearchRangeColorPicker.SelectedColorChanged += PickerPeakSearchRangeColorPicker_SelectedColorChanged;
        }

        /// <summary>
        /// Handle color changed for peaksearch range color picker
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PickerPeakSearchRangeColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // This is the only color handler that casts sender instead of reading the picker
            // field, so it depends on being bound only to PickerPeakSearchRangeColorPicker.
            ColorPickerDropDown colorPickerDropDown = (ColorPickerDropDown)sender;
            // The label shows the chosen color, and the next two calls read it back from the
            // label, so the label and the stored color stay the same.
            ribbonSensorDataDisplaySettings.PeakSearchRangeLabel.BackColor = colorPickerDropDown.SelectedColor;
            // The chart series is recolored first, so the display changes even if the following
            // INI write fails.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.PEAK_SEARCH_RANGE_COLOR, ribbonSensorDataDisplaySettings.PeakSearchRangeLabel.BackColor);
            // This color uses PEAK_SEARCH_RANGE_COLOR as the key for both the series and the INI
            // file.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.PEAK_SEARCH_RANGE_COLOR, ribbonSensorDataDisplaySettings.PeakSearchRangeLabel.BackColor);
        }

        /// <summary>
        /// Handle checked changed for peaksearch range check box
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PeakSearchRangeCheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // The sender is expected to be the PeakSearchRangeCheckBox bound in BindingEvents.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // Visibility uses two keys: PEAK_SEARCH_RANGE_SHOW_HIDE selects the series and
            // SHOW_PEAK_SEARCH_RANGE names the INI entry. The two must stay paired.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.PEAK_SEARCH_RANGE_SHOW_HIDE, checkBoxItem.Checked);
            // GlobalReference.Helper.IsChecked turns the bool into the form that is written to the
            // INI file.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_PEAK_SEARCH_RANGE, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle Signal checked changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalCheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // Example: ticking Signal on calls ShowHideSeries(SIGNAL_SHOW_HIDE, true), then
            // UpdateINISettings(SHOW_SIGNAL, IsChecked(true)).
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.SIGNAL_SHOW_HIDE, checkBoxItem.Checked);
            // The INI key SHOW_SIGNAL is separate from the series key used just above.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_SIGNAL, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle Signal Color changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // This handler reads SignalColorPicker directly rather than sender, so it behaves the
            // same whichever control raised the event.
            ribbonSensorDataDisplaySettings.SignalColorLabel.BackColor = ribbonSensorDataDisplaySettings.SignalColorPicker.SelectedColor;
            // SIGNAL_COLOR serves as the key for both the series recolor and the INI write below.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.SIGNAL_COLOR, ribbonSensorDataDisplaySettings.SignalColorLabel.BackColor);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SIGNAL_COLOR, ribbonSensorDataDisplaySettings.SignalColorLabel.BackColor);
        }

        /// <summary>
        /// Handle SignalStrength checked changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalStrengthCheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // The series key is written with a double underscore, SIGNAL_STRENGTH__SHOW_HIDE, and
            // must match the HelperProfile constant exactly.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.SIGNAL_STRENGTH__SHOW_HIDE, checkBoxItem.Checked);
            // The stored key SHOW_SIGNAL_STRENGTH is a different constant from the series key
            // above.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_SIGNAL_STRENGTH, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle SignalStrength Color changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignalStrengthColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // The label mirrors the picker, and its BackColor is the value passed to both calls
            // below.
            ribbonSensorDataDisplaySettings.SignalStrengthLabel.BackColor = ribbonSensorDataDisplaySettings.SignalStrengthColorPicker.SelectedColor;
            // SIGNAL_STRENGTH_COLOR is shared by the series recolor and the INI entry.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.SIGNAL_STRENGTH_COLOR, ribbonSensorDataDisplaySettings.SignalStrengthLabel.BackColor);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SIGNAL_STRENGTH_COLOR, ribbonSensorDataDisplaySettings.SignalStrengthLabel.BackColor);
        }

        /// <summary>
        /// Handle AmplitudeLower Checked changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AmplitudeLowerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This handler belongs to AmplitudeFilterCheckBox, even though the series and INI keys
            // use other names.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // The series that is shown or hidden is selected by VOLAMPLITUDE_SHOW_HIDE.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.VOLAMPLITUDE_SHOW_HIDE, checkBoxItem.Checked);
            // The check state is stored under SHOW_AMPLITUDE_LOWER, not under a VOLAMPLITUDE key.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_AMPLITUDE_LOWER, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle AmplitudeLower ColorPicker changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AmplitudeLowerColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // The color comes from AmplitudeFilterColorPicker and is mirrored into
            // AmplitudeFilterColorLabel.
            ribbonSensorDataDisplaySettings.AmplitudeFilterColorLabel.BackColor = ribbonSensorDataDisplaySettings.AmplitudeFilterColorPicker.SelectedColor;
            // AMPLITUDE_LOWER_COLOR is used for both the series and the INI entry.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.AMPLITUDE_LOWER_COLOR, ribbonSensorDataDisplaySettings.AmplitudeFilterColorLabel.BackColor);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.AMPLITUDE_LOWER_COLOR, ribbonSensorDataDisplaySettings.AmplitudeFilterColorLabel.BackColor);
        }
        
        /// <summary>
        /// Handle OUT1 Checked change
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is bound to OUT1CheckBox, so sender is expected to be a CheckBoxItem.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // OUT1_SHOW_HIDE selects the series to show or hide.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.OUT1_SHOW_HIDE, checkBoxItem.Checked);
            // OUT1 visibility is stored under SHOW_SET_POINT1, so any code that reads the INI file
            // must use that key and not an OUT1 key.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_SET_POINT1, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle Out1 Color changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT1_SelectedColorChanged(object sender, EventArgs e)
        {
            // The label takes the picker's color first.
            ribbonSensorDataDisplaySettings.OUT1ColorLabel.BackColor = ribbonSensorDataDisplaySettings.OUT1ColorPicker.SelectedColor;
            // Unlike the other color handlers, this one passes the picker's SelectedColor instead
            // of the label's BackColor; they are equal because the label was set on the previous
            // line. The series key is OUT1_UP_COLOR.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.OUT1_UP_COLOR, ribbonSensorDataDisplaySettings.OUT1ColorPicker.SelectedColor);
            // The INI key SET_POINT1_COLOR differs from the series key, so changing one constant
            // does not change the other.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SET_POINT1_COLOR, ribbonSensorDataDisplaySettings.OUT1ColorLabel.BackColor);
        }

        /// <summary>
        /// Handle OUT2 checked change
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is bound to OUT2CheckBox and follows the same show-then-store order as
            // OUT1.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // OUT2_SHOW_HIDE selects the series to show or hide.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.OUT2_SHOW_HIDE, checkBoxItem.Checked);
            // OUT2 visibility is stored under SHOW_SET_POINT2.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_SET_POINT2, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle OUT2 Color changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUT2_SelectedColorChanged(object sender, EventArgs e)
        {
            // The label takes the picker's color and then feeds both calls below.
            ribbonSensorDataDisplaySettings.OUT2ColorLabel.BackColor = ribbonSensorDataDisplaySettings.OUT2ColorPicker.SelectedColor;
            // The series key is OUT2_UP_COLOR, while the INI key on the next line is
            // SET_POINT2_COLOR.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.OUT2_UP_COLOR, ribbonSensorDataDisplaySettings.OUT2ColorLabel.BackColor);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SET_POINT2_COLOR, ribbonSensorDataDisplaySettings.OUT2ColorLabel.BackColor);
        }

        /// <summary>
        /// Handle ProximityDetectionAmplitude checked change
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProximityDetectionAmplitudeCheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // This handler is bound to ShieldAmplitudeCheckBox, even though its name says
            // ProximityDetection.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // PROXIMITY_DETECTION_AMPLITUDE_SHOW_HIDE selects the series to show or hide.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.PROXIMITY_DETECTION_AMPLITUDE_SHOW_HIDE, checkBoxItem.Checked);
            // The check state is stored under SHOW_PROXIMITY_DETECTION_AMPLITUDE.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_PROXIMITY_DETECTION_AMPLITUDE, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle ProximityDetectionAmplitude Color psicker selected color changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProximityDetectionAmplitudeColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // The color comes from ShieldAmplitudeColorPicker and is mirrored into
            // ShieldAmplitudeLabel.
            ribbonSensorDataDisplaySettings.ShieldAmplitudeLabel.BackColor = ribbonSensorDataDisplaySettings.ShieldAmplitudeColorPicker.SelectedColor;
            // The series key constant is spelled SHIELD_AMPLITUDEE_COLOR and is used here as it
            // stands; the INI key on the next line is a different constant.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.SHIELD_AMPLITUDEE_COLOR, ribbonSensorDataDisplaySettings.ShieldAmplitudeLabel.BackColor);
            // PROXIMITY_DETECTION_AMPLITUDE_COLOR names the stored entry for this shield color.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.PROXIMITY_DETECTION_AMPLITUDE_COLOR, ribbonSensorDataDisplaySettings.ShieldAmplitudeLabel.BackColor);
        }

        /// <summary>
        /// Handle RadarReflectorAmplitude checked change
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadarReflectorAmplitudeCheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // This handler is bound to ReflectorAmplitudeCheckBox.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // RADAR_REFLECTOR_AMPLITUDE_SHOW_HIDE selects the series to show or hide.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.RADAR_REFLECTOR_AMPLITUDE_SHOW_HIDE, checkBoxItem.Checked);
            // The check state is stored under SHOW_RADAR_REFLECTOR_AMPLITUDE.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_RADAR_REFLECTOR_AMPLITUDE, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle RadarReflectorAmplitude Color psicker selected color changed
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadarReflectorAmplitudeColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // The color comes from ReflectorAmplitudeColorPicker and is mirrored into
            // ReflectorAmplitudeLabel.
            ribbonSensorDataDisplaySettings.ReflectorAmplitudeLabel.BackColor = ribbonSensorDataDisplaySettings.ReflectorAmplitudeColorPicker.SelectedColor;
            // REFLECTOR_AMPLITUDE_COLOR recolors the series, while RADAR_REFLECTOR_AMPLITUDE_COLOR
            // below stores it.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.REFLECTOR_AMPLITUDE_COLOR, ribbonSensorDataDisplaySettings.ReflectorAmplitudeLabel.BackColor);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.RADAR_REFLECTOR_AMPLITUDE_COLOR, ribbonSensorDataDisplaySettings.ReflectorAmplitudeLabel.BackColor);
        }

        /// <summary>
        /// Handle RadarReflectorDistance checked change
        /// Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadarReflectorDistanceCheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // This handler is bound to ReflectorDistanceCheckBox.
            CheckBoxItem checkBoxItem = sender as CheckBoxItem;
            // RADAR_REFLECTOR_DISTANCE_SHOW_HIDE selects the series to show or hide.
            MainFormHandler.Instance.ShowHideSeries(HelperProfile.RADAR_REFLECTOR_DISTANCE_SHOW_HIDE, checkBoxItem.Checked);
            // The check state is stored under SHOW_RADAR_REFLECTOR_DISTANCE.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.SHOW_RADAR_REFLECTOR_DISTANCE, GlobalReference.Helper.IsChecked(checkBoxItem.Checked));
        }

        /// <summary>
        /// Handle  RadarReflectorDistance Color psicker selected color changed
        ///  Update ini file,series effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadarReflectorDistanceColorPicker_SelectedColorChanged(object sender, EventArgs e)
        {
            // The color comes from ReflectorDistanceColorPicker and is mirrored into
            // ReflectorDistanceLabel.
            ribbonSensorDataDisplaySettings.ReflectorDistanceLabel.BackColor = ribbonSensorDataDisplaySettings.ReflectorDistanceColorPicker.SelectedColor;
            // REFLECTOR_DISTANCE_COLOR is the series key, and the stored key on the next line is
            // RADAR_REFLECTOR_DISTANCE_COLOR.
            MainFormHandler.Instance.SetSeriesColor(HelperProfile.REFLECTOR_DISTANCE_COLOR, ribbonSensorDataDisplaySettings.ReflectorDistanceLabel.BackColor);
            // The color is stored last, after the label and the series have both been updated.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.RADAR_REFLECTOR_DISTANCE_COLOR, ribbonSensorDataDisplaySettings.ReflectorDistanceLabel.BackColor);
        }

    }
}
