/*
 * Unlocks editing of the connected sensor's settings. It first asks the sensor over BLE whether
 * access control is password-protected, then authorizes either with a stored password or through a
 * password dialog, and stores the outcome in BluetoothLECommunication.IsChangeSettingsAuthorized.
 * On success it rebuilds the modified BLE settings from the original ones, keeping the
 * user-defined name, and enables the settings tabs and the ribbon buttons owned by the other
 * handlers. A lazily created singleton gives access to the instance.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using UserControls;
using InterfaceImplement.Implement;
using Enums = GlobalReference.Enums;

namespace RadarSensorMain.Handler
{
    internal class RibbonSensorModifyHandler : CommonInterface
    {

        /// <summary>
        /// Returns true when editing is authorized. With isAutoAuthorized set, no dialog is shown
        /// and the password kept in FirmUIpdateBleSettings is sent instead.
        /// </summary>
        public async Task<bool> UnlockSettingsAsync(bool isAutoAuthorized = false)
        {
            bool result = false;
            // A sensor without an access-control password is authorized outright, and the original
            // settings are marked unprotected with empty passwords.
            if (await BLECommandManager.Instance.IsPasswordProtection(GlobalReference.Enums.PasswordProtectionType.ACCESS_CONTROL))
            {
                if (isAutoAuthorized)
                {
                    // The protected state and the stored password and confirmation are copied into
                    // originalSensorSettings after this call, whatever it returns.
                    result = await BLECommandManager.Instance.ComfirmPassword(GlobalReference.Enums.PasswordProtectionType.ACCESS_CONTROL, MainFormHandler.Instance.FirmUIpdateBleSettings.Password);
                    originalSensorSettings.BLESettings.PasswordAuthentication = GlobalReference.Enums.PasswordAuthentication.PROTECTED;
                    originalSensorSettings.BLESettings.Password = MainFormHandler.Instance.FirmUIpdateBleSettings.Password;
                    originalSensorSettings.BLESettings.ConfirmPassword = MainFormHandler.Instance.FirmUIpdateBleSettings.ConfirmPassword;
                }
                else
                {
                    string dialogTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_SENSOR_PASSWORD_COMPARE"));
                    string dialogTip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_INPUT_SENSOR_PASSWORD"));                
                    // The dialog opens with an empty password. Only when it returns true is the
                    // typed password stored, as both Password and ConfirmPassword.
                    result = PasswordInputHandler.Instance.ShowPasswordInputDialog(MainForm, dialogTitle, dialogTip, GlobalReference.Enums.PasswordProtectionType.ACCESS_CONTROL, string.Empty);
                    if (result)
                    {
                        MainFormHandler.Instance.OriginalSensorSettings.BLESettings.PasswordAuthentication = GlobalReference.Enums.PasswordAuthentication.PROTECTED;
                        MainFormHandler.Instance.OriginalSensorSettings.BLESettings.Password = PasswordInputHandler.Instance.Password;
                        MainFormHandler.Instance.OriginalSensorSettings.BLESettings.ConfirmPassword = PasswordInputHandler.Instance.Password;
                    }
                    
                }
            }
            else
            {
                result = true;
                MainFormHandler.Instance.OriginalSensorSettings.BLESettings.PasswordAuthentication = GlobalReference.Enums.PasswordAuthentication.UNPROTECTED;
                MainFormHandler.Instance.OriginalSensorSettings.BLESettings.Password = string.Empty;
                MainFormHandler.Instance.OriginalSensorSettings.BLESettings.ConfirmPassword = string.Empty;
            }
            // RibbonSettingsFileOperatorHandler.EnableDisableSaveButtons reads this flag to decide
            // whether Open stays enabled while connected, so it must be set before that call
            // below.
            BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = result;
            if (BluetoothLECommunication.Instance.IsChangeSettingsAuthorized)
            {
                // Clone() of the original BLE settings would overwrite the user-defined name, so
                // the name is read first and put back afterwards.
                string userDefindName = MainFormHandler.Instance.ModifiedSensorSettings.BLESettings.UserDefinedName;
                MainFormHandler.Instance.ModifiedSensorSettings.BLESettings = MainFormHandler.Instance.OriginalSensorSettings.BLESettings.Clone();
                MainFormHandler.Instance.ModifiedSensorSettings.BLESettings.UserDefinedName = userDefindName;
                MainFormHandler.Instance.UnLockSensorSettingsTabControl();
                MainFormHandler.Instance.EnableDisableWriteReadButtons(true);
                RibbonSensorSettingsEditHandler.Instance.EnableDisableButtons(true);
                RibbonSensorOperatorHandler.Instance.EnableDisableButtons(true);
                RibbonSettingsFileOperatorHandler.Instance.EnableDisableSaveButtons(true);
                RibbonSensorSecuritySettingsHandler.Instance.EnableDisableButtons(true);
                MainFormHandler.Instance.ShowHideDockContainer(Enums.DockContainerWindow.FirmwareUpdate, true);
            }
            // Set on both outcomes, success or failure.
            WaitingFormHandler.Instance.HideWaiting = true;

            return result;
        }

        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static RibbonSensorModifyHandler ribbonSensorModifyHandler = null;

        public static RibbonSensorModifyHandler Instance
        {
            get
            {
                if (ribbonSensorModifyHandler == null)
                {
                    ribbonSensorModifyHandler = new RibbonSensorModifyHandler();
                }
                return ribbonSensorModifyHandler;
            }
        }
    }
}
