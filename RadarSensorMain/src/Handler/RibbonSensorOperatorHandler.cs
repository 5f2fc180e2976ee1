/*
 * Drives two sensor-maintenance actions from a ribbon bar: resetting the connected sensor to its
 * original settings, and updating its firmware over Bluetooth LE. A lazily created shared instance
 * owns the ribbon control, wires both button clicks in its constructor, and exposes the bar plus a
 * switch that enables or disables both buttons together. Each action first asks MainFormHandler to
 * stop logging, then suspends automatic reconnection while it talks to the sensor. The firmware
 * update runs its command sequence on a worker thread while the UI thread shows a progress dialog.
 * The two threads share isSucceed, the Bluetooth address and the volatile transfer-failure flag
 * that the progress callback sets.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using static GlobalReference.GlobalDelegate;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Handler;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorCommunication.Exceptions;
using RadarSensorCommunication.Handler;
using RadarSensorEntity.Entities.BT;
using RadarSensorEntity.Entities.Settings;
using RadarSensorMain.Controls.Ribbons;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    /// <summary>
    /// Handler for the sensor-operation ribbon bar. xmlResourceManager, SoftName and OwnerForm are
    /// used below for texts and dialogs but are not declared here, so they come from the base
    /// class.
    /// </summary>
    class RibbonSensorOperatorHandler : CommonInterface
    {
        #region ---------- Privates ----------

        /// <summary>
        /// Ribbon control whose two buttons are wired in BindingEvents; one is created per handler
        /// instance.
        /// </summary>
        RibbonSensorOperator ribbonSensorOperator = new RibbonSensorOperator();
        private static RibbonSensorOperatorHandler ribbonSensorOperatorHandler;
        /// <summary>
        /// Set by the progress callback during a transfer and read on the UI thread after the
        /// progress dialog returns; volatile keeps that cross-thread read current. It is cleared at
        /// the start of each update.
        /// </summary>
        private volatile bool firmwareTransferFailed;
        
        #endregion ====================

        #region ---------- Properties ----------

        public RibbonBar RibbonBarSensorOperator
        {
            get { return this.ribbonSensorOperator.RibbonBarSensorOperator; }
        }

        public static RibbonSensorOperatorHandler Instance
        {
            get
            {
                // Created on first access and reused afterwards; because the constructor binds the
                // click handlers, each extra instance would wire its own ribbon control.
                if (ribbonSensorOperatorHandler == null) ribbonSensorOperatorHandler = new RibbonSensorOperatorHandler();
                return ribbonSensorOperatorHandler;
            }
        }

        #endregion ====================

        #region ---------- Constructors and Destructors ----------

        public RibbonSensorOperatorHandler()
        {
            // Binding here makes both buttons live as soon as the handler exists.
            this.BindingEvents();
        }
        
        #endregion ====================

        #region ---------- Override methods ----------

        protected override void BindingEvents()
        {
            this.ribbonSensorOperator.ResetSensorButtonItem.Click += ResetSensorButtonItem_ClickAsync;
            this.ribbonSensorOperator.UpdateFirmwareButtonItem.Click += UpdateFirmwareButtonItem_ClickAsync;
        }
        #endregion ====================

        #region ---------- Helpers ----------

        /// <summary>
        /// Turns both buttons on or off together, so neither action can be started while the caller
        /// has the pair disabled.
        /// </summary>
        public void EnableDisableButtons(Boolean enable)
        {
            this.ribbonSensorOperator.ResetSensorButtonItem.Enabled = enable;
            this.ribbonSensorOperator.UpdateFirmwareButtonItem.Enabled = enable;
        }
        #endregion ====================

        #region ---------- Events and Methods ----------

        /// <summary>
        /// Resets the sensor to MainFormHandler's original settings once the user confirms and, on
        /// a password-protected sensor, passes the password check. It then renames the selected
        /// device entry and reconnects to the same address.
        /// </summary>
        private async void ResetSensorButtonItem_ClickAsync(object sender, EventArgs e)
        {
            // Records whether DisableReconnection ran, so the catch blocks re-enable reconnection
            // only when it was actually turned off.
            var reconnectionDisabled = false;
            try
            {
                // Read before the reset, so the reconnect at the end targets the device that was
                // connected when the button was pressed.
                var bluetoothAddress = BluetoothLECommunication.Instance.ConnectedBluetoothAddress;

                // Leaves without doing anything if the user declines to stop logging.
                if (!MainFormHandler.Instance.ComfirmToStopLogging()) return;
                // Button2 makes Cancel the default, so pressing Enter does not start the reset.
                if(MessageBox.Show(String.Format(this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_SENSOR_TAB_SENSOR_UPDATE_INITIALIZE_MESSAGE"))), SoftName,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // Starts as true so that sensors without password protection skip the dialog.
                    var isAuthorized = true;
                    if (await BLECommandManager.Instance.IsPasswordProtection(PasswordProtectionType.SENSOR))
                    {
                        var title = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_SENSOR_PASSWORD_COMPARE"));
                        var message = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_INPUT_SENSOR_PASSWORD"));
                        isAuthorized = PasswordInputHandler.Instance.ShowPasswordInputDialog(this.OwnerForm, title, message, PasswordProtectionType.SENSOR, "");
                    }
                    // A cancelled or failed password entry leaves isAuthorized false, and the
                    // handler ends without sending anything to the sensor.
                    if (isAuthorized)
                    {
                        // Reconnection is suspended for the duration of the reset and resumed
                        // below, just before the explicit reconnect.
                        MainFormHandler.Instance.DisableReconnection();
                        reconnectionDisabled = true;

                        await BLECommandManager.Instance.ResetSensorSettings(MainFormHandler.Instance.OriginalSensorSettings);
                        // Find returns null when no entry is marked selected; the next line then
                        // throws, and the general catch logs the error and re-enables
                        // reconnection.
                        BLEDeviceInfo selectedBLEDevice = SplashFormHanlder.Instance.BLEDeviceListControl.BLEDeviceInfoList.Find(item => item.IsSelected == true);
                        // Replaces the selected entry's name with the fixed string passed here,
                        // keyed by the text form of its address.
                        SplashFormHanlder.Instance.UpdateBLEDeviceName(selectedBLEDevice.BluetoothAddress.ToString(), "1A1M");
                        MessageBox.Show(this.OwnerForm, this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_RESET_COMPLETE")),
                            SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // Set before reconnecting, so the session that follows starts with
                        // settings changes authorized.
                        BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = true;

                        MainFormHandler.Instance.EnableReconnection();
                        // Not awaited: the handler returns while the reconnection to the address
                        // captured at the start proceeds.
                        MainFormHandler.Instance.ReconnectAsync(bluetoothAddress);
                    }
                }
            }
            catch (CommunicationErrorException ex)
            {
                // Communication failures get a user-facing dialog and are logged as EXCEPTION;
                // other errors, handled below, are only logged as ERROR.
                CommunicationErrorHandler.Instance.ShowCommunicationErrorDialog(ex.ErrorType, ex.ErrorCode, false, false);
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.EXCEPTION));
                if (reconnectionDisabled) MainFormHandler.Instance.EnableReconnection();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
                if (reconnectionDisabled) MainFormHandler.Instance.EnableReconnection();
            }
        }

        /// <summary>
        /// Updates the sensor firmware in stages. It extracts the firmware files into a fresh
        /// folder, compares the new version with the sensor's and estimates the duration. It then
        /// runs the command and transfer sequence on a worker thread while the progress dialog is
        /// shown, and reconnects only if every step succeeded.
        /// </summary>
        private void UpdateFirmwareButtonItem_ClickAsync(object sender, EventArgs e)
        {
            // Shared with the worker thread's closure: the worker overwrites it at each step, and
            // the UI thread reads its final value after the progress dialog returns.
            var isSucceed = false;
            try
            {
                // Stays zero until the worker reads the connected address. If the worker stops
                // before that point, isSucceed is false, so the reconnect that would use this
                // value is skipped.
                var bluetoothAddress = (UInt64)0x00;
                if (!MainFormHandler.Instance.ComfirmToStopLogging()) return;
                // Auto-lock is turned off for the whole update; the finally block turns it back on
                // for every exit, including the early returns.
                MainFormHandler.Instance.BindAutoLockTimer(false);

                var title = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_FIRMWARE_UPDATE_TITLE"));
                var message = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_FIRMWARE_UPDATING"));
                var message2 = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_FIRMWARE_UPDATE_FINISHED"));

                var path = ConfigureSettings.BIN_FILE_PATH;
                // A 14-digit timestamp, down to the second, gives each update its own subfolder;
                // the worker's finally deletes that folder recursively.
                var timeNow = DateTime.Now.ToString("yyyyMMddHHmmss");
                var binPath = path + timeNow + Path.DirectorySeparatorChar.ToString();
                if (!Directory.Exists(binPath)) Directory.CreateDirectory(binPath);

                FirmUpdateFormHandler.Instance.InitFirmUpdateDialog(title, message, message2);
                // Cleared before the worker starts, so a transfer error from an earlier update
                // cannot block this run's reconnect.
                this.firmwareTransferFailed = false;

                // Passed to FirmwareTransfer as callbacks: reset sets the progress maximum, and
                // execute either advances the progress or reports an error.
                DelegateProgressExecute progressExecute = ProgressExecute;
                DelegateProgressExecuteReset progressReset = ProgressReset;

                // Stores a copy of the current BLE settings on MainFormHandler before the sensor
                // is switched into update mode.
                MainFormHandler.Instance.FirmUIpdateBleSettings = MainFormHandler.Instance.OriginalSensorSettings.BLESettings.Clone();
                var hmiBinPath = binPath + ConfigureSettings.HMI_BIN_FILE_NAME;
                var pcraBinPath = binPath + ConfigureSettings.PCR_A_BIN_FILE_NAME;
                var pcrbBinPath = binPath + ConfigureSettings.PCR_B_BIN_FILE_NAME;
                // The CAN and RS485 images are wrapped with their paths, so the HMI step can
                // substitute one of them for the plain HMI file.
                var canBinInfo = new FirmwareInfo(binPath + ConfigureSettings.CAN_B_BIN_FILE_NAME);
                var rs485BinInfo = new FirmwareInfo(binPath + ConfigureSettings.RS485_B_BIN_FILE_NAME);
                String hmiVersion = null, pcraVersion = null, pcrbVersion = null, newVersion;

                FirmUpdateFormHandler.Instance.AddFirmUpdateStep(this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_CREATE_FIRM_MODE")));
                // Given the target paths, this returns the HMI, PCR-A, PCR-B and package version
                // strings through out parameters; false means the files could not be prepared.
                isSucceed = Helper.ReadFromIARC(hmiBinPath, pcraBinPath, pcrbBinPath, out hmiVersion, out pcraVersion, out pcrbVersion, out newVersion, canBinInfo, rs485BinInfo);
                // On failure the step is marked failed, but control still falls through to the
                // worker, which returns at its first check. The progress dialog therefore still
                // appears, and the worker's finally removes the folder.
                if (!isSucceed)
                {
                    FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                }
                else
                {
                    var message3 = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRMWARE_NO_NEED_TO_UPDATE"));
                    // Equal versions mean there is nothing to install: the user is told so, and
                    // the handler returns before any thread is started.
                    if(MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.FirmwareVersion.Equals(newVersion))
                    {
                        MessageBox.Show(this.OwnerForm, message3, SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        isSucceed = false;
                        return;
                    }
                    else if(MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.FirmwareVersion.CompareTo(newVersion) > 0)
                    {
                        // Reached when the sensor's version sorts after the new one under string
                        // CompareTo, for example "2.1" against "2.0"; such a downgrade is refused.
                        message3 = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_VERSION_DOWN_ERROR"));
                        MessageBox.Show(this.OwnerForm, message3, SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isSucceed = false;
                        return;
                    }
                    else
                    {
                        // From here on, the new version sorts after the sensor's, so the update is
                        // offered.
                        var oldVersion = MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.FirmwareVersion;
                        var oldBootVersion = MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.BootVersion;
                        var hmiFileInfo = new FileInfo(hmiBinPath);
                        var pcraFileInfo = new FileInfo(pcraBinPath);
                        Double totalTime = 0.0f;
                        float t1 = 0.0f;
                        float t2 = 0.0f;
                        // The boot version selects which timing mode GetApproximateTime applies to
                        // the file sizes.
                        if(Helper.IsNewBoot(oldBootVersion))
                        {
                            t1 = Helper.GetApproximateTime(hmiFileInfo.Length, true);
                            t2 = Helper.GetApproximateTime(pcraFileInfo.Length, true);
                        }
                        else
                        {
                            t1 = Helper.GetApproximateTime(hmiFileInfo.Length, false);
                            t2 = Helper.GetApproximateTime(pcraFileInfo.Length, false);
                        }
                        // Only the HMI and PCR-A file sizes feed the estimate; their sum is
                        // rounded up, so 12.3 + 40.1 = 52.4 becomes 53.
                        totalTime = (Double)Math.Ceiling(t1 + t2);
                        // Declining the confirmation returns before the worker is created.
                        if (!FirmUpdateMessageBoxHandler.Instance.ShowFirmUpdateDialog(oldVersion, newVersion, totalTime))
                        {
                            isSucceed = false;
                            return;
                        }
                    }
                }
                
                // The body is an async lambda, so the new thread runs it only up to its first
                // incomplete await; later steps continue wherever the awaited tasks resume. Each
                // step writes isSucceed and, on false, marks the current progress step failed and
                // returns. The finally block deletes the bin folder and signals Finished.
                Thread thread = new Thread(async () =>
                {
                    try
                    {
                        // Carries an extraction failure into the worker, so the dialog shows it
                        // and the cleanup in finally still runs.
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }
                        // Captured before disconnecting, so the same device can be reconnected
                        // after the mode switch and again after the update.
                        bluetoothAddress = BluetoothLECommunication.Instance.ConnectedBluetoothAddress;

                        /* Disconnect the device */
                        BluetoothLECommunication.Instance.IsConnected = false;
                        // The link is flagged down and automatic reconnection is suspended,
                        // because the sensor is switched into firmware update mode next and then
                        // reconnected explicitly.
                        MainFormHandler.Instance.DisableReconnection();
                        isSucceed = await BLECommandManager.Instance.SendCSMCommand(ChangeOperationMode.SENSOR_FIRMWARE_UPDATE, 0x00, true);
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }

                        // Reconnects to the same address, now in update mode, before the CBU, CBP
                        // and CSY commands are sent.
                        isSucceed = await BluetoothLECommunication.Instance.ConnectToSelectedBLEDevice(bluetoothAddress);
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }

                        // Send CBU command
                        isSucceed = await BLECommandManager.Instance.SendCBUCommand();
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }

                        // Send CBP command
                        isSucceed = await BLECommandManager.Instance.SendCBPCommand();
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }

                        // Send CSY command
                        isSucceed = await BLECommandManager.Instance.SendCSYCommand();
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }

                        // All preparatory commands succeeded, so the first step is marked done and
                        // the transfer step begins.
                        FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                        FirmUpdateFormHandler.Instance.AddFirmUpdateStep(this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_TRANSFAR_MODE")));
                        // Send transfer mode command
                        isSucceed = await BLECommandManager.Instance.SendCSFKCommand(FirmType.PCR_A);

                        // Starts as true; the version comparison below replaces it.
                        var isDownloadPCR = true;
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }
                        else
                        {
                            // The comparison version defaults to the PCR-B file's and switches to
                            // the PCR-A file's when the connected sensor reports IsPCR_A.
                            String oldFirmVer = pcrbVersion;
                            // Derived from the hardware version; if it equals the file's version,
                            // the PCR transfer is skipped.
                            var sensorFirmVer = Helper.GetFirmwareVersion(MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.HardwareVersion);
                            if (BluetoothLECommunication.Instance.IsPCR_A)
                            {
                                oldFirmVer = pcraVersion;
                            }
                            isDownloadPCR = sensorFirmVer != oldFirmVer;
                            if (isDownloadPCR)
                            {
                                /* Transfer PCR BIN file */
                                var bytes = File.ReadAllBytes(pcraBinPath);
                                // The PCR-A file is read first and replaced by the PCR-B file on
                                // PCR-B sensors, so the bytes sent match the sensor's variant.
                                if (!BluetoothLECommunication.Instance.IsPCR_A)
                                {
                                    bytes = File.ReadAllBytes(pcrbBinPath);
                                }

                                // FirmwareTransfer drives the progress bar through the callbacks;
                                // an error reported through them also sets firmwareTransferFailed.
                                isSucceed = await BLECommandManager.Instance.FirmwareTransfer(bytes, progressReset, progressExecute);
                                if (!isSucceed)
                                {
                                    FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                                    return;
                                }
                            }

                            // The HMI decision compares a version derived from the sensor's
                            // firmware version with the HMI version returned by extraction.
                            oldFirmVer = Helper.GetFirmwareVersion(MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.FirmwareVersion);
                            var isDownloadHMI = oldFirmVer != hmiVersion;
                            if (isDownloadHMI)
                            {

                                // CAN support takes precedence over RS485; the plain HMI file is
                                // sent only when the sensor supports neither.
                                if (MainFormHandler.Instance.OriginalSensorSettings.IsSupportCAN) hmiBinPath = canBinInfo.BinPath;
                                else if (MainFormHandler.Instance.OriginalSensorSettings.IsSupportRs485) hmiBinPath = rs485BinInfo.BinPath;
                                var bytes = File.ReadAllBytes(hmiBinPath);
                                // Switches the transfer target to HMI before its bytes are sent,
                                // as the earlier CSFK call did for the PCR image.
                                isSucceed = await BLECommandManager.Instance.SendCSFKCommand(FirmType.HMI);
                                if (!isSucceed)
                                {
                                    FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                                    return;
                                }

                                /* Transfer HMI BIN file */
                                isSucceed = await BLECommandManager.Instance.FirmwareTransfer(bytes, progressReset, progressExecute);
                                if (!isSucceed)
                                {
                                    FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                                    return;
                                }
                            }

                            // Passing null tells the step that nothing needed transferring, which
                            // is distinct from success or failure.
                            if (!isDownloadHMI && !isDownloadPCR) FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(null);
                            else FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                        }


                        // The final step returns the sensor to normal operation, again marking the
                        // link down first.
                        FirmUpdateFormHandler.Instance.AddFirmUpdateStep(this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_FINISH_MODE")));
                        /* Disconnect the device and restart machine */
                        BluetoothLECommunication.Instance.IsConnected = false;
                        // Send restart command
                        isSucceed = await BLECommandManager.Instance.SendCSMCommand(ChangeOperationMode.SENSOR_NORMALLY, 0x00, true);
                        if (!isSucceed)
                        {
                            FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                            return;
                        }

                        // Returning with true lets the UI thread reconnect once the dialog
                        // returns.
                        FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(isSucceed);
                        return;
                    }
                    catch (Exception ex)
                    {
                        // Any exception marks the current step failed and is logged.
                        FirmUpdateFormHandler.Instance.UpdateFirmUpdateStep(false);
                        LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
                    }
                    finally
                    {
                        // Runs on every worker exit and removes the extracted files together with
                        // their folder.
                        if (Directory.Exists(binPath)) Directory.Delete(binPath, true);
                        FirmUpdateFormHandler.Instance.Finished();
                    }
                });
                thread.Start();
                // Shown on the UI thread after the worker starts. The flags tested below are the
                // ones the worker writes, so their meaning depends on the worker having ended by
                // the time this call returns.
                FirmUpdateFormHandler.Instance.ShowFirmUpdateDialog();
                // Reconnects only if the last step succeeded and no transfer reported an error
                // through ProgressExecute; otherwise the splash form's device info is cleared.
                if (isSucceed && !this.firmwareTransferFailed)
                {
                    MainFormHandler.Instance.EnableReconnection();
                    MainFormHandler.Instance.ReconnectAsync(bluetoothAddress);
                }
                else
                {
                    SplashFormHanlder.Instance.UpdateBLEDeviceInfo(string.Empty);
                }

            }
            catch (Exception ex)
            {
                // A failure before or while starting the worker also clears the splash device info
                // and is logged.
                SplashFormHanlder.Instance.UpdateBLEDeviceInfo(string.Empty);
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
            finally
            {
                // Restores the auto-lock timer that was turned off at the start, on every path out
                // of the handler, including the early returns.
                MainFormHandler.Instance.BindAutoLockTimer(true);
            }
        }

        /// <summary>
        /// Progress callback for FirmwareTransfer. It advances the dialog through Next or, on
        /// error, records the failure for the UI thread and calls Finished.
        /// </summary>
        private void ProgressExecute(bool hasError = false)
        {

            if (hasError) this.firmwareTransferFailed = true;
            if (!hasError) FirmUpdateFormHandler.Instance.Next();
            else FirmUpdateFormHandler.Instance.Finished();
        }

        /// <summary>
        /// Hands the maximum supplied by FirmwareTransfer to the dialog before that transfer's
        /// progress calls begin.
        /// </summary>
        private void ProgressReset(Int32 maximum)
        {
            FirmUpdateFormHandler.Instance.Reset(maximum);
        }
        #endregion ====================
    }
}
