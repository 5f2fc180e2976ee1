/*
 * Owns the security settings ribbon button and the modal dialog behind it, and writes the chosen
 * open-file password options and auto-lock timer through MainFormHandler. The constructor fills
 * the lock-timer list, loads the current values from MainFormHandler and wires events once, so one
 * form instance is reused for every display. ShowSecuritySettingsDialog reloads the saved values
 * before each ShowDialog, which discards edits left over from a cancelled session. OKButton_Click
 * checks the two password boxes only when the open-file option is ticked, then saves three
 * security entries and closes with OK.
 */
namespace RadarSensorMain.Handler
{
    using System;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    using GlobalReference;
    using GlobalReference.ResourceManagement;
    using LogInfoManager.LogInfoHandler;
    using InterfaceImplement.Implement;

    using RadarSensorMain.Controls.Ribbons;

    /// <summary>
    /// SecuritySetting操作類
    /// </summary>
    internal class RibbonSensorSecuritySettingsHandler : CommonInterface
    {
        /// <summary>
        /// One form for the handler's lifetime; a modal form that is closed is hidden rather than
        /// disposed, so ShowDialog can be called on it again.
        /// </summary>
        private SecuritySettingsForm securitySettingsForm = new SecuritySettingsForm();
        private RibbonSensorSecuritySettings ribbonSensorSecuritySettings = new RibbonSensorSecuritySettings();
        /// <summary>
        /// Backing field for Instance despite its name; it is created on first access.
        /// </summary>
        private static RibbonSensorSecuritySettingsHandler ribbonSensorOtherSettingsHandler = null;

        /// <summary>
        /// Security ribbon實體
        /// </summary>
        public RibbonBar RibbonBarSensorSettings
        {
            // Exposes the inner ribbon bar so callers can place it; the Click of its button is
            // wired by BindingEvents.
            get { return ribbonSensorSecuritySettings.RibbonBarSensorSettings; }
        }

        /// <summary>
        /// 靜態RibbonSensorSecuritySettingsHandler實例
        /// </summary>
        public static RibbonSensorSecuritySettingsHandler Instance
        {
            get
            {
                if (ribbonSensorOtherSettingsHandler == null)
                {
                    ribbonSensorOtherSettingsHandler = new RibbonSensorSecuritySettingsHandler();
                }

                return ribbonSensorOtherSettingsHandler;
            }
        }

        /// <summary>
        /// 構造函數
        /// </summary>
        public RibbonSensorSecuritySettingsHandler()
        {
            MultiLanguage.Instance.UpdateStrings(securitySettingsForm);

            // Order matters: InitGUISettings sets SelectedIndex, which needs the four items that
            // InitLanguageCombobox adds first.
            InitLanguageCombobox();
            InitGUISettings();
            // Events are wired only here, once, because the same form instance serves every
            // dialog.
            BindingEvents();
        }

        /// <summary>
        /// 初始化Security Setting默認值
        /// </summary>
        private void InitGUISettings()
        {
            // The AutoLockTimer value is cast straight to an index, so its numbers must match the
            // item order from InitLanguageCombobox: 0 is once, 1 is 5, 2 is 10 and 3 is 30
            // minutes.
            securitySettingsForm.LockTimerComboBox.SelectedIndex = (int)MainFormHandler.Instance.AutoLockTimer;
            securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked = MainFormHandler.Instance.IsUseOpenFilePassword;
            // Both boxes start with the saved password, so pressing OK without changes passes the
            // match check.
            securitySettingsForm.OpenFilePasswordTextBox.Text = MainFormHandler.Instance.OpenFilePassword;
            securitySettingsForm.ConfirmOpenFilePasswordTextBox.Text = MainFormHandler.Instance.OpenFilePassword;

            // The enabled state is set explicitly because assigning Checked its current value
            // raises no CheckedChanged, and the constructor's first call runs before the events
            // are bound.
            EnableDisablePasswordControls(securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked);
        }

