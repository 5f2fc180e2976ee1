/*
 * Drives the "other settings" ribbon: language choice, plugin import and the sensor's locator
 * switch. The constructor builds the ribbon control, sets the language button text, hooks the
 * click and value-changed handlers, and loads the localized locator prompts. Turning the switch
 * asks for OK/Cancel confirmation and then sends the locator state through BLECommandManager.
 * Whenever code sets the switch itself, in UpdateLocatorStatus or when reverting a cancelled
 * change, ValueChanged is unhooked first, so only the user's own toggles prompt and send a
 * command. A language choice is written to the language section and a message is shown; screen
 * strings are not changed here.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using Plugin;
using RadarSensorCommunication.Command;
using System;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    /// <summary>
    /// an handler used to manipulate the RibbonSensorSettingsOperator gui controls.
    /// </summary>
    internal class RibbonSensorOtherSettingsHandler : CommonInterface
    {
        /// <summary>
        /// Backing field for Instance. It is created on first access and never replaced.
        /// </summary>
        private static RibbonSensorOtherSettingsHandler ribbonSensorOtherSettingsHandler = null;

        /// <summary>
        /// Get the ribbon bar of RibbonSensorOtherSettingsOperator.
        /// </summary>
        public RibbonBar RibbonBarSensorOthers
        {
            get
            {
                // Exposes the control's plugin ribbon bar, so callers can place this ribbon in the
                // main window.
                return this.ribbonSensorOtherSettings.RibbonBarSensorPlugin;
            }
        }

        /// <summary>
        /// Get the singlton object.
        /// </summary>
        public static RibbonSensorOtherSettingsHandler Instance
        {
            get
            {
                if (ribbonSensorOtherSettingsHandler == null)
                {
                    ribbonSensorOtherSettingsHandler = new RibbonSensorOtherSettingsHandler();
                }
                return ribbonSensorOtherSettingsHandler;
            }
        }

        /// <summary>
        /// Get the other settings ribbon control.
        /// </summary>
        public Controls.Ribbons.RibbonSensorOtherSettings RibbonSensorOtherSettings
        {
            get
            {
                return this.ribbonSensorOtherSettings;
            }
        }

        /// <summary>
        /// Confirmation text for switching the locator on. It is loaded once in the constructor, in
        /// the language active at that time.
        /// </summary>
        private string locatorONString = string.Empty;

        private string locatorOFFString = string.Empty;

        /// <summary>
        /// Built during field initialization, before the constructor body runs, so InitGUISettings
        /// and BindingEvents can use it.
        /// </summary>
        private Controls.Ribbons.RibbonSensorOtherSettings ribbonSensorOtherSettings = new Controls.Ribbons.RibbonSensorOtherSettings();

        /// <summary>
        /// The constructor
        /// </summary>
        public RibbonSensorOtherSettingsHandler()
        {
            this.InitGUISettings();
            this.BindingEvents();
            this.locatorONString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_LOCATOR_ON"));
            this.locatorOFFString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_LOCATOR_OFF"));
        }

        /// <summary>
        /// Initialize the GUI properties.
        /// </summary>
        private void InitGUISettings()
        {
            // The language button shows the active language's name: in Japanese mode it shows
            // Japanese, and otherwise it shows English. Any language other than Japanese is
            // treated and saved as English.
            if (MultiLanguage.Instance.Language == "Japanese")
            {
                this.ribbonSensorOtherSettings.LanguageButtonItem.Text = this.ribbonSensorOtherSettings.JapaneseLanguageButtonItem.Text;
                MainFormHandler.Instance.UpdateLanguageSection("SYSTEM_LANGUAGE", "Japanese");
            }
            else
            {
                this.ribbonSensorOtherSettings.LanguageButtonItem.Text = this.ribbonSensorOtherSettings.EnglishLanguageButtonItem.Text;
                MainFormHandler.Instance.UpdateLanguageSection("SYSTEM_LANGUAGE", "English");
            }
        }

        /// <summary>
        /// Binding the gui events.
        /// </summary>
        protected override void BindingEvents()
        {
            // Only ValueChanged is later unhooked and rehooked. The click handlers stay attached
            // for the whole life of the handler.
            this.ribbonSensorOtherSettings.ImportPluginButtonItem.Click += ImportPluginButtonItem_Click;
            this.ribbonSensorOtherSettings.EnglishLanguageButtonItem.Click += EnglishLanguageButtonItem_Click;
            this.ribbonSensorOtherSettings.JapaneseLanguageButtonItem.Click += JapaneseLanguageButtonItem_Click;
            this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.ValueChanged += LocatorSwitchButtonItem_ValueChanged;
        }

        /// <summary>
        /// Enable or disable RibbonSensorOtherSettingsOperator buttons.
        /// </summary>
        /// <param name="enable"></param>
        public void EnableDisableButtons(bool enable)
        {
            // Only the locator items change here. The language and plugin buttons stay usable
            // whatever the connection state.
            this.ribbonSensorOtherSettings.LocatorLabelItem.Enabled = enable;
            this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.Enabled = enable;
        }

        /// <summary>
        /// Update locator status.
        /// </summary>
        /// <param name="locator"></param>
        public void UpdateLocatorStatus(GlobalReference.Enums.Locator locator)
        {
            // Unhooked so that setting Value from the sensor's reported state does not run
            // LocatorSwitchButtonItem_ValueChanged, which would prompt the user and send the same
            // state back. It is rehooked at the end.
            this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.ValueChanged -= LocatorSwitchButtonItem_ValueChanged;
            if (locator == GlobalReference.Enums.Locator.Enable)
            {
                this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.Value = true;
            }
            else
            {
                this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.Value = false;
            }
            this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.ValueChanged += LocatorSwitchButtonItem_ValueChanged;
        }

        /// <summary>
        /// Set locator status.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void LocatorSwitchButtonItem_ValueChanged(object sender, EventArgs e)
        {
            // The handler is attached only to LocatorSwitchButtonItem, so sender is that item.
            SwitchButtonItem switchButtonItem = (SwitchButtonItem)sender;
            try
            {
                // Unhooked while handling so that reverting Value on Cancel does not re-enter this
                // handler and ask again.
                this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.ValueChanged -= LocatorSwitchButtonItem_ValueChanged;
                if (switchButtonItem.Value)
                {
                    // Value already holds the new position, so true means the user switched it on.
                    // Button2 (Cancel) is the default, so pressing Enter does not send a command.
                    if (MessageBox.Show(this.locatorONString, SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        //locator ON
                        await BLECommandManager.Instance.SetLocatorStatus(GlobalReference.Enums.Locator.Enable);
                    }
                    else
                    {
                        // On Cancel the switch is put back to off. Because of the unhook above,
                        // this raises no second prompt.
                        switchButtonItem.Value = false;
                    }
                }
                else
                {
                    if (MessageBox.Show(this.locatorOFFString, SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        //locator off
                        await BLECommandManager.Instance.SetLocatorStatus(GlobalReference.Enums.Locator.Disable);
                    }
                    else
                    {
                        switchButtonItem.Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown out of this async void handler.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
            finally
            {
                // The handler is reattached whether or not an exception was thrown above.
                this.ribbonSensorOtherSettings.LocatorSwitchButtonItem.ValueChanged += LocatorSwitchButtonItem_ValueChanged;
            }
        }

        /// <summary>
        /// Opens a single-file dialog filtered by CommonSettings.PLUGIN_FILE_TYPE. RestoreDirectory
        /// puts the working directory back after the dialog closes.
        /// </summary>
        private void ImportPluginButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = CommonSettings.PLUGIN_FILE_TYPE;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Multiselect = false;
                if (openFileDialog.ShowDialog(MainFormHandler.Instance.GetMainForm()) == DialogResult.OK)
                {
                    string pluginFilePath = openFileDialog.FileName;
                    PluginInfo.Instance.AddPlugin(pluginFilePath);

                    // Called after AddPlugin, so the user plugin tab is built once the new plugin
                    // is registered. On Cancel, neither call runs.
                    MainFormHandler.Instance.CreateUserPluginTab();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        private void EnglishLanguageButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Comparing the button texts tells whether English is already shown. Clicking the
                // active language shows no message and writes nothing.
                if (this.ribbonSensorOtherSettings.LanguageButtonItem.Text != this.ribbonSensorOtherSettings.EnglishLanguageButtonItem.Text)
                {
                    this.ribbonSensorOtherSettings.LanguageButtonItem.Text = this.ribbonSensorOtherSettings.EnglishLanguageButtonItem.Text;
                    ShowChangeLanguageInfoMessage();
                    // Only the saved setting changes; the strings on screen are not updated here.
                    MainFormHandler.Instance.UpdateLanguageSection("SYSTEM_LANGUAGE", "English");
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        private void JapaneseLanguageButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the English handler: nothing happens if Japanese is already shown.
                if (this.ribbonSensorOtherSettings.LanguageButtonItem.Text != this.ribbonSensorOtherSettings.JapaneseLanguageButtonItem.Text)
                {
                    this.ribbonSensorOtherSettings.LanguageButtonItem.Text = this.ribbonSensorOtherSettings.JapaneseLanguageButtonItem.Text;
                    ShowChangeLanguageInfoMessage();
                    MainFormHandler.Instance.UpdateLanguageSection("SYSTEM_LANGUAGE", "Japanese");
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        private void ShowChangeLanguageInfoMessage()
        {
            // The message is looked up in the language active now, not in the newly chosen one.
            MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_CHANGE_LANGUAGE")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
    }
}
