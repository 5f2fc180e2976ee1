/*
 * Manages the Open, Save and Save As buttons of the settings-file ribbon and forwards their clicks
 * to MainFormHandler, logging any exception. The state of the Open button follows the BLE link: it
 * is enabled while disconnected, and while connected it follows IsChangeSettingsAuthorized, which
 * RibbonSensorModifyHandler.UnlockSettingsAsync sets. Save is enabled only once MainFormHandler
 * has a settings file path. ConfigureSaveButtonStates resets the buttons so that only Open is
 * enabled.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.ResourceManagement;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using System;
using System.Windows.Forms;
using InterfaceImplement.Implement;

namespace RadarSensorMain.Handler
{
    /// <summary>
    /// an handler used to manipulate the RibbonSettingsOperator gui controls.
    /// </summary>
    internal class RibbonSettingsFileOperatorHandler : CommonInterface
    {
        /// <summary>
        /// Backing field for Instance. It is created on first access.
        /// </summary>
        private static RibbonSettingsFileOperatorHandler ribbonSettingsFileOperatorHandler = null;

        /// <summary>
        /// Get the ribbon bar of settings file operator.
        /// </summary>
        public RibbonBar RibbonBarSensorFileOperator
        {
            get
            {
                return this.ribbonSettingsFileOperator.RibbonBarSensorOperator;
            }
        }

        private Controls.Ribbons.RibbonSettingsFileOperator ribbonSettingsFileOperator = new Controls.Ribbons.RibbonSettingsFileOperator();

        /// <summary>
        /// The constructor
        /// </summary>
        public RibbonSettingsFileOperatorHandler()
        {
            this.InitGUISettings();
            this.BindingEvents();
        }

        /// <summary>
        /// Initialize the GUI properties.
        /// </summary>
        private void InitGUISettings()
        {
            // Save starts disabled. EnableDisableSaveButtons enables it later, once
            // SensorSettingsFilePath is non-empty.
            this.ribbonSettingsFileOperator.SaveButtonItem.Enabled = false;
        }

        /// <summary>
        /// Binding the gui events.
        /// </summary>
        protected override void BindingEvents()
        {
            this.ribbonSettingsFileOperator.OpenButtonItem.Click += OpenButtonItem_Click;
            this.ribbonSettingsFileOperator.SaveButtonItem.Click += SaveButtonItem_Click;
            this.ribbonSettingsFileOperator.SaveAsButtonItem.Click += SaveAsButtonItem_Click;
        }

        /// <summary>
        /// Enable or disable save buttons.
        /// </summary>
        /// <param name="enable"></param>
        public void EnableDisableSaveButtons(bool enable)
        {
            // Open ignores the enable argument. For example, when connected but not yet unlocked,
            // Open is disabled; when disconnected, it is enabled even if enable is false.
            if (!BluetoothLECommunication.Instance.IsConnected)
            {
                this.ribbonSettingsFileOperator.OpenButtonItem.Enabled = true;
            }
            else
            {
                this.ribbonSettingsFileOperator.OpenButtonItem.Enabled = BluetoothLECommunication.Instance.IsChangeSettingsAuthorized;
            }
            // With enable false, Save keeps its current state and only Save As is disabled. With
            // enable true, a null or empty SensorSettingsFilePath still leaves Save disabled.
            if (enable)
            {
                this.ribbonSettingsFileOperator.SaveButtonItem.Enabled = !string.IsNullOrEmpty(MainFormHandler.Instance.SensorSettingsFilePath);
            }
            this.ribbonSettingsFileOperator.SaveAsButtonItem.Enabled = enable;
        }

        /// <summary>
        /// Configure the button states.
        /// </summary>
        public void ConfigureSaveButtonStates()
        {
            // Fixed state regardless of connection: Open only.
            this.ribbonSettingsFileOperator.OpenButtonItem.Enabled = true;
            this.ribbonSettingsFileOperator.SaveButtonItem.Enabled = false;
            this.ribbonSettingsFileOperator.SaveAsButtonItem.Enabled = false;
        }

        /// <summary>
        /// Open a sensor setting file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                MainFormHandler.Instance.OpenSettingsButtonItemClick();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Save the settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Save and Save As take separate paths in MainFormHandler; this one passes false.
                MainFormHandler.Instance.SaveSettingsButtonItemClick(false);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Save the settings as sensor settings file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveAsButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation is shown only when SaveAsSettingsButtonItemClick returns true.
                // On false, nothing is shown.
                if (MainFormHandler.Instance.SaveAsSettingsButtonItemClick())
                {
                    //显示弹框，文件已保存
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_FILE_IS_SAVED")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Get the singlton object.
        /// </summary>
        public static RibbonSettingsFileOperatorHandler Instance
        {
            // Lazily created on the first read and reused after that.
            get
            {
                if (ribbonSettingsFileOperatorHandler == null)
                {
                    ribbonSettingsFileOperatorHandler = new RibbonSettingsFileOperatorHandler();
                }
                return ribbonSettingsFileOperatorHandler;
            }
        }
    }
}