        /// <summary>
        /// 初始化自動鎖定時間下拉框
        /// </summary>
        private void InitLanguageCombobox()
        {
            // Clearing first keeps the list from doubling if this runs again; the order of the
            // items defines the index mapping used by InitGUISettings and Helper.GetAutoLockTime.
            securitySettingsForm.LockTimerComboBox.Items.Clear();
            securitySettingsForm.LockTimerComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_ITEM_ONCE")));
            securitySettingsForm.LockTimerComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_ITEM_5_MINUTES")));
            securitySettingsForm.LockTimerComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_ITEM_10_MINUTES")));
            securitySettingsForm.LockTimerComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_ITEM_30_MINUTES")));
        }

        /// <summary>
        /// 綁定事件
        /// </summary>
        protected override void BindingEvents()
        {
            securitySettingsForm.UsePasswordToOpenFileCheckBox.CheckedChanged += new EventHandler(UsePasswordToOpenFileCheckBox_CheckedChanged);
            securitySettingsForm.OpenFilePasswordTextBox.TextChanged += new EventHandler(OpenFilePasswordTextBox_TextChanged);
            securitySettingsForm.ConfirmOpenFilePasswordTextBox.TextChanged += new EventHandler(ConfirmOpenFilePasswordTextBox_TextChanged);

            securitySettingsForm.OKButton.Click += new EventHandler(OKButton_Click);
            securitySettingsForm.CloseButton.Click += new EventHandler(CloseButton_Click);

            this.ribbonSensorSecuritySettings.SecuritySettingsButton.Click += new EventHandler(SecuritySettingsButton_Click);
        }

        /// <summary>
        /// 設定按鈕啟動禁用
        /// </summary>
        /// <param name="enable">true：啟動 false：禁用</param>
        public void EnableDisableButtons(bool enable)
        {
            this.ribbonSensorSecuritySettings.SecuritySettingsButton.Enabled = enable;
        }

        /// <summary>
        /// ConfirmOpenFile Password改变后触发的事件
        /// </summary>
        /// <param name="sender">事件处理对象</param>
        /// <param name="e">事件数据</param>
        private void ConfirmOpenFilePasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBoxX tb = (TextBoxX)sender;

