using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorMain.Controls.Ribbon;
using System;
using System.Windows.Forms;


namespace RadarSensorMain.Handler
{
    /// <summary>
    /// Handler for the ribbon's chart scaling panel. It covers the X interval, the Y maximum, the
    /// display unit and the waveform interval. Each change is applied to the chart and saved to the
    /// INI file, and the waveform settings are also passed on to the plugins.
    /// </summary>
    public class RibbonSensorIntervalSettingsHandler : CommonInterface
    {
        /// <summary>
        /// Created lazily without locking, so it must be accessed only from the UI thread.
        /// </summary>
        static RibbonSensorIntervalSettingsHandler ribbonSensorIntervalSettingsHandler;
        RibbonSensorIntervalSettings ribbonSensorIntervalSettings = new RibbonSensorIntervalSettings();

        /// <summary>
        /// Property get ribbonBar control
        /// </summary>
        public RibbonBar RibbonSensorIntervalSettings
        {
            get { return ribbonSensorIntervalSettings.IntervalSettingsRibbonBar; }
        }

        /// <summary>
        /// Property get RibbonSensorIntervalSettings user control
        /// </summary>
        public RibbonSensorIntervalSettings SensorIntervalSettings
        {
            get { return ribbonSensorIntervalSettings; }
        }

        /// <summary>
        /// Property get singleton instance
        /// </summary>
        public static RibbonSensorIntervalSettingsHandler Instance
        {
            get
            {
                if (ribbonSensorIntervalSettingsHandler == null)
                {
                    ribbonSensorIntervalSettingsHandler = new RibbonSensorIntervalSettingsHandler();
                }
                return ribbonSensorIntervalSettingsHandler;
            }
        }

        /// <summary>
        /// constructor 
        /// </summary>
        public RibbonSensorIntervalSettingsHandler()
        {
            BindingEvents();
        }

        /// <summary>
        /// Update Waveform Interval Panel Width according to different language
        /// </summary>
        public void UpdateWaveformIntervalPanel()
        {
            // English captions get the panel's full maximum width. Every other language gets the
            // minimum width. The language is matched against the exact string English.
            switch (GlobalReference.ResourceManagement.MultiLanguage.Instance.Language)
            {
                case "English":
                    ribbonSensorIntervalSettings.WaveformIntervalPanel.Width = ribbonSensorIntervalSettings.WaveformIntervalPanel.MaximumSize.Width;
                    break;
                default:
                    ribbonSensorIntervalSettings.WaveformIntervalPanel.Width = ribbonSensorIntervalSettings.WaveformIntervalPanel.MinimumSize.Width;
                    break;
            }
        }

        /// <summary>
        /// Get Ribbon Bar Contol
        /// </summary>
        /// <returns></returns>
        public override object GetControl()
        {
            return ribbonSensorIntervalSettings.IntervalSettingsRibbonBar;
        }

        /// <summary>
        /// Binding events for Ribbon Bar control
        /// </summary>
        protected override void BindingEvents()
        {
            ribbonSensorIntervalSettings.AutoScaleRadioButton.Click += new System.EventHandler(AutoScaleRadioButton_Click);
            ribbonSensorIntervalSettings.ManualScaleRadioButton.Click += new System.EventHandler(ManualScaleRadioButton_Click);
            ribbonSensorIntervalSettings.IntervalNumericUpDown.ValueChanged += new EventHandler(IntervalNumericUpDown_ValueChanged);
            ribbonSensorIntervalSettings.AxisYMaxAutoRadioButton.Click += new System.EventHandler(YMaxAutoRadioButton_Click);
            ribbonSensorIntervalSettings.AxisYMaxManualRadioButton.Click += new System.EventHandler(YMaxManualRadioButton_Click);
            ribbonSensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown.ValueChanged += new EventHandler(YMaxValueNumericUpDown_ValueChanged);
            ribbonSensorIntervalSettings.UnitTypeComboBox.SelectedValueChanged += new System.EventHandler(UnitTypeCombobox_SelectedValueChanged);
            ribbonSensorIntervalSettings.WaveIntervalCheckBox.CheckedChanged += new System.EventHandler(WaveIntervalCheckBox_CheckedChanged);
            ribbonSensorIntervalSettings.WaveIntervalNumericUpDown.ValueChanged += new System.EventHandler(WaveIntervalNumericUpDown_ValueChanged);
        }

