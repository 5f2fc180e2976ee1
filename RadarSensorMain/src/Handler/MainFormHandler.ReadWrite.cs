/*
 * Exchanges sensor settings with the device and keeps the main form in step with them. Two
 * fixed-size settings blocks are decoded from a BinaryReaderEx into modifiedSensorSettings. The
 * Write and Read buttons, and the commit before teaching, move settings over BLE through
 * BLECommandManager and then refresh the four settings control handlers, the ribbon and every
 * control plugin. originalSensorSettings holds what was last read or committed, and commits are
 * built from the difference between it and modifiedSensorSettings. The rest builds the ribbon
 * panels and chart plugin views, reacts to dock window visibility, and handles the analyze view's
 * request to reload a CSV file; SetMainForm must run first, because these methods use mainForm.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.HelperClasses;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using InterfaceImplement.WinForm;
using LogInfoManager.LogInfoHandler;
using Plugin;
using RadarSensorCommunication.Command;
using RadarSensorEntity;
using RadarSensorEntity.Entities.BT;
using RadarSensorEntity.Entities.Settings;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        #region Methods

        /// <summary>
        /// Read the detail settings from comm
        /// </summary>
        /// <param name="br"></param>
        /// <param name="supportedProperties"></param>
        private void ReadDetailSettings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            //Prefile, Target Mode
            modifiedSensorSettings.ServiceSettings.Prefile = (Prefile)br.ReadShort();
            // Every value in this block comes from ReadShort and is cast or stored directly, so
            // the order of the reads is the block layout: moving or removing one read shifts every
            // field after it.
            modifiedSensorSettings.ServiceSettings.TargetMode = (TargetMode)br.ReadShort();

            //Down sampling factor, Average Mode
            modifiedSensorSettings.EnvelopeSettings.DownsamplingFactor = (DownsamplingFactor)br.ReadShort();
            modifiedSensorSettings.ActionSettings.AverageMode = (AverageMode)br.ReadShort();

            //Filter Intensity, Count
            modifiedSensorSettings.EnvelopeSettings.RunningAvgFactor = br.ReadShort();
            modifiedSensorSettings.ActionSettings.AverageCount = br.ReadShort();


            //Peak search start, Peak search end
            modifiedSensorSettings.ServiceSettings.PeakSearchStart = br.ReadShort();
            modifiedSensorSettings.ServiceSettings.PeakSearchEnd = br.ReadShort();

            //Noise Adjustment, Temperature Adjustment
            modifiedSensorSettings.ActionSettings.NoiseAdjustment = (Status)br.ReadShort();
            modifiedSensorSettings.ServiceSettings.TemperatureControl = (Status)br.ReadShort();
            // Counts only the optional bytes consumed from the 100-byte tail that follows the
            // fixed fields, so the skip at the end always leaves the reader at the start of the
            // next block.
            var actualReadSize = 0;
            // The four optional fields are present only when the device reports MUR support, and
            // then always in this order: MUR, connect, LED off, key lock.
            if (supportedProperties.IsSupportMUR())
            {
                modifiedSensorSettings.ServiceSettings.MUR = br.ReadShort();
                actualReadSize += 2;
                // connect
                var isConnectable = Helper.ConvertShortToBool(br.ReadShort());
                modifiedSensorSettings.BLESettings.IsConnectEnable = isConnectable;
                actualReadSize += 2;
                //LED ON / OFF 
                modifiedSensorSettings.ActionSettings.LedOFFMode = (Status)br.ReadShort();
                actualReadSize += 2;
                //Key Lock
                modifiedSensorSettings.ActionSettings.KeyLockMode = (Status)br.ReadShort();
                actualReadSize += 2;

            }

            // Discards the rest of the reserved tail. Without MUR support nothing optional is read
            // and all 100 bytes are skipped; with it, four shorts make 8 bytes, so 92 are skipped.
            br.ReadBytes(100 - actualReadSize);
        }

        /// <summary>
        /// Read the signal strength settings from comm
        /// </summary>
        /// <param name="br"></param>
        /// <param name="supportedProperties"></param>
        private void ReadSignalStrengthSettings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            //Output Mode                     
            modifiedSensorSettings.SignalStrengthSettings.OutputMode = (SignalStrengthOutMode)br.ReadShort();

            //Output Type                      
            modifiedSensorSettings.SignalStrengthSettings.OutputType = (OutputType)br.ReadShort();

            //Polarity
            modifiedSensorSettings.SignalStrengthSettings.Polarity = (Polarity)br.ReadShort();

            ////target min Amplitude        
            modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude = br.ReadUShort();

            ////target max Amplitude        
            modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude = br.ReadUShort();

            ////target max Hysteresis       
            modifiedSensorSettings.SignalStrengthSettings.Max.Hysteresis = br.ReadShort();

            //Reference Distance              
            //target data offset
            modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance = br.ReadShort();

            //Ref. Reflector Amplitude (on Reference)
            modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude = br.ReadUShort();

            //Ref. Reflector Hysteresis (on Reference)
            modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis = br.ReadShort();

            //Ref. Shield Amplitude(on Reference)
            modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude = br.ReadUShort();

            //Ref. Shield Hysteresis(on Reference) 
            modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis = br.ReadShort();

            //Ref. polarity                    
            modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity = (Polarity)br.ReadShort();

            //Lower Amplitude                  
            modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude = br.ReadUShort();

            //Lower Hysteresis                 
            modifiedSensorSettings.SignalStrengthSettings.Lower.Hysteresis = br.ReadShort();

            //Low amp area filter              
            modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude = br.ReadUShort();

            // Same reserved-tail rule as the detail block: each optional short adds 2, and the
            // remainder of the 100 bytes is skipped at the end.
            var actualReadSize = 0;
            // The judgment method, when supported, is the first optional field; if it is not
            // supported, sparse hysteresis moves into the first slot instead.
            if (supportedProperties.IsSupportOutputJudgmentMethod())
            {
                modifiedSensorSettings.SignalStrengthSettings.OutputJudgmentMethod = (OutputJudgmentMethod)br.ReadShort();
                actualReadSize += 2;
            }

            // The sparse hysteresis read depends only on its own support flag, not on the judgment
            // method flag.
            if (supportedProperties.IsSupportSparseHysteresis())
            {
                modifiedSensorSettings.SignalStrengthSettings.Sparse.Hysteresis = br.ReadShort();
                actualReadSize += 2;
            }


            // Worked values: both optional fields supported gives 4 bytes read and 96 skipped;
            // only one supported gives 98; neither gives 100.
            br.ReadBytes(100 - actualReadSize);
        }

        /// <summary>
        /// async void click handler, so any exception is caught here and logged instead of escaping
        /// to the caller. It checks in order: something is modified, all four handlers validate,
        /// logging may be stopped, and the user confirms.
        /// </summary>
        private async void WriteButton_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                if (!IsModified())
                {
                    // With nothing modified, the user gets an information message and no commit is
                    // attempted.
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_NO_MODIFIED_DATA")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // && short-circuits, so handlers after the first invalid one are not validated at
                // all. The return is silent; this method shows no message itself.
                if (!(sensorPresetSettingsHandler.IsValidData() && sensorBasicSettingsControlHandler.IsValidData() && sensorDetailSettingsControlHandler.IsValidData() && sensorSignalStrengthSettingsControlHandler.IsValidData()))
                {
                    return;
                }

                if (!ComfirmToStopLogging())
                {
                    return;
                }

                // Cancel is the default button, so pressing Enter without choosing leaves the
                // sensor untouched.
                if (MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MAIN_FORM_WRITE_SETTINGS_MESSAGE"))), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // HideWaiting is cleared before the waiting form starts and set back to true
                    // after the commit, and also in the catch, so it is restored whether the
                    // commit succeeds, fails or throws.
                    WaitingFormHandler.Instance.HideWaiting = false;

                    // set all of sensor settings to modify
                    originalSensorSettings.IsInitialized = false;

                    // The waiting form is started on a pool thread and not awaited, so this method
                    // goes straight on to the commit while the form is shown.
                    Task.Run(() =>
                    {
                        WaitingFormHandler.Instance.ShowWaitingForm(OwnerForm, true);
                    });

                    // GetCommitSensorSettings builds the settings to send from
                    // modifiedSensorSettings measured against originalSensorSettings. Both are
                    // then passed to CommitAllModified.
                    var commitSensorSettings = originalSensorSettings.GetCommitSensorSettings(modifiedSensorSettings);
                    // Everything below runs only when the commit reports success. On false, the
                    // ribbon, device name and plugins are left as they were.
                    if (await BLECommandManager.Instance.CommitAllModified(originalSensorSettings, commitSensorSettings, null))
                    {
                        // List.Find returns the first entry flagged IsSelected. If none is flagged
                        // it returns null, the next line throws, and the catch logs the error and
                        // resets HideWaiting.
                        var currentBleDeviceInfo = SplashFormHanlder.Instance.BLEDeviceListControl.BLEDeviceInfoList.Find(item => item.IsSelected);
                        // The device list entry, keyed by its Bluetooth address, takes the
                        // user-defined name that was just written.
                        SplashFormHanlder.Instance.UpdateBLEDeviceName(currentBleDeviceInfo.BluetoothAddress.ToString(), modifiedSensorSettings.BLESettings.UserDefinedName);

                        // Must run after the commit succeeds, because it copies the committed LED,
                        // key lock and connect values into originalSensorSettings.
                        UpdateRibbonData(commitSensorSettings);

                        AfterCommitData();

                        // Every control plugin gets the REFERESH_DATA_VIEW_MODE notification,
                        // which this file also sends after a read and after a pre-teaching commit.
                        NotifyAllControlPlugin("REFERESH_DATA_VIEW_MODE", null, "");
                    }

                    WaitingFormHandler.Instance.HideWaiting = true;
                }
            }
            catch (Exception ex)
            {
                WaitingFormHandler.Instance.HideWaiting = true;
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }
        }

        /// <summary>
        /// Copies the three ribbon-edited values (LED off, key lock, connect) from the committed
        /// settings into originalSensorSettings, then from there into modifiedSensorSettings. The
        /// two sets then agree on these values, and the ribbon edit buttons are enabled.
        /// </summary>
        public void UpdateRibbonData(SensorSettings commitSensorSettings)
        {
            originalSensorSettings.ActionSettings.LedOFFMode = commitSensorSettings.ActionSettings.LedOFFMode;
            originalSensorSettings.ActionSettings.KeyLockMode = commitSensorSettings.ActionSettings.KeyLockMode;
            originalSensorSettings.BLESettings.IsConnectEnable = commitSensorSettings.BLESettings.IsConnectEnable;

            //@workround: update ribbon state
            modifiedSensorSettings.ActionSettings.LedOFFMode = originalSensorSettings.ActionSettings.LedOFFMode;
            modifiedSensorSettings.ActionSettings.KeyLockMode = originalSensorSettings.ActionSettings.KeyLockMode;
            modifiedSensorSettings.BLESettings.IsConnectEnable = originalSensorSettings.BLESettings.IsConnectEnable;

            // Enables the ribbon's settings edit buttons after the three values are synced.
            RibbonSensorSettingsEditHandler.Instance.EnableDisableButtons(true);
        }

        /// <summary>
        /// Runs the same four-handler check as the Write button, with the same short-circuit: it
        /// returns true only if every handler is valid.
        /// </summary>
        public bool ValidateSensorSettings()
        {
            var isValidated = false;
            if (sensorPresetSettingsHandler.IsValidData() && sensorBasicSettingsControlHandler.IsValidData() && sensorDetailSettingsControlHandler.IsValidData() && sensorSignalStrengthSettingsControlHandler.IsValidData())
            {
                isValidated = true;
            }

            return isValidated;
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-runs itself through Invoke, which
        /// waits for it to finish. It leaves IsSavedBeforeTeaching true only if nothing was
        /// modified or the commit succeeded.
        /// </summary>
        public void CommitDataBeforeTeaching()
        {
            if (OwnerForm.InvokeRequired)
            {
                OwnerForm.Invoke((Action)delegate ()
                {
                    CommitDataBeforeTeaching();
                });
            }
            else
            {
                // With no pending changes there is nothing to save, so the flag is simply set to
                // true in the else branch.
                if (IsModified())
                {
                    // Cleared before the prompt, so pressing Cancel, failing validation or a
                    // failed commit all leave it false.
                    IsSavedBeforeTeaching = false;
                    if (MessageBox.Show(OwnerForm, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_BEFORE_TEACHING")), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        if (sensorPresetSettingsHandler.IsValidData() && sensorBasicSettingsControlHandler.IsValidData() && sensorDetailSettingsControlHandler.IsValidData() && sensorSignalStrengthSettingsControlHandler.IsValidData())
                        {
                            var commitSensorSettings = originalSensorSettings.GetCommitSensorSettings(modifiedSensorSettings);

                            var isCommited = false;
                            // Blocks the UI thread until the commit completes. Running the commit
                            // inside Task.Run means its awaits resume on pool threads rather than
                            // on the UI thread that Wait() is holding.
                            Task.Run(async () =>
                            {
                                isCommited = await BLECommandManager.Instance.CommitAllModified(originalSensorSettings, commitSensorSettings, null);
                            }).Wait();

                            // On success the steps mirror the Write button, and MergeData is added
                            // before the ribbon sync.
                            if (isCommited)
                            {
                                var currentBleDeviceInfo = SplashFormHanlder.Instance.BLEDeviceListControl.BLEDeviceInfoList.Find(item => item.IsSelected);
                                SplashFormHanlder.Instance.UpdateBLEDeviceName(currentBleDeviceInfo.BluetoothAddress.ToString(), modifiedSensorSettings.BLESettings.UserDefinedName);
                                // Cleared before the merge and plugin refresh, then set again only
                                // if the modified settings are in sparse or object detection mode.
                                SendGetSparseBaseLineCommand = false;
                                // Merges the handlers' data before UpdateRibbonData overwrites the
                                // three ribbon values with the committed ones.
                                MergeData();
                                UpdateRibbonData(commitSensorSettings);
                                NotifyAllControlPlugin("REFERESH_DATA_VIEW_MODE", null, "");

                                if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                                {
                                    SendGetSparseBaseLineCommand = true;
                                }

                                IsSavedBeforeTeaching = true;
                            }                            
                        }
                        else
                        {
                            IsSavedBeforeTeaching = false;
                        }
                    }
                    
                }
                else
                {
                    IsSavedBeforeTeaching = true;
                }
            }
        }

        /// <summary>
        /// Passes the merge on to the four settings handlers in a fixed order: preset, basic,
        /// detail, signal strength.
        /// </summary>
        public override void MergeData()
        {
            sensorPresetSettingsHandler.MergeData();
            sensorBasicSettingsControlHandler.MergeData();
            sensorDetailSettingsControlHandler.MergeData();
            sensorSignalStrengthSettingsControlHandler.MergeData();
        }

        /// <summary>
        /// async void click handler that asks for confirmation (Cancel is the default) and then
        /// runs ReadDataAsync behind the waiting form, using the same HideWaiting handling as the
        /// Write button.
        /// </summary>
        private async void ReadButton_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MAIN_FORM_READ_SETTINGS_MESSAGE"))), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    WaitingFormHandler.Instance.HideWaiting = false;
                    Task.Run(() =>
                    {
                        WaitingFormHandler.Instance.ShowWaitingForm(OwnerForm, true);
                    });

                    // The "finished" message appears only when the read reports success. A failed
                    // read is silent here; ReadDataAsync logs any exception.
                    if (await ReadDataAsync())
                    {
                        MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_READ_SETTINGS_FINISHED")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }

                    WaitingFormHandler.Instance.HideWaiting = true;
                }
            }
            catch (Exception ex)
            {
                WaitingFormHandler.Instance.HideWaiting = true;
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }            
        }

        /// <summary>
        /// Reads every setting from the sensor into originalSensorSettings, then refreshes all four
        /// handlers from it and notifies the plugins. An exception is logged rather than thrown,
        /// and the result of the read is returned even if a later refresh step throws.
        /// </summary>
        public async Task<bool> ReadDataAsync()
        {
            var isRead = false;

            try
            {
                isRead = await BLECommandManager.Instance.ReadAllSensorSettings(originalSensorSettings);
                if (isRead)
                {
                    // The handlers are refreshed from originalSensorSettings, the freshly read
                    // values, not from modifiedSensorSettings.
                    sensorPresetSettingsHandler.RefreshData(originalSensorSettings);
                    sensorBasicSettingsControlHandler.RefreshData(originalSensorSettings);
                    sensorDetailSettingsControlHandler.RefreshData(originalSensorSettings);
                    sensorSignalStrengthSettingsControlHandler.RefreshData(originalSensorSettings);

                    // notify all plugin
                    NotifyAllControlPlugin("REFERESH_DATA_VIEW_MODE", null, "");
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }

            return isRead;
        }

        /// <summary>
        /// Merges all four handlers, then refreshes only the basic and signal strength handlers
        /// from originalSensorSettings; the preset and detail handlers are not refreshed here.
        /// </summary>
        public void UpdateSensorSettingsUI()
        {
            MergeData();
            sensorBasicSettingsControlHandler.RefreshData(originalSensorSettings);
            sensorSignalStrengthSettingsControlHandler.RefreshData(originalSensorSettings);
        }

        /// <summary>
        /// Each of the four dock visibility handlers below updates the ribbon check box for its own
        /// window, then tidies the bar that contains the item; errors are logged and not rethrown.
        /// </summary>
        private void SensorInfoDockContainerItem_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                var dockContainerItem = (DockContainerItem)sender;
                RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.SENSOR_INFO_WINDOW, dockContainerItem.Visible);
                DockContainerItemVisibleChanged(dockContainerItem);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }
        }

        private void SettingsInfoDockContainerItem_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                var dockContainerItem = (DockContainerItem)sender;
                RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.SETTINGS_INFO_WINDOW, dockContainerItem.Visible);
                DockContainerItemVisibleChanged(dockContainerItem);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }
        }

        private void BluetoothLEDeviceListDockContainerItem_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                var dockContainerItem = (DockContainerItem)sender;
                RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.BLUETOOTH_LE_DEVICES_LIST_WINDOW, dockContainerItem.Visible);
                DockContainerItemVisibleChanged(dockContainerItem);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }
        }

        private void CSVFileListDockContainerItem_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                var dockContainerItem = (DockContainerItem)sender;
                RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.CSV_FILE_LIST_WINDOW, dockContainerItem.Visible);
                DockContainerItemVisibleChanged(dockContainerItem);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
            }
        }

        /// <summary>
        /// Acts only when the item sits in a Bar. A bar with no visible items is hidden. Otherwise
        /// a hidden bar is shown again unless it is auto-hide, and its layout is recalculated.
        /// </summary>
        private void DockContainerItemVisibleChanged(DockContainerItem senderItem)
        {
            if (senderItem.ContainerControl is Bar)
            {
                var bar = senderItem.ContainerControl as Bar;
                if (bar.VisibleItemCount == 0)
                {
                    bar.Hide();
                }
                else
                {
                    // Auto-hide bars are left in their current state; only plain hidden bars are
                    // made visible again.
                    if (!bar.Visible && !bar.AutoHide)
                    {
                        bar.Visible = true;
                    }

                    bar.RecalcLayout();
                }
            }
        }

        /// <summary>
        /// Adds the display, interval and window size ribbon bars in that order, with layout
        /// suspended so the panel is laid out once. The interval panel is updated before it is
        /// added, and the ribbon panel is enabled at the end.
        /// </summary>
        public void AddControlsToDisplayRibbonBar()
        {
            // suspend the layout
            mainForm.ConfigurationRibbonPanel.SuspendLayout();

            // display panel
            mainForm.ConfigurationRibbonPanel.Controls.Add(RibbonSensorDataDisplaySettingsHandler.Instance.RibbonBarShowHide);

            // interval panel
            RibbonSensorIntervalSettingsHandler.Instance.UpdateWaveformIntervalPanel();
            // Follows UpdateWaveformIntervalPanel so the interval bar is added already updated.
            mainForm.ConfigurationRibbonPanel.Controls.Add(RibbonSensorIntervalSettingsHandler.Instance.RibbonSensorIntervalSettings);

            // window size panel
            mainForm.ConfigurationRibbonPanel.Controls.Add(RibbonSensorWindowSettingsHandler.Instance.RibbonBarSensorWindowSettings);

            // need to be called to resume the layout.
            mainForm.ConfigurationRibbonPanel.ResumeLayout();
            // ResumeLayout followed by PerformLayout applies the one deferred layout pass for all
            // three added bars.
            mainForm.ConfigurationRibbonPanel.PerformLayout();

            // enabled it
            mainForm.ConfigurationRibbonPanel.Enabled = true;
        }

        /// <summary>
        /// Sets the Write and Read button captions, shows every tab, and refreshes all four
        /// handlers with null. It then selects the first tab and tells the plugins the edit mode is
        /// IDLE.
        /// </summary>
        public void UnLockSensorSettingsTabControl()
        {
            mainForm.WriteButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MAIN_FORM_SAVE_MOIDFIED_SETTINGS"));
            mainForm.ReadButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MAIN_FORM_READ_ALL_SETTINGS"));
            foreach (TabItem item in mainForm.MainTabControl.Tabs)
            {
                item.Visible = true;
            }

            sensorPresetSettingsHandler.RefreshData(null);
            sensorBasicSettingsControlHandler.RefreshData(null);
            sensorDetailSettingsControlHandler.RefreshData(null);
            sensorSignalStrengthSettingsControlHandler.RefreshData(null);

            // The handler is detached while the first tab is selected in code, so
            // MainTabControl_SelectedTabChanged does not run for this change; it is attached again
            // straight after.
            mainForm.MainTabControl.SelectedTabChanged -= MainTabControl_SelectedTabChanged;
            mainForm.MainTabControl.SelectedTabIndex = 0;
            mainForm.MainTabControl.SelectedTabChanged += MainTabControl_SelectedTabChanged;

            mainForm.MainTabControl.RecalcLayout();

            // notify all plugin
            NotifyAllControlPlugin("EditMode", EditMode.IDLE, "");
        }

        /// <summary>
        /// The OK/Cancel panel and both buttons are shown and enabled, or hidden and disabled,
        /// together from one flag.
        /// </summary>
        public void EnableDisableWriteReadButtons(bool enable)
        {
            mainForm.OKCancelPanel.Visible = enable;
            mainForm.WriteButton.Visible = enable;
            mainForm.WriteButton.Enabled = enable;
            mainForm.ReadButton.Visible = enable;
            mainForm.ReadButton.Enabled = enable;
        }

        /// <summary>
        /// Stores the form, binds events and publishes the form and its tab control through
        /// CommonInterface's static properties. It then localises the two wave tab captions and
        /// starts autoLockTimer.
        /// </summary>
        public void SetMainForm(MainForm mainForm)
        {
            this.mainForm = mainForm;
            BindingEvents();

            //Singleton
            InterfaceImplement.Implement.CommonInterface.MainForm = mainForm;
            InterfaceImplement.Implement.CommonInterface.TabControl = mainForm.MainTabControl;
            mainForm.WaveRealTabItem.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_WAVE_REAL_TIME")); ;
            mainForm.WaveAnalyzeTabItem.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_WAVE_ANALYZATION"));

            // start timer to lock
            this.autoLockTimer.Start();

            // The sensor information panel shows from the first show of the form, connected or
            // not; the live frames only fill it.
            mainForm.SensorInfoPanel.Visible = true;

        }

        /// <summary>
        /// Clears the chart panel first. If no chart view plugin is found, the panel stays empty.
        /// Otherwise the plugin is added to controlsPluginList, its control fills the panel, and
        /// ChartViewCallBack is registered for its changes.
        /// </summary>
        public void CreateChartView()
        {
            // get view plugin
            mainForm.ChartViewPanel.Controls.Clear();
            var chartViewPlugin = PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_CHART_VIEW_CONTROL);
            if (chartViewPlugin != null)
            {
                controlsPluginList.Add(chartViewPlugin);
                chartViewControlHandler = chartViewPlugin.GetUserControlHandler();
                UserControl userControl = Helper.ConvertToUserControl(chartViewControlHandler.GetControl());
                userControl.Dock = DockStyle.Fill;

                mainForm.ChartViewPanel.Controls.Add(userControl);
                GlobalReference.CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack = new GlobalReference.CallBackDelegate.SettingsChangedCallBack(ChartViewCallBack);
                chartViewControlHandler.CallBack(settingsChangedCallBack);
            }
        }

        /// <summary>
        /// Same steps as CreateChartView, for the analyze panel and plugin, with
        /// ChartAnalyzeViewCallBack as the callback.
        /// </summary>
        public void CreateChartAnalyzeView()
        {
            // get view plugin
            mainForm.ChartViewAnalyzePanel.Controls.Clear();
            var chartAnalyzeViewPlugin = PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);
            if (chartAnalyzeViewPlugin != null)
            {
                controlsPluginList.Add(chartAnalyzeViewPlugin);
                chartAnalyzeViewControlHandler = chartAnalyzeViewPlugin.GetUserControlHandler();
                UserControl userControl = Helper.ConvertToUserControl(chartAnalyzeViewControlHandler.GetControl());
                userControl.Dock = DockStyle.Fill;

                mainForm.ChartViewAnalyzePanel.Controls.Add(userControl);
                GlobalReference.CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack = new GlobalReference.CallBackDelegate.SettingsChangedCallBack(ChartAnalyzeViewCallBack);
                chartAnalyzeViewControlHandler.CallBack(settingsChangedCallBack);
            }
        }

        /// <summary>
        /// FORCE_TO_ANALYZE_MODE reloads the CSV at OpenedFilePath on a worker thread behind a
        /// modal progress dialog, redraws the analyze view and saves the analysis conditions to INI
        /// before forwarding the notification. Any other value is forwarded to the plugins straight
        /// away.
        /// </summary>
        private void ChartAnalyzeViewCallBack(object changedObject, object changedValue)
        {
            if (changedObject.ToString() == "FORCE_TO_ANALYZE_MODE")
            {
                var waitingStringCreateAnalyzeView = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_ANALYZE_CREATE"));
                var waitingStringReadCsv = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_READ_CSV"));
                progressBarForm = new ProgressBarForm(waitingStringCreateAnalyzeView, waitingStringReadCsv, waitingStringReadCsv);
                // The maximum of 2 matches the two Next calls in the worker: one before the CSV
                // read and one after it.
                progressBarForm.SetMax(maxValue: 2);

                Task.Run(() =>
                {
                    var isTerminated = false;
                    try
                    {
                    // Play mode is stopped in the plugins before the file is read.
                    NotifyAllControlPlugin("STOP_PLAY_MODE", null, SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);

                    // Gets the file operator plugin registered for "CSV" and uses it to read the
                    // entity from OpenedFilePath.
                    var fileOperatorPlugin = PluginInfo.Instance.GetFileOperatorPluginInstance("CSV");

                    progressBarForm.Next();
                    var sensorEntity = fileOperatorPlugin.Read(OpenedFilePath, false);

                    // force to analyze mode, set prb to null to enfoce envelope waveform to draw prb.
                    sensorEntity.DicRealPeakList = null;

                    progressBarForm.Next();

                    // The dialog is closed before the view refresh and INI updates, so those steps
                    // run after the modal dialog has returned.
                    progressBarForm.Terminate();
                    isTerminated = true;

                    chartAnalyzeViewControlHandler.RefreshData(sensorEntity);


                    // update parameters stored in the INI file based on analysis action
                    UpdateINISettings("USE_ANALYZE_CONDITIONS", Helper.IsChecked(analyzeConditions.IsUseAnalyzeConditions));
                    // Each analysis condition is saved under its own INI key. Only
                    // USE_ANALYZE_CONDITIONS is converted first, through Helper.IsChecked.
                    UpdateINISettings("TIME_MOVING_AVERAGE", analyzeConditions.TimeMovingAverage);
                    UpdateINISettings("AMPLITUDE_FILTER", analyzeConditions.AmplitudeFilter);
                    UpdateINISettings("INTERVAL_FILTER", analyzeConditions.IntervalFilter);
                    UpdateINISettings("SEG_NUM", analyzeConditions.SegNum);

                    // Forwards the original changedObject and changedValue, with the analyze
                    // view's control name, once the reload has finished.
                    NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);

                    }
                    catch (Exception ex)
                    {
                        LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
                        if (!isTerminated)
                        {
                            progressBarForm.Terminate();
                        }
                    }
                });
                // Modal until the worker calls Terminate, which it also does if it throws before
                // reaching it.
                progressBarForm.ShowDialog();
            }
            else
            {
                NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);
            }
        }

        /// <summary>
        /// Adds the sensor settings and operation bars to the chart ribbon panel with layout
        /// suspended, then lays it out once and enables it.
        /// </summary>
        public void AddControlsToRibbonSensor()
        {
            // suspend the layout
            mainForm.ChartRibbonPanel.SuspendLayout();

            // sensor settings
            mainForm.ChartRibbonPanel.Controls.Add(RibbonSensorSettingsEditHandler.Instance.RibbonBarSensorSettings);

            // operation
            mainForm.ChartRibbonPanel.Controls.Add(RibbonSensorOperatorHandler.Instance.RibbonBarSensorOperator);

            // need to be called to resume the layout.
            mainForm.ChartRibbonPanel.ResumeLayout();
            mainForm.ChartRibbonPanel.PerformLayout();

            // enabled it
            mainForm.ChartRibbonPanel.Enabled = true;
        }

        /// <summary>
        /// Adds the file, security and other settings bars in that order to the files ribbon panel,
        /// using the same suspend, resume and PerformLayout pattern, then enables the panel.
        /// </summary>
        public void AddControlsToRibbonSensorFiles()
        {
            // suspend the layout
            mainForm.SenosrFilesRibbonPanel.SuspendLayout();

            // file settings
            mainForm.SenosrFilesRibbonPanel.Controls.Add(RibbonSettingsFileOperatorHandler.Instance.RibbonBarSensorFileOperator);

            // security settings
            mainForm.SenosrFilesRibbonPanel.Controls.Add(RibbonSensorSecuritySettingsHandler.Instance.RibbonBarSensorSettings);

            // other settings
            mainForm.SenosrFilesRibbonPanel.Controls.Add(RibbonSensorOtherSettingsHandler.Instance.RibbonBarSensorOthers);

            // need to be called to resume the layout.
            mainForm.SenosrFilesRibbonPanel.ResumeLayout();
            mainForm.SenosrFilesRibbonPanel.PerformLayout();

            // enabled it
            mainForm.SenosrFilesRibbonPanel.Enabled = true;
        }
        #endregion
    }
}
