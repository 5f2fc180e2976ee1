/*
 * Lets the user show or hide each docked window of the main form from ribbon check boxes, and
 * keeps the stored setting in step. A lazily created shared instance owns the ribbon control and
 * wires its check boxes and reset button in the constructor. Each check-box change shows or hides
 * its window through MainFormHandler and writes the new state under a per-window key with
 * UpdateWindowsSection. The reset button reopens all five windows and re-initialises the layout,
 * while UndateCheckBoxItemState lets other code set a check box to match a window's state.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using LogInfoManager.LogInfoHandler;
using RadarSensorMain.Controls.Ribbons;
using System;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    /// <summary>
    /// Holds no state besides its ribbon control; showing and hiding are delegated to
    /// MainFormHandler.
    /// </summary>
    class RibbonSensorWindowSettingsHandler
    {
        #region ---------- Privates ----------

        /// <summary>
        /// Ribbon control whose five check boxes and reset button are wired in BindingEvents.
        /// </summary>
        RibbonSensorWindowSettings ribbonSensorWindowSettings = new RibbonSensorWindowSettings();
        private static RibbonSensorWindowSettingsHandler ribbonSensorWindowSettingsHandler;

        #endregion ====================

        #region ---------- Properties ----------

        public RibbonBar RibbonBarSensorWindowSettings
        {
            get { return this.ribbonSensorWindowSettings.RibbonBarSensorWindowSettings; }
        }

        public static RibbonSensorWindowSettingsHandler Instance
        {
            get
            {
                // Created on first access; because the constructor binds the handlers, each extra
                // instance would wire its own ribbon control.
                if (ribbonSensorWindowSettingsHandler == null) ribbonSensorWindowSettingsHandler = new RibbonSensorWindowSettingsHandler();
                return ribbonSensorWindowSettingsHandler;
            }
        }

        #endregion ====================

        #region ---------- Constructors and Destructors ----------

        public RibbonSensorWindowSettingsHandler()
        {
            this.BindingEvents();
        }

        #endregion ====================

        #region ---------- Override methods ----------

        /// <summary>
        /// The settings entry is bound through CheckedChanged like the check boxes, and its handler
        /// also casts the sender to CheckBoxItem.
        /// </summary>
        private void BindingEvents()
        {
            this.ribbonSensorWindowSettings.SensorInfoCheckBoxItem.CheckedChanged += SensorInfoCheckBoxItem_CheckedChanged;
            this.ribbonSensorWindowSettings.SettingsInfoButtonItem.CheckedChanged += SettingsInfoButtonItem_CheckedChanged;
            this.ribbonSensorWindowSettings.BLEDeviceListCheckBoxItem.CheckedChanged += BLEDeviceListCheckBoxItem_CheckedChanged;
            this.ribbonSensorWindowSettings.WaveChartCheckBoxItem.CheckedChanged += WaveChartCheckBoxItem_CheckedChanged;
            this.ribbonSensorWindowSettings.CSVFileListCheckBoxItem.CheckedChanged += CSVFileListCheckBoxItem_CheckedChanged;
            this.ribbonSensorWindowSettings.ResetAllWindowsButtonItem.Click += ResetAllWindowsButtonItem_Click;
        }

        #endregion ====================

        #region ---------- Events and Methods ----------

        /// <summary>
        /// The sender is cast with as, so a sender of another type yields null and the next line
        /// throws; the catch logs the error, and neither the window nor the stored setting changes.
        /// </summary>
        private void SensorInfoCheckBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            try
            {
                var checkBoxItem = sender as CheckBoxItem;
                MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.SENSOR_INFO_WINDOW, checkBoxItem.Checked);
                // Helper.IsChecked converts the bool into the form stored under
                // SHOW_SENSOR_INFO_WINDOW, keeping the setting in step with what is shown.
                MainFormHandler.Instance.UpdateWindowsSection("SHOW_SENSOR_INFO_WINDOW", Helper.IsChecked(checkBoxItem.Checked));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Same pattern for the settings window, stored under SHOW_SETTINGS_INFO_WINDOW.
        /// </summary>
        private void SettingsInfoButtonItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            try
            {
                var checkBoxItem = sender as CheckBoxItem;
                MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.SETTINGS_INFO_WINDOW, checkBoxItem.Checked);
                MainFormHandler.Instance.UpdateWindowsSection("SHOW_SETTINGS_INFO_WINDOW", Helper.IsChecked(checkBoxItem.Checked));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }

        }

        /// <summary>
        /// Same pattern for the device list; its key is SHOW_BLUETOOTH_LIST_WINDOW, which does not
        /// follow the enum name.
        /// </summary>
        private void BLEDeviceListCheckBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            try
            {
                var checkBoxItem = sender as CheckBoxItem;
                MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.BLE_DEVICE_LIST_WINDOW, checkBoxItem.Checked);
                MainFormHandler.Instance.UpdateWindowsSection("SHOW_BLUETOOTH_LIST_WINDOW", Helper.IsChecked(checkBoxItem.Checked));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// The wave chart goes through ShowHideWaveChart instead of ShowHideDockContainer, but its
        /// state is stored in the same way.
        /// </summary>
        private void WaveChartCheckBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            try
            {
                var checkBoxItem = sender as CheckBoxItem;
                MainFormHandler.Instance.ShowHideWaveChart(checkBoxItem.Checked);
                MainFormHandler.Instance.UpdateWindowsSection("SHOW_WAVE_CHART_WINDOW", Helper.IsChecked(checkBoxItem.Checked));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Same pattern for the CSV file list, stored under SHOW_CSV_FILE_LIST_WINDOW.
        /// </summary>
        private void CSVFileListCheckBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            try
            {
                var checkBoxItem = sender as CheckBoxItem;
                MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.CSV_FILE_LIST_WINDOW, checkBoxItem.Checked);
                MainFormHandler.Instance.UpdateWindowsSection("SHOW_CSV_FILE_LIST_WINDOW", Helper.IsChecked(checkBoxItem.Checked));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }

        }
        /// <summary>
        /// Asks for confirmation, with Cancel as the default button, then shows all five windows
        /// and calls InitWindows(true). Texts come from XMLResourceManager.Default, since this
        /// class has no resource manager of its own.
        /// </summary>
        private void ResetAllWindowsButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                var xml = XMLResourceManager.Default;
                var title = xml.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME"));
                if (MessageBox.Show(xml.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_TAB_RESET_WINDOW_MESSAGE")), title,
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.BLE_DEVICE_LIST_WINDOW, true);
                    MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.SETTINGS_INFO_WINDOW, true);
                    MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.SENSOR_INFO_WINDOW, true);
                    MainFormHandler.Instance.ShowHideWaveChart(true);
                    // Of the five check boxes, only the wave chart's is set explicitly here.
                    UndateCheckBoxItemState(DockContainerWindow.WAVE_CHART, true);
                    MainFormHandler.Instance.ShowHideDockContainer(DockContainerWindow.CSV_FILE_LIST_WINDOW, true);
                    // Called only after every window has been made visible again.
                    MainFormHandler.Instance.InitWindows(true);
                }
            }
            catch(Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }

        }
        #endregion ====================

        #region ---------- Helpers ----------

        /// <summary>
        /// Sets the check box that belongs to window. Because show defaults to false, omitting it
        /// unchecks the box, and windows without a matching case fall into default and are ignored.
        /// </summary>
        public void UndateCheckBoxItemState(DockContainerWindow window, Boolean show = false)
        {
            switch (window)
            {
                case DockContainerWindow.SENSOR_INFO_WINDOW:
                    this.ribbonSensorWindowSettings.SensorInfoCheckBoxItem.Checked = show;
                    break;
                case DockContainerWindow.SETTINGS_INFO_WINDOW:
                    this.ribbonSensorWindowSettings.SettingsInfoButtonItem.Checked = show;
                    break;
                case DockContainerWindow.BLE_DEVICE_LIST_WINDOW:
                    this.ribbonSensorWindowSettings.BLEDeviceListCheckBoxItem.Checked = show;
                    break;
                case DockContainerWindow.WAVE_CHART:
                    this.ribbonSensorWindowSettings.WaveChartCheckBoxItem.Checked = show;
                    break;
                case DockContainerWindow.CSV_FILE_LIST_WINDOW:
                    this.ribbonSensorWindowSettings.CSVFileListCheckBoxItem.Checked = show;
                    break;
                default:
                    break;
            }
        }
        #endregion ====================
    }
}
