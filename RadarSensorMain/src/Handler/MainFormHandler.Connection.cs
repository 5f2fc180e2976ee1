/*
 * Builds the main window's settings tabs from control plug-ins and manages the life cycle of the
 * Bluetooth LE sensor connection. Plug-in handlers report edits through settings-changed
 * callbacks, which either refresh the tab warning icons or are forwarded to every plug-in.
 * InitializeAsync runs after a link is opened: it checks the monitoring password, reads all
 * settings into originalSensorSettings, copies them into modifiedSensorSettings and starts the
 * reconnect timer. While the timer's Tag holds an address, each tick retries the connection and
 * reuses the stored password. DisConnect and ConnectionFailed undo that state and lock the ribbon
 * and plug-ins.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using GlobalReference;
using GlobalReference.Interface;
using GlobalReference.Enums;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.Signal;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication.Exceptions;
using RadarSensorEntity.Entities.BT;
using RadarSensorCommunication.Handler;
using RadarSensorEntity.Entities.Out;
using InterfaceImplement.Implement;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-enters itself through Invoke,
        /// where InvokeRequired is false, so the box is always shown on the UI thread and owned by
        /// the main form.
        /// </summary>
        public void ShowErrorMessageBox(string message)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke(new Action(() =>
                {
                    ShowErrorMessageBox(message);
                }));
                // Without this return the message box would be shown a second time from the
                // calling thread.
                return;
            }

            MessageBox.Show(mainForm, message, SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The tabs are cleared and added in a fixed order: preset, basic, detail, signal strength.
        /// UpdateAllTabItemsImage uses tab indexes 0 to 3 that depend on this order. Only the basic
        /// tab is created visible.
        /// </summary>
        public void CreateTabs()
        {
            mainForm.MainTabControl.Tabs.Clear();

            CreateSensorPresetSettingsTab();

            CreateSensorBasicSettingsTab();
            CreateSensorDetailSettingsTab();
            CreateSensorSignalStrengthTab();

            mainForm.SettingInfoPanel.Visible = true;
        }

        /// <summary>
        /// Looks up the control plug-in for the given type and hosts its user control in a new tab.
        /// The user plug-in type uses its own lookup with no type argument. If no plug-in is found,
        /// no tab is added and null is returned, so every caller checks the result. The tab title
        /// comes from the handler's GetName, and tagPageVisible decides whether the tab starts out
        /// shown.
        /// </summary>
        private ICommonInterface CreateSensorPlugInterface(string type, bool tagPageVisible)
        {
            ICommonInterface handler = null;
            IControlPlugin controlPlugInstance = null;

            if (SystemControlsName.SENSOR_USER_PLUG_IN_CONTROL == type)
            {
                controlPlugInstance = Plugin.PluginInfo.Instance.GetUserControlPluginInstance();
            }
            else
            {
                controlPlugInstance = Plugin.PluginInfo.Instance.GetControlPluginInstance(type);
            }

            if (null != controlPlugInstance)
            {
                // The plug-in is added to controlsPluginList before its tab is built, and for
                // every lookup that returns one, including the user plug-in tab.
                controlsPluginList.Add(controlPlugInstance);
                handler = controlPlugInstance.GetUserControlHandler();

                UserControl control = Helper.ConvertToUserControl(handler.GetControl());
                control.Dock = DockStyle.Fill;

                TabControlPanel panel = new TabControlPanel();
                panel.Dock = DockStyle.Fill;
                panel.Controls.Add(control);

                TabItem tab = new TabItem();
                tab.Text = handler.GetName();
                tab.Visible = tagPageVisible;
                tab.AttachedControl = panel;

                mainForm.MainTabControl.Tabs.Add(tab);
            }

            return handler;
        }

        /// <summary>
        /// Each tab creator below stores its handler in a field that UpdateAllTabItemsImage reads
        /// later. It then registers a callback, so that changes made inside that plug-in come back
        /// here tagged with the plug-in's control name.
        /// </summary>
        private void CreateSensorPresetSettingsTab()
        {
            sensorPresetSettingsHandler = CreateSensorPlugInterface(SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL, false);

            if (null != sensorPresetSettingsHandler)
            {
                CallBackDelegate.SettingsChangedCallBack settingChangedCalBack = new CallBackDelegate.SettingsChangedCallBack(SensorPresetSettingsCallBack);
                sensorPresetSettingsHandler.CallBack(settingChangedCalBack);
            }
        }

        private void CreateSensorBasicSettingsTab()
        {
            sensorBasicSettingsControlHandler = CreateSensorPlugInterface(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL, true);

            if (null != sensorBasicSettingsControlHandler)
            {
                CallBackDelegate.SettingsChangedCallBack settingChangedCalBack = new CallBackDelegate.SettingsChangedCallBack(SensorBasicSettingsChangedCallBack);
                sensorBasicSettingsControlHandler.CallBack(settingChangedCalBack);
            }
        }

        private void CreateSensorDetailSettingsTab()
        {
            sensorDetailSettingsControlHandler = CreateSensorPlugInterface(SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL, false);

            if (null != sensorDetailSettingsControlHandler)
            {
                CallBackDelegate.SettingsChangedCallBack settingChangedCalBack = new CallBackDelegate.SettingsChangedCallBack(SensorDetailSettingsCallBack);
                sensorDetailSettingsControlHandler.CallBack(settingChangedCalBack);
            }
        }

        private void CreateSensorSignalStrengthTab()
        {
            sensorSignalStrengthSettingsControlHandler = CreateSensorPlugInterface(SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL, false);

            if (null != sensorSignalStrengthSettingsControlHandler)
            {
                CallBackDelegate.SettingsChangedCallBack settingChangedCalBack = new CallBackDelegate.SettingsChangedCallBack(SensorSignalStrengthSettingsCallBack);
                sensorSignalStrengthSettingsControlHandler.CallBack(settingChangedCalBack);

            }
        }

        /// <summary>
        /// The user plug-in's handler is discarded and no callback is registered, so changes in
        /// that control are not routed through the callbacks below.
        /// </summary>
        public void CreateUserPluginTab()
        {
            CreateSensorPlugInterface(SystemControlsName.SENSOR_USER_PLUG_IN_CONTROL, true);
        }

        /// <summary>
        /// A tab-image refresh request only updates the warning icons. Any other change is passed
        /// to all plug-ins together with the source control name. ToString is called on
        /// changedObject, so it must not be null.
        /// </summary>
        private void SensorPresetSettingsCallBack(object changedObject, object changedValue)
        {
            if (changedObject.ToString() == SetItemName.REFERSH_TAB_MODIFIED_IMAGE)
            {
                UpdateAllTabItemsImage();
            }
            else
            {
                NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL);
            }
        }

        /// <summary>
        /// async void, because it is used as a delegate that returns nothing; the unlock is awaited
        /// but the caller cannot wait for it. The as-string switch sends a null or non-string
        /// changedObject to the default branch instead of throwing. Password display mode starts a
        /// settings unlock with false, and save mode commits the pending edits.
        /// </summary>
        private async void SensorBasicSettingsChangedCallBack(object changedObject, object changedValue)
        {
            switch (changedObject as string)
            {
                case SetItemName.REFERSH_TAB_MODIFIED_IMAGE:
                    UpdateAllTabItemsImage();
                    break;
                case SetItemName.SHOW_PASSWORD_MODE:
                    await RibbonSensorModifyHandler.Instance.UnlockSettingsAsync(false);
                    break;
                case SetItemName.SAVE_MODIFID_DATA_MODE:
                    CommitDataBeforeTeaching();
                    break;
                default:
                    NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL);
                    break;
            }
        }

        /// <summary>
        /// Same routing as the preset callback, tagged with the detail control name.
        /// </summary>
        private void SensorDetailSettingsCallBack(object changedObject, object changedValue)
        {
            if (changedObject.ToString() == SetItemName.REFERSH_TAB_MODIFIED_IMAGE)
            {
                UpdateAllTabItemsImage();
            }
            else
            {
                NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL);
            }
        }

        /// <summary>
        /// Same routing as the preset callback, tagged with the signal strength control name.
        /// </summary>
        private void SensorSignalStrengthSettingsCallBack(object changedObject, object changedValue)
        {
            if (changedObject.ToString() == SetItemName.REFERSH_TAB_MODIFIED_IMAGE)
            {
                UpdateAllTabItemsImage();
            }
            else
            {
                NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL);
            }
        }

        /// <summary>
        /// The indexes 0 to 3 match the order in which CreateTabs adds the four settings tabs, so
        /// each handler's modified state marks its own tab.
        /// </summary>
        private void UpdateAllTabItemsImage()
        {
            UpdateTabItemImage(0, sensorPresetSettingsHandler);

            UpdateTabItemImage(1, sensorBasicSettingsControlHandler);
            UpdateTabItemImage(2, sensorDetailSettingsControlHandler);
            UpdateTabItemImage(3, sensorSignalStrengthSettingsControlHandler);
        }

        /// <summary>
        /// A tab shows the warning icon only if a settings file is open without a connection, or
        /// the sensor is connected, and its handler reports unsaved changes. In every other case
        /// the image is cleared, so a stale icon cannot remain after a disconnect.
        /// </summary>
        private void UpdateTabItemImage(int tabIndex, ICommonInterface settingsHandler)
        {
            if (mainForm.MainTabControl.InvokeRequired)
            {
                mainForm.MainTabControl.Invoke(new Action(() =>
                {
                    UpdateTabItemImage(tabIndex, settingsHandler);
                }));
                return;
            }

            if (mainForm.IsOpenMrsfFileWithoutConnection || BluetoothLECommunication.Instance.IsConnected)
            {
                if (settingsHandler.IsModified())
                {
                    mainForm.MainTabControl.Tabs[tabIndex].Image = global::RadarSensorMain.Properties.Resources.Waring_16;
                }
                else
                {
                    mainForm.MainTabControl.Tabs[tabIndex].Image = null;
                }
            }
            else
            {
                mainForm.MainTabControl.Tabs[tabIndex].Image = null;
            }
        }

        public void ShowHideDockContainer(DockContainerWindow window, bool show)
        {
            mainForm.ShowHideDockContainer(window, show);
        }

        public void ShowHideWaveChart(bool isShow)
        {
            mainForm.ChartViewPanel.Visible = isShow;
        }

        /// <summary>
        /// Sets the form back to its disconnected state on the UI thread. isReconnect is true when
        /// this is called through ConnectionFailed during a reconnect cycle. In that case the
        /// lost-connection message box is not shown, the device info is not cleared, and
        /// IsChangeSettingsAuthorized is kept, so the next attempt can restore edit rights.
        /// </summary>
        public void DisConnect(bool isReconnect = false)
        {
            if (mainForm.InvokeRequired)
            {
                mainForm.Invoke((new Action(() =>
                {
                    DisConnect(isReconnect);
                })));
                return;
            }
            // Setting IsInitialized to false on the original settings is what ReconnectTimer_Tick
            // checks to decide whether a later connection attempt has succeeded.
            originalSensorSettings.IsInitialized = false;
            modifiedSensorSettings.IsInitialized = false;

            if (!isReconnect)
            {
                MessageBox.Show(mainForm, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_LOST_CONNECTION")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SplashFormHanlder.Instance.UpdateBLEDeviceInfo(String.Empty);
            }

            // Only a session that had edit rights hides the preset, detail and signal strength
            // tabs, which leaves the basic tab at index 1. The tab-change handler is detached
            // before the tabs are hidden.
            if (BluetoothLECommunication.Instance.IsChangeSettingsAuthorized)
            {
                mainForm.MainTabControl.SelectedTabChanged -= MainTabControl_SelectedTabChanged;
                mainForm.MainTabControl.Tabs[0].Visible = false;
                mainForm.MainTabControl.Tabs[2].Visible = false;
                mainForm.MainTabControl.Tabs[3].Visible = false;
            }

            // Both set points of both outputs are set to zero so that values from the lost sensor
            // are not displayed or compared.
            originalSensorSettings.OUT1Settings.SetPoint1 = 0;
            originalSensorSettings.OUT1Settings.SetPoint2 = 0;
            originalSensorSettings.OUT2Settings.SetPoint1 = 0;
            originalSensorSettings.OUT2Settings.SetPoint2 = 0;

            ResetSensorInfo();
            EnableDisableWriteReadButtons(false);
            RibbonSensorOperatorHandler.Instance.EnableDisableButtons(false);
            RibbonSensorSettingsEditHandler.Instance.EnableDisableButtons(false);
            RibbonSettingsFileOperatorHandler.Instance.ConfigureSaveButtonStates();
            RibbonSensorSecuritySettingsHandler.Instance.EnableDisableButtons(false);
            RibbonSensorOtherSettingsHandler.Instance.EnableDisableButtons(false);
            // All plug-ins are switched to lock mode; the empty source name means the change does
            // not come from any particular control.
            NotifyAllControlPlugin("EditMode", EditMode.LOCK, String.Empty);

            if (!isReconnect)
            {
                BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = false;
            }
        }

        /// <summary>
        /// start connect the sensor with the bluetooth address in paramter
        /// </summary>
        /// <param name="bluetoothAddress"></param>
        public void ReconnectAsync(ulong bluetoothAddress)
        {
            if (ReconnectTimer != null && ReconnectTimer.Tag == null)
            {
                ConnectionFailed();
                ReconnectTimer.Tag = bluetoothAddress;
            }
        }

        /// <summary>
        /// Runs on the UI thread every 1000 ms. The handler is detached and the timer stopped at
        /// the start, and both are restored in finally. Because the method awaits, without this a
        /// later tick could start a second, overlapping connection attempt. The finally block also
        /// keeps the timer running after an exception, which is logged.
        /// </summary>
        private async void ReconnectTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                ReconnectTimer.Tick -= new EventHandler(ReconnectTimer_Tick);
                ReconnectTimer.Enabled = false;
                ReconnectTimer.Stop();

                ulong bluetoothAddress = 0;

                // A non-null Tag means a reconnect is pending, so its address is used for this
                // tick.
                if (null != ReconnectTimer.Tag)
                {
                    bluetoothAddress = (ulong)ReconnectTimer.Tag;
                }
                else
                {
                    // If the link dropped while an address is still recorded and the
                    // IsBluetoothTurnON flag is false, only the Tag is set here. bluetoothAddress
                    // stays 0, so this tick does nothing more and the next tick, about 1000 ms
                    // later, makes the attempt.
                    if (BluetoothLECommunication.Instance.ConnectedBluetoothAddress != 0 && !BluetoothLECommunication.Instance.IsBluetoothTurnON)
                    {
                        ReconnectTimer.Tag = BluetoothLECommunication.Instance.ConnectedBluetoothAddress;
                    }
                }

                if (bluetoothAddress != 0)
                {
                    ConnectionFailed();

                    // reconnectTask is null only at the start of a reconnect cycle. The waiting
                    // form and the password copy are therefore set up once per cycle, not on every
                    // retry.
                    if (null == reconnectTask)
                    {
                        WaitingForReconnectionFormHandler.Instance.IsCanceled = false;

                        // The monitoring password and the settings password are copied from the
                        // settings being discarded into firmUIUpdateBleSettings. When
                        // InitializeAsync runs with isReconnect, it confirms the password from
                        // this copy without prompting the user.
                        firmUIUpdateBleSettings.ShowSignalPassword = originalSensorSettings.BLESettings.ShowSignalPassword;
                        firmUIUpdateBleSettings.ConfirmShowSignalPassword = originalSensorSettings.BLESettings.ConfirmShowSignalPassword;
                        firmUIUpdateBleSettings.Password = originalSensorSettings.BLESettings.Password;
                        firmUIUpdateBleSettings.ConfirmPassword = originalSensorSettings.BLESettings.ConfirmPassword;

                        // The task runs on a pool thread, where InvokeRequired is true, so the
                        // reconnection form is shown on OwnerForm's UI thread through Invoke.
                        reconnectTask = new Task(() =>
                        {
                            if (OwnerForm.InvokeRequired)
                            {
                                OwnerForm.Invoke(new Action(() =>
                                {
                                    WaitingForReconnectionFormHandler.Instance.ShowReconnectionForm(OwnerForm, true);
                                }));
                            }
                        });

                        reconnectTask.Start();
                    }

                    // The flag is read before the attempt so that a successful reconnect restores
                    // the same edit rights. ConnectionFailed above calls DisConnect with true,
                    // which leaves the flag unchanged.
                    var isChangeSettingsAuthorized = BluetoothLECommunication.Instance.IsChangeSettingsAuthorized;

                    // Each retry waits five seconds here. With the 1000 ms timer interval, a
                    // failed attempt is followed by a new one after roughly six seconds plus the
                    // time the connection attempt itself takes.
                    await Task.Delay(5000);

                    await SplashFormHanlder.Instance.ConnectToSensorAsync(true, isChangeSettingsAuthorized, true, bluetoothAddress);

                    // The cycle ends when either the settings were initialized on a live link or
                    // the user cancelled the waiting form. In both cases the form is hidden,
                    // reconnectTask is reset and the Tag is cleared, which stops further retries.
                    // If neither is true, the Tag stays set and the next tick tries again.
                    if ((originalSensorSettings.IsInitialized && BluetoothLECommunication.Instance.IsConnected) || WaitingForReconnectionFormHandler.Instance.IsCanceled)
                    {
                        WaitingForReconnectionFormHandler.Instance.HideReconnectionForm();
                        reconnectTask = null;

                        if (WaitingForReconnectionFormHandler.Instance.IsCanceled)
                        {
                            ConnectionFailed();
                        }
                        else
                        {
                            //resume data log
                            if (BluetoothLECommunication.Instance.RequiresResume)
                            {
                                // If data logging was running when the link dropped, the monitor
                                // plug-in is told to resume recording.
                                sensorDataMonitorControlHandler.SetItemsValue(SetItemName.RESUME_REDORD_MODE, null);
                            }
                        }

                        ReconnectTimer.Tag = null;
                    }
                    else
                    {
                        ConnectionFailed();
                    }
                }
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.LogTypeError));
            }
            finally
            {
                ReconnectTimer.Tick += new EventHandler(ReconnectTimer_Tick);
                ReconnectTimer.Enabled = true;
                ReconnectTimer.Start();
            }
        }

        /// <summary>
        /// Puts the status panel back to placeholder values: a dash for distance and zero for
        /// amplitude. It hides the output indicators, clears the output mode texts and restores the
        /// plain application title, so nothing from the previous sensor stays on screen.
        /// </summary>
        private void ResetSensorInfo()
        {
            sensorSettingsFilePath = string.Empty;
            mainForm.SensorInfoPanel.Visible = true;
            mainForm.SensorInfoButton.Enabled = false;
            mainForm.DistanceLabel.Text = " - ";
            mainForm.AmplitudeLabel.Text = "0";
            mainForm.DisplayVolOrmALabel.Visible = false;
            mainForm.DisplayVolOrmAValueLabel.Visible = false;
            mainForm.DisplayVolOrmAValueLabel.Text = "0";
            mainForm.DisplayVolOrmALabelUnitType.Visible = false;
            mainForm.AnalogOutputWireLabel.Visible = false;
            mainForm.AnalogOutputStatusLabel.Text = string.Empty;
            mainForm.OUT1OutputModeLabel.Text = string.Empty;
            mainForm.OUT2OutputModeLabel.Text = string.Empty;
            UpdateStatusTextBox(false, mainForm.OUT1StatusTextBox, OUTSettings.NOT_OUTPUT_BACK_COLOR, OUTSettings.NOT_OUTPUT_FORE_COLOR);
            UpdateStatusTextBox(false, mainForm.OUT2StatusTextBox, OUTSettings.NOT_OUTPUT_BACK_COLOR, OUTSettings.NOT_OUTPUT_FORE_COLOR);
            mainForm.OUT1StatusTextBox.Visible = false;
            mainForm.Out1StableOutputLabel.Visible = false;
            mainForm.OUT2StatusTextBox.Visible = false;
            mainForm.Out2StableOutputLabel.Visible = false;
            mainForm.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME"));
        }

        /// <summary>
        /// Returns true only when the monitoring password is accepted or not required and all
        /// settings are read. isReconnect, or isAutoAuthorize together with a stored authentication
        /// code, confirms the password from firmUIUpdateBleSettings. Otherwise the user is
        /// prompted. isAutoAuthorize also decides whether the edit buttons are enabled and whether
        /// settings are unlocked at once. Communication errors open the communication error dialog
        /// and are logged as a check; any other exception shows a generic cannot-connect message.
        /// In both cases monitoring authorization is withdrawn.
        /// </summary>
        public async Task<bool> InitializeAsync(Form form, bool isAutoAuthorize = false, bool isReconnect = false)
        {
            bool isInitized = false;

            try
            {
                // IsInitialized stays false until InitSensorDefaultSettings runs near the end. A
                // failure anywhere in between therefore leaves the reconnect check on this flag
                // unsatisfied.
                originalSensorSettings.IsInitialized = false;
                originalSensorSettings.SensorDefaultSettings = sensorDefaultSettings;

                bool isPassswordCompareSucceed;

                if ((await BLECommandManager.Instance.IsPasswordProtection(PasswordProtectionType.SHOWSIGNAL)))
                {
                    if (isReconnect || (isAutoAuthorize && firmUIUpdateBleSettings.ShowSignalPasswordAuthentication == PasswordAuthentication.AUTHENTICATION_CODE))
                    {
                        await BLECommandManager.Instance.ComfirmPassword(PasswordProtectionType.SHOWSIGNAL, firmUIUpdateBleSettings.ShowSignalPassword);
                        
                        originalSensorSettings.BLESettings.ShowSignalPasswordAuthentication = PasswordAuthentication.AUTHENTICATION_CODE;
                        originalSensorSettings.BLESettings.ShowSignalPassword = firmUIUpdateBleSettings.ShowSignalPassword;
                        originalSensorSettings.BLESettings.ConfirmShowSignalPassword = firmUIUpdateBleSettings.ConfirmShowSignalPassword;

                        isPassswordCompareSucceed = true;
                    }
                    else
                    {
                        //input curren password
                        string passwordFormTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_MONITORING_PASSWORD_COMPARE"));
                        string passwordFormMessage = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_INPUT_MONITORING_PASSWORD"));

                        // The BLE settings below take the entered password whether or not the
                        // dialog reported a match. Only isPassswordCompareSucceed decides whether
                        // reading goes on.
                        isPassswordCompareSucceed = PasswordInputHandler.Instance.ShowPasswordInputDialog(form, passwordFormTitle, passwordFormMessage, PasswordProtectionType.SHOWSIGNAL, string.Empty);

                        originalSensorSettings.BLESettings.ShowSignalPasswordAuthentication = PasswordAuthentication.AUTHENTICATION_CODE;
                        originalSensorSettings.BLESettings.ShowSignalPassword = PasswordInputHandler.Instance.Password;
                        originalSensorSettings.BLESettings.ConfirmShowSignalPassword = PasswordInputHandler.Instance.Password;
                    }
                }
                else
                {
                    isPassswordCompareSucceed = true;

                    originalSensorSettings.BLESettings.ShowSignalPasswordAuthentication = PasswordAuthentication.NONE;
                    originalSensorSettings.BLESettings.ShowSignalPassword = string.Empty;
                    originalSensorSettings.BLESettings.ConfirmShowSignalPassword = string.Empty;
                }

                // Monitoring rights follow the password result. If the result is false, nothing is
                // read and the method returns false without a message.
                BluetoothLECommunication.Instance.IsMonitoringAuthorized = isPassswordCompareSucceed;

                if (isPassswordCompareSucceed)
                {
                    string filePath = String.Empty;

                    if (null != mainForm)
                    {
                        // A settings file chosen before connecting is taken over and cleared on
                        // the form, so it is opened at most once, and only after the sensor
                        // settings have been read.
                        filePath = mainForm.MrsfFilePathWithoutConnection;
                        mainForm.MrsfFilePathWithoutConnection = String.Empty;
                    }

                    if (await BLECommandManager.Instance.ReadAllSensorSettings(originalSensorSettings))
                    {
                        // A sensor that reports its connection as disabled is switched on without
                        // asking when IsShowEnableConnectMessage is false. Otherwise the user is
                        // asked; the value is written only on OK, and the show-next-time choice is
                        // then stored in the preferences.
                        if (!originalSensorSettings.BLESettings.IsConnectEnable)
                        {
                            if (!IsShowEnableConnectMessage)
                            {
                                await BLECommandManager.Instance.SetConnectEnable(1);
                                originalSensorSettings.BLESettings.IsConnectEnable = true;
                            }
                            else if (IsShowEnableConnectMessage)
                            {
                                if (EnableBluetoothMessageFormHandler.Instance.ShowEnableBluetoothMessageForm(form) == System.Windows.Forms.DialogResult.OK)
                                {
                                    await BLECommandManager.Instance.SetConnectEnable(1);
                                    originalSensorSettings.BLESettings.IsConnectEnable = true;

                                    PrerfrenceFile.Sections["BLUE_TOOTH"].KeyValueItem["SHOW_SET_CONNECT_ENABLE"] = Helper.IsChecked(EnableBluetoothMessageFormHandler.Instance.IsShowNextTime);
                                }
                            }
                        }

                        if (null != mainForm)
                        {
                            if (mainForm.InvokeRequired)
                            {
                                mainForm.Invoke(new Action(() =>
                                {
                                    mainForm.SensorInfoButton.Enabled = true;
                                }));
                            }
                            else
                            {
                                mainForm.SensorInfoButton.Enabled = true;
                            }
                        }

                        NotifyAllControlPlugin(SetItemName.REFERESH_DATA_VIEW_MODE, null, String.Empty);

                        // The order matters. InitSensorDefaultSettings copies the freshly read
                        // values into the modified settings and marks them initialized before the
                        // ribbon and plug-ins are unlocked, and before EnableReconnection starts
                        // the timer that depends on that flag.
                        BindAutoLockTimer(true);

                        InitSensorDefaultSettings();
                        RibbonSensorSettingsEditHandler.Instance.EnableDisableButtons(isAutoAuthorize);
                        RibbonSensorSecuritySettingsHandler.Instance.EnableDisableButtons(isAutoAuthorize);
                        // The locator button follows what the firmware supports, not
                        // isAutoAuthorize, and shows the locator state that was just read.
                        RibbonSensorOtherSettingsHandler.Instance.EnableDisableButtons(SensorSettings.FirmwareSupportedProperties.IsSupportLocator());
                        RibbonSensorOtherSettingsHandler.Instance.UpdateLocatorStatus(originalSensorSettings.IOLinkSettings.Locator);

                        if (isAutoAuthorize)
                        {
                            await RibbonSensorModifyHandler.Instance.UnlockSettingsAsync(true);
                        }
                        else
                        {
                            NotifyAllControlPlugin("EditMode", EditMode.EDIT, String.Empty);
                        }

                        // Only the first successful initialization creates the timer; later calls
                        // leave it running.
                        EnableReconnection();

                        //connect from mrsf file attach
                        if (!String.IsNullOrEmpty(filePath))
                        {
                            OpenSensorSettings(filePath);
                        }

                        BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = isAutoAuthorize;
                        RibbonSettingsFileOperatorHandler.Instance.EnableDisableSaveButtons(isAutoAuthorize);
                        SensorSettingsFilePath = filePath;

                        SendGetSparseBaseLineCommand = true;

                        isInitized = true;
                    }
                }
            }
            catch (CommunicationErrorException err)
            {
                isInitized = false;
                BluetoothLECommunication.Instance.IsMonitoringAuthorized = false;
                CommunicationErrorHandler.Instance.ShowCommunicationErrorDialog(err.ErrorType, err.ErrorCode, false);
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.LogTypeCheck));
            }
            catch (Exception err)
            {
                MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SENSOR_CAN_NOT_CONNECT")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                isInitized = false;
                BluetoothLECommunication.Instance.IsMonitoringAuthorized = false;
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, LogType.LogTypeError));
            }

            return isInitized;
        }

        /// <summary>
        /// The 1000 ms Windows Forms timer ticks on the UI thread. A null Tag means no reconnect is
        /// pending, so ticks do nothing until ReconnectAsync, or a dropped link found by the tick
        /// itself, stores an address.
        /// </summary>
        public void EnableReconnection()
        {
            if (null == ReconnectTimer)
            {
                ReconnectTimer = new System.Windows.Forms.Timer();
                ReconnectTimer.Tick += new EventHandler(ReconnectTimer_Tick);
                ReconnectTimer.Interval = 1000;
                ReconnectTimer.Tag = null;
                ReconnectTimer.Enabled = true;
                ReconnectTimer.Start();
            }
        }

        /// <summary>
        /// The edit copy is refreshed from the sensor's values, so both sets start out equal and
        /// the tabs report nothing modified. If the firmware gave no property set, a default one is
        /// used.
        /// </summary>
        public void InitSensorDefaultSettings()
        {
            originalSensorSettings.SensorDefaultSettings = sensorDefaultSettings;
            modifiedSensorSettings.Clone(originalSensorSettings);

            if (null == SensorSettings.FirmwareSupportedProperties)
            {
                SensorSettings.FirmwareSupportedProperties = new DefaultFirmwareSupportedProperties();
            }

            originalSensorSettings.IsInitialized = true;
        }
        
        /// <summary>
        /// Returns true without sending anything when the sensor is not in boot mode. IsBootMode is
        /// cleared first, so only GetSensorMode's reply can set it. In boot mode the three commands
        /// are sent in order, each only if the one before succeeded. The link is then reopened to
        /// the address recorded before switching. A failed step or a failed reconnect shows the
        /// cannot-connect message and returns false.
        /// </summary>
        public async Task<bool> BootModeToNormalMode()
        {
            //get current status
            bool isChangeSucceed = true;
            ulong bluetoothAddress = BluetoothLECommunication.Instance.ConnectedBluetoothAddress;
            BluetoothLECommunication.Instance.IsBootMode = false;

            await BLECommandManager.Instance.GetSensorMode();

            if (BluetoothLECommunication.Instance.IsBootMode)
            {
                isChangeSucceed = await BLECommandManager.Instance.SendCBUCommand();

                if (isChangeSucceed)
                {
                    isChangeSucceed = await BLECommandManager.Instance.SendCBPCommand();

                    if (isChangeSucceed)
                    {
                        // The link is marked as disconnected before the mode-change command is
                        // sent. The check after ConnectToSelectedBLEDevice therefore reflects only
                        // the new connection.
                        BluetoothLECommunication.Instance.IsConnected = false;
                        isChangeSucceed = await BLECommandManager.Instance.SendCSMCommand(ChangeOperationMode.SENSOR_NORMALLY, 0, false);
                    }
                }
                
                if (!isChangeSucceed)
                {
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SENSOR_CAN_NOT_CONNECT")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    await BluetoothLECommunication.Instance.ConnectToSelectedBLEDevice(bluetoothAddress);

                    if (!BluetoothLECommunication.Instance.IsConnected)
                    {
                        isChangeSucceed = false;

                        MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SENSOR_CAN_NOT_CONNECT")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return isChangeSucceed;
        }

        /// <summary>
        /// Closes the waiting form and lets the chart and the basic settings tab reload from the
        /// settings just read.
        /// </summary>
        public void ConnectionFinished()
        {
            WaitingFormHandler.Instance.HideWaiting = true;
            chartViewControlHandler.RefreshData(null);
            sensorBasicSettingsControlHandler.RefreshData(null);
        }

        /// <summary>
        /// Closes the link and resets the window without the lost-connection message, because
        /// DisConnect is called with true. It leaves ReconnectTimer.Tag unchanged, so a pending
        /// reconnect goes on after this call.
        /// </summary>
        public void ConnectionFailed()
        {
            WaitingFormHandler.Instance.HideWaiting = true;
            BluetoothLECommunication.Instance.CloseConnection(false);
            DisConnect(true);
            SplashFormHanlder.Instance.UpdateBLEDeviceInfo(String.Empty);
            SensorSettingsFilePath = string.Empty;

            if (null != mainForm)
            {
                mainForm.MrsfFilePathWithoutConnection = String.Empty;
                mainForm.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME"));
            }
        }

        /// <summary>
        /// Returns true when no recording is active or the user agrees to stop it; in that case the
        /// monitor plug-in is told to stop recording. Cancel is the default button, so pressing
        /// Enter keeps logging running and returns false.
        /// </summary>
        public bool ComfirmToStopLogging()
        {
            bool isChanged = true;

            if (sensorDataMonitorControlHandler.GetMonitorMode() != RecordMode.STOP)
            {
                if (MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_COMFIRM_MESSAGE_STOP_LOGGING")), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    isChanged = false;
                }
                else
                {
                    isChanged = true;

                    //stop data log
                    sensorDataMonitorControlHandler.SetItemsValue(SetItemName.STOP_REDORD_MODE, null);
                }
            }

            return isChanged;
        }
    }
}
