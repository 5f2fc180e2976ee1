/*
 * Shows a modal password prompt and reports whether the entered password was accepted.
 * ShowPasswordInputDialog stores the protection type and the expected file password in fields,
 * builds a new PasswordInputForm, wires its buttons and blocks in ShowDialog. OKButton_ClickAsync
 * and CloseButton_Click set the form's DialogResult, and the caller's return value is read from
 * it. For ClearMemory and SaveConfigData the check goes to the sensor through BLECommandManager;
 * for any other type the text is compared with the stored file password. Access goes through the
 * shared Instance, so consecutive prompts reuse and overwrite the same fields.
 */
namespace RadarSensorMain.Handler
{
    using System;
    using System.Windows.Forms;

    using InterfaceImplement.Implement;
    using GlobalReference;
    using GlobalReference.ResourceManagement;
    using GlobalReference.Enums;
    using LogInfoManager.LogInfoHandler;
    using RadarSensorCommunication.Command;
    using RadarSensorCommunication.Exceptions;
    using RadarSensorCommunication.Handler;

    /// <summary>
    /// PWD Input操作類
    /// </summary>
    internal class PasswordInputHandler : CommonInterface
    {
        /// <summary>
        /// Expected password for the local comparison path; it defaults to empty and is overwritten
        /// on every ShowPasswordInputDialog call.
        /// </summary>
        private string openFilePassword = string.Empty;
        /// <summary>
        /// Selects which check OK performs: ClearMemory and SaveConfigData go to the sensor, and
        /// every other value compares against openFilePassword.
        /// </summary>
        private PasswordProtectionType passwordProtectionType;
        /// <summary>
        /// Replaced by a new form on each ShowPasswordInputDialog call, so Password reads the text
        /// of the most recent dialog.
        /// </summary>
        private PasswordInputForm passwordInputForm = new PasswordInputForm();
        private static PasswordInputHandler passwordInputHandler;

        /// <summary>
        /// 靜態PasswordInputHandler實例
        /// </summary>
        public static PasswordInputHandler Instance
        {
            get
            {
                // Created on first access and reused for every later call.
                if (passwordInputHandler == null)
                {
                    passwordInputHandler = new PasswordInputHandler();
                }

                return passwordInputHandler;
            }
        }

        /// <summary>
        /// 密碼值
        /// </summary>
        public string Password
        {
            get
            {
                // Still readable after the dialog closes, because a form closed after ShowDialog
                // is hidden rather than disposed and is kept until the next
                // ShowPasswordInputDialog call.
                return this.passwordInputForm.PasswordTextBox.Text;
            }
        }

        /// <summary>
        /// 構造函數
        /// </summary>
        public PasswordInputHandler()
        {
            MultiLanguage.Instance.UpdateStrings(passwordInputForm);
        }

        /// <summary>
        /// 綁定事件
        /// </summary>
        protected override void BindingEvents()
        {
            this.passwordInputForm.OKButton.Click += new EventHandler(OKButton_ClickAsync);
            this.passwordInputForm.CloseButton.Click += new EventHandler(CloseButton_Click);
        }

        /// <summary>
        /// OK按鈕點擊事件響應
        /// </summary>
        /// <param name="sender">事件處理對象</param>
        /// <param name="e">事件數據</param>
        private async void OKButton_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form while the sensor call is awaited stops a second OK click from
                // starting another check; the finally block re-enables it on every path, including
                // the early return below.
                passwordInputForm.Enabled = false;

                // Input shorter than 4 characters is rejected locally with the incorrect-password
                // message and never reaches the sensor; for example, "123" stops here.
                if (string.IsNullOrEmpty(passwordInputForm.PasswordTextBox.Text) ||
                    passwordInputForm.PasswordTextBox.Text.Length < 4)
                {
                    MessageBox.Show(passwordInputForm, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INCORRECT_PASSWORD")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool isPassPassword = false;

                if (passwordProtectionType == PasswordProtectionType.ClearMemory ||
                passwordProtectionType == PasswordProtectionType.SaveConfigData)
                {
                    // These two types are verified on the device; a communication failure arrives
                    // as CommunicationErrorException, is handled below, and leaves the dialog
                    // open.
                    isPassPassword = await BLECommandManager.Instance.ComfirmPassword(passwordProtectionType, passwordInputForm.PasswordTextBox.Text);
                }
                else
                {
                    // Plain string equality; with the default empty openFilePassword nothing can
                    // match, since input shorter than 4 characters never gets this far.
                    isPassPassword = (openFilePassword == passwordInputForm.PasswordTextBox.Text);
                }
                if (isPassPassword)
                {
                    // Setting DialogResult before Close is what makes ShowPasswordInputDialog
                    // return true.
                    passwordInputForm.DialogResult = DialogResult.OK;
                    passwordInputForm.Close();
                }
                else
                {
                    MessageBox.Show(passwordInputForm, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INCORRECT_PASSWORD")), CommonInterface.SoftName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // A wrong password keeps the dialog open and selects the text so the user can
                    // retype it at once.
                    passwordInputForm.PasswordTextBox.Focus();
                    passwordInputForm.PasswordTextBox.SelectAll();
                }
            }
            catch (CommunicationErrorException ex)
            {
                CommunicationErrorHandler.Instance.ShowCommunicationErrorDialog(ex.ErrorType, ex.ErrorCode, false, false);
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Normal));
            }
            catch (Exception ex)
            {
                // Other errors are only logged; the dialog stays open and its DialogResult is
                // unchanged.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
            finally
            {
                passwordInputForm.Enabled = true;
            }
        }

        /// <summary>
        /// Close按鈕點擊事件響應
        /// </summary>
        /// <param name="sender">事件處理對象</param>
        /// <param name="e">事件數據</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Cancel makes ShowPasswordInputDialog return false.
            passwordInputForm.DialogResult = DialogResult.Cancel;
            passwordInputForm.Close();
        }

        /// <summary>
        /// 顯示PWD Input窗體
        /// </summary>
        /// <param name="owner">父窗體</param>
        /// <param name="formText">窗體標題</param>
        /// <param name="promptMessage">提示文字</param>
        /// <param name="passwordProtectionType">密碼保護類型</param>
        /// <param name="openFilePassword">打開文件密碼</param>
        /// <returns>true：确認密碼成功false：確認密碼失敗</returns>
        public bool ShowPasswordInputDialog(Form owner, string formText, string promptMessage, PasswordProtectionType passwordProtectionType, string openFilePassword = "")
        {
            // The fields are set before ShowDialog because the OK handler reads them while the
            // modal loop runs.
            this.openFilePassword = openFilePassword;
            this.passwordProtectionType = passwordProtectionType;
            // A new form on each call means BindingEvents attaches the handlers once per form
            // rather than stacking them on one form.
            this.passwordInputForm = new PasswordInputForm();
            this.passwordInputForm.Text = formText;
            this.passwordInputForm.PromptMessageLabel.Text = promptMessage;

            this.passwordInputForm.PasswordTextBox.Text = string.Empty;
            this.passwordInputForm.PasswordTextBox.Focus();

            this.BindingEvents();
            MultiLanguage.Instance.UpdateStrings(passwordInputForm);

            // Blocks until a button handler closes the form; closing from the title bar gives a
            // Cancel result in WinForms, which returns false.
            this.passwordInputForm.ShowDialog(owner);
            return this.passwordInputForm.DialogResult == DialogResult.OK;
        }
    }
}