            try
            {
                // Both the box and this handler are passed to Helper.FilterInputCharacters; any
                // exception it throws is logged, not shown to the user.
                Helper.FilterInputCharacters(tb, new EventHandler(this.ConfirmOpenFilePasswordTextBox_TextChanged));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Open file Password改变后触发的事件
        /// </summary>
        /// <param name="sender">事件处理对象</param>
        /// <param name="e">事件数据</param>
        private void OpenFilePasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBoxX tb = (TextBoxX)sender;

            try
            {
                // Same filtering as the confirm box, with this handler passed instead.
                Helper.FilterInputCharacters(tb, new EventHandler(this.OpenFilePasswordTextBox_TextChanged));
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// 使用Open file password改变后触发的事件
        /// </summary>
        /// <param name="sender">事件处理对象</param>
        /// <param name="e">事件数据</param>
        private void UsePasswordToOpenFileCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Unticking only disables the boxes and keeps their text; OK then saves an empty
                // password.
                EnableDisablePasswordControls(securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Open file password相關控制項啟用禁用
        /// </summary>
        /// <param name="isEnable">啟用禁用標記位</param>
        private void EnableDisablePasswordControls(bool isEnable)
        {
            securitySettingsForm.OpenFilePasswordTextBox.Enabled = isEnable;
            securitySettingsForm.ConfirmOpenFilePasswordLabel.Enabled = isEnable;
            securitySettingsForm.ConfirmOpenFilePasswordTextBox.Enabled = isEnable;
        }

        /// <summary>
        /// Security Setting按鈕點擊事件響應
        /// </summary>
        /// <param name="sender">事件處理對象</param>
        /// <param name="e">事件數據</param>
        private void SecuritySettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The bool result is ignored, because saving already happens inside
                // OKButton_Click.
                ShowSecuritySettingsDialog();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// OK按鈕點擊事件響應
        /// </summary>
        /// <param name="sender">事件處理對象</param>
        /// <param name="e">事件數據</param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure, each refocusing the box
                // at fault: first box empty, then shorter than 4, then the same two checks for the
                // confirm box, then a mismatch. For example, "abcd" and "abce" pass every length
                // check and fail only the match. All checks are skipped when the option is
                // unticked.
                if (securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked && 
                    string.IsNullOrEmpty(securitySettingsForm.OpenFilePasswordTextBox.Text))
                {
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("PASSWORD_INPUT_PASSWORD_MESSAGE")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    securitySettingsForm.OpenFilePasswordTextBox.Focus();
                    securitySettingsForm.OpenFilePasswordTextBox.SelectAll();
                }
                else if (securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked &&
                    securitySettingsForm.OpenFilePasswordTextBox.Text.Length < 4)
                {
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PASSWORD_LESS_THAN_MIN_LENGTH")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    securitySettingsForm.OpenFilePasswordTextBox.Focus();
                    securitySettingsForm.OpenFilePasswordTextBox.SelectAll();
                }
                else if (securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked &&
                    string.IsNullOrEmpty(securitySettingsForm.ConfirmOpenFilePasswordTextBox.Text))
                {
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("PASSWORD_INPUT_PASSWORD_MESSAGE")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    securitySettingsForm.ConfirmOpenFilePasswordTextBox.Focus();
                    securitySettingsForm.ConfirmOpenFilePasswordTextBox.SelectAll();
                }
                else if (securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked &&
                    securitySettingsForm.ConfirmOpenFilePasswordTextBox.Text.Length < 4)
                {
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PASSWORD_LESS_THAN_MIN_LENGTH")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    securitySettingsForm.ConfirmOpenFilePasswordTextBox.Focus();
                    securitySettingsForm.ConfirmOpenFilePasswordTextBox.SelectAll();
                }
                else if (securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked &&
                    securitySettingsForm.OpenFilePasswordTextBox.Text != securitySettingsForm.ConfirmOpenFilePasswordTextBox.Text)
                {
                    // A mismatch reuses the incorrect-password message and focuses the first box,
                    // not the confirm box.
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INCORRECT_PASSWORD")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    securitySettingsForm.OpenFilePasswordTextBox.Focus();
                    securitySettingsForm.OpenFilePasswordTextBox.SelectAll();
                }
                else
                {
                    // Values are written here, before the dialog closes, so nothing the user does
                    // afterwards reverts them; the tick state is converted through
                    // Helper.IsChecked before it is stored.
                    MainFormHandler.Instance.UpdateSecuritySection("USE_PASSWORD_TO_OPEN_FILE", Helper.IsChecked(securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked));
                    if (securitySettingsForm.UsePasswordToOpenFileCheckBox.Checked)
                    {
                        MainFormHandler.Instance.UpdateSecuritySection("OPEN_FILE_PASSWORD", securitySettingsForm.OpenFilePasswordTextBox.Text);
                    }
                    else
                    {
                        // The stored password is cleared whenever the option is off, whatever the
                        // boxes still hold.
                        MainFormHandler.Instance.UpdateSecuritySection("OPEN_FILE_PASSWORD", string.Empty);
                    }

                    // Helper.GetAutoLockTime maps SelectedIndex to the stored time, which relies
                    // on the same item order as InitLanguageCombobox.
                    MainFormHandler.Instance.UpdateSecuritySection("AUTO_LOCK_TIMER", Helper.GetAutoLockTime(securitySettingsForm.LockTimerComboBox.SelectedIndex));

                    securitySettingsForm.DialogResult = DialogResult.OK;
                    securitySettingsForm.Close();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Close按鈕點擊事件響應
        /// </summary>
        /// <param name="sender">事件處理對象</param>
        /// <param name="e">事件數據</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written on Cancel; the next ShowSecuritySettingsDialog reloads the
                // saved values into the form.
                securitySettingsForm.DialogResult = DialogResult.Cancel;
                securitySettingsForm.Close();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// 顯示设定對話框
        /// </summary>
        /// <returns>true：顯示对话框成功false：顯示对话框失败</returns>
        public bool ShowSecuritySettingsDialog()
        {
            // Reloading here throws away unsaved edits from an earlier cancelled session, since
            // the form instance is shared.
            InitGUISettings();

            securitySettingsForm.ShowDialog();
            // True only when OKButton_Click passed validation and saved; closing from the title
            // bar gives Cancel.
            return securitySettingsForm.DialogResult == DialogResult.OK;
        }
    }
}