        /// <summary>
        /// Handle WaveInterval NumericUpDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WaveIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown waveIntervalNumericUpDown = (NumericUpDown)sender;
            try
            {
                //set the minimum of waveform interval if the value lower than 100
                if (waveIntervalNumericUpDown.Value <= 100)
                {
                    // Writing Value here fires ValueChanged again. The nested call ends, because
                    // 100 and whole hundreds stay unchanged.
                    waveIntervalNumericUpDown.Value = 100;
                }
                else
                    //due to numericupdown validates every single digit, can only use floor
                    waveIntervalNumericUpDown.Value = (decimal)(Math.Floor(waveIntervalNumericUpDown.Value / 100) * 100);
                //update ini file
                MainFormHandler.Instance.UpdateINISettings(HelperProfile.WAVE_INTERVAL_VALUE, Convert.ToDouble(waveIntervalNumericUpDown.Value));
                //update the sensor setting's wave interval only when the function is enabled
                if (ribbonSensorIntervalSettings.WaveIntervalCheckBox.Checked)
                    MainFormHandler.Instance.NotifyAllControlPlugin(HelperProfile.WAVE_INTERVAL_VALUE, Convert.ToDouble(waveIntervalNumericUpDown.Value));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }
        }

        /// <summary>
        /// Handle WaveInterval checkbox event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WaveIntervalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxX waveIntervalCheckBox = (CheckBoxX)sender;
            try
            {
                // The label, the value box and the unit label are enabled or disabled together
                // with the check box.
                ribbonSensorIntervalSettings.WaveIntervalLabel.Enabled = waveIntervalCheckBox.Checked;
                ribbonSensorIntervalSettings.WaveIntervalNumericUpDown.Enabled = waveIntervalCheckBox.Checked;
                ribbonSensorIntervalSettings.WaveIntervalUnitLabel.Enabled = waveIntervalCheckBox.Checked;
                //update ini file
                MainFormHandler.Instance.UpdateINISettings(HelperProfile.WAVE_INTERVAL, Helper.IsChecked(waveIntervalCheckBox.Checked));
                //update the sensor setting's wave interval and enable or disable waveInterval function
                MainFormHandler.Instance.NotifyAllControlPlugin(HelperProfile.WAVE_INTERVAL, waveIntervalCheckBox.Checked);
                //only works when it's checked, otherwise, keep the stored value
                if (waveIntervalCheckBox.Checked)
                    MainFormHandler.Instance.NotifyAllControlPlugin(HelperProfile.WAVE_INTERVAL_VALUE, Convert.ToDouble(ribbonSensorIntervalSettings.WaveIntervalNumericUpDown.Value));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }
        }

        /// <summary>
        /// Handle UnitTypeChange comboBox event
        /// 1. Update x axis interval with new unit type
        /// 2. Update display unit type of original and modified sensor settings
        /// 3. Update unit label and ini file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitTypeCombobox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo box order must match the UnitTypeIndex enum, because the selected
                // index is cast to it directly.
                UnitTypeIndex unitTypeIndex = (UnitTypeIndex)ribbonSensorIntervalSettings.UnitTypeComboBox.SelectedIndex;
                // This runs before DisplayUnitTypeIndex is updated. XAxisInterval is held in
                // metres, so converting it needs only the new unit.
                UpdateXAxisInterval(MainFormHandler.Instance.OriginalSensorSettings.XAxisInterval, unitTypeIndex);
                MainFormHandler.Instance.OriginalSensorSettings.DisplayUnitTypeIndex = unitTypeIndex;
                ribbonSensorIntervalSettings.UnitTypeLabel.Text = Helper.GetUnitString(unitTypeIndex);

                MainFormHandler.Instance.ModifiedSensorSettings.DisplayUnitTypeIndex = unitTypeIndex;
                MainFormHandler.Instance.UndateDisplayUnitType();
                // The unit label text, not the index, is what gets saved to the INI file.
                MainFormHandler.Instance.UpdateINISettings(HelperProfile.DISPLAY_UNIT_TYPE, ribbonSensorIntervalSettings.UnitTypeLabel.Text);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }

        }

        /// <summary>
        /// Displayed interval must be between 100 and 100*127 (in meter)
        /// </summary>
        /// <param name="newInterval">interval in meter</param>
        /// <param name="newUnitTypeIndex">updated unit type index</param>
        public void UpdateXAxisInterval(double newInterval, UnitTypeIndex newUnitTypeIndex)
        {
            // The handler is detached while the range and value are rewritten. Otherwise the
            // handler would fire partway through, converting the value back with the old unit and
            // overwriting XAxisInterval.
            ribbonSensorIntervalSettings.IntervalNumericUpDown.ValueChanged -= IntervalNumericUpDown_ValueChanged;
            // The range of 100 to 12700 metres (100 × 127) is converted into the selected unit.
            // The maximum is rounded to that unit's decimal places, so the value on the next line
            // cannot go past it.
            ribbonSensorIntervalSettings.IntervalNumericUpDown.Minimum = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.Meter, newUnitTypeIndex, 100d);
            ribbonSensorIntervalSettings.IntervalNumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Meter, newUnitTypeIndex, 12700d), newUnitTypeIndex);
            ribbonSensorIntervalSettings.IntervalNumericUpDown.DecimalPlaces = Helper.GetDecimalPlaces(newUnitTypeIndex);
            // DecimalPlaces and the range are set before Value. A value outside Minimum to Maximum
            // throws.
            ribbonSensorIntervalSettings.IntervalNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Meter, newUnitTypeIndex, newInterval), newUnitTypeIndex);
            ribbonSensorIntervalSettings.IntervalNumericUpDown.ValueChanged += IntervalNumericUpDown_ValueChanged;
            // The chart and INI file are refreshed explicitly, because ValueChanged was suppressed
            // above.
            IntervalValueChanged(ribbonSensorIntervalSettings.IntervalNumericUpDown);
        }

        /// <summary>
        /// Handle manual scale switch, switch with different enabled
        /// Update ini file, call IntervalValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManualScaleRadioButton_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            ribbonSensorIntervalSettings.IntervalNumericUpDown.Enabled = true;
            IntervalValueChanged(ribbonSensorIntervalSettings.IntervalNumericUpDown);
        }

        /// <summary>
        /// Handle interval value changed
        /// Update ini file, call IntervalValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown intervalNumericUpDown = (NumericUpDown)sender;
                // The shown value is converted back to metres. XAxisInterval is always stored in
                // metres, whatever unit is displayed.
                MainFormHandler.Instance.OriginalSensorSettings.XAxisInterval = Helper.GetValueByUnitType(MainFormHandler.Instance.OriginalSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Meter, (double)intervalNumericUpDown.Value);
                IntervalValueChanged(intervalNumericUpDown);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }
        }

        /// <summary>
        /// Applies the X interval to the chart and saves both the mode and the value in metres. The
        /// mode is derived from the box's Enabled state, where disabled means auto. For this
        /// reason, the radio handlers set Enabled before calling this method.
        /// </summary>
        public void IntervalValueChanged(NumericUpDown numericUpDown)
        {
            MainFormHandler.Instance.SetChartAxisXInterval(HelperProfile.CHART_AXIS_X_INTERVAL, numericUpDown);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.CHART_INTERVAL_MODE, GlobalReference.Helper.IsChecked(!numericUpDown.Enabled));
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.CHART_INTERVAL_VALUE, MainFormHandler.Instance.OriginalSensorSettings.XAxisInterval);
        }

        /// <summary>
        /// Handle auto scale switch, switch with different enabled
        /// Update ini file, call IntervalValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoScaleRadioButton_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            // Enabled is set before the call, because IntervalValueChanged reads it to store the
            // mode.
            ribbonSensorIntervalSettings.IntervalNumericUpDown.Enabled = false;
            IntervalValueChanged(ribbonSensorIntervalSettings.IntervalNumericUpDown);
        }

        /// <summary>
        /// Handle y max auto switch, switch with different enabled
        /// Update ini file, call YMaxValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YMaxAutoRadioButton_Click(object sender, EventArgs e)
        {
            try
            {
                RadioButton radioButton = (RadioButton)sender;
                ribbonSensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown.Enabled = false;
                YMaxValueChanged(ribbonSensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }
        }

        /// <summary>
        /// Handle y max manual switch, switch with different enabled
        /// Update ini file, call YMaxValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YMaxManualRadioButton_Click(object sender, EventArgs e)
        {
            try
            {
                RadioButton radioButton = (RadioButton)sender;

                ribbonSensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown.Enabled = true;
                YMaxValueChanged(ribbonSensorIntervalSettings.AxisYMaxAmplitudeNumericUpDown);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }
        }

        /// <summary>
        /// Handle y max value changed
        /// Update ini file, call YMaxValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YMaxValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown yMaxValueNumericUpDown = (NumericUpDown)sender;
                YMaxValueChanged(yMaxValueNumericUpDown);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.LOG_EXCEPTION));
            }
        }

        /// <summary>
        /// Applies the Y maximum to the chart and saves it. As with the X axis, a disabled box
        /// means auto mode, so Enabled must be set before this is called.
        /// </summary>
        public void YMaxValueChanged(NumericUpDown numericUpDown)
        {
            MainFormHandler.Instance.SetChartAxisYMaxAmplitude(HelperProfile.CHART_AXIS_Y_MAX_AMPLITUDE, numericUpDown);
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.CHART_YMAX_MODE, GlobalReference.Helper.IsChecked(!numericUpDown.Enabled));
            // The value is saved even in auto mode, so the manual value is kept for the next
            // switch back to manual.
            MainFormHandler.Instance.UpdateINISettings(HelperProfile.CHART_YMAX_VALUE, Convert.ToDouble(numericUpDown.Value));
        }
    }
}
