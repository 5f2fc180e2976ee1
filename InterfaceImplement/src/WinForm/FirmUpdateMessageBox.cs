/*
 * Confirmation dialog asking whether to update firmware, showing caller-supplied version and
 * duration text above a localized OK/Cancel pair. The full constructor loads the designer layout,
 * then sets the icon, title, button captions and both messages. The change button's handler
 * returns Yes and the other returns No. Exceptions in either handler are logged rather than
 * thrown.
 */
using System;
using LogInfoManager.LogInfoHandler;
using System.Drawing;
using System.Windows.Forms;

namespace InterfaceImplement.WinForm
{
    public partial class FirmUpdateMessageBox : Form
    {
        public FirmUpdateMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Button captions are looked up by resource key; both message strings replace the designer
        /// sample text exactly as passed, so callers supply final, formatted text.
        /// </summary>
        public FirmUpdateMessageBox(MessageBoxIcon iconType, string versionMessage, string approximateTimeMessage, string title)
        {
            InitializeComponent();

            SetIcon(iconType);
            this.Text = title;
            btnChange.Text = GlobalReference.ResourceManagement.XMLResourceManager.Default.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_OK_BUTTON"));
            btnNoChange.Text = GlobalReference.ResourceManagement.XMLResourceManager.Default.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_CANCEL_BUTTON"));

            lblVersionMessage.Text = versionMessage;
            lblApproximateTimeMessage.Text = approximateTimeMessage;
        }

        /// <summary>
        /// Hand, Error and Stop share one enum value, as do Exclamation/Warning and
        /// Asterisk/Information, so those aliases match too; None or any other value leaves the
        /// current image unchanged.
        /// </summary>
        public void SetIcon(MessageBoxIcon iconType)
        {
            switch (iconType)
            {
                case MessageBoxIcon.Hand:
                    pictureMessageIcon.Image = SystemIcons.Error.ToBitmap();
                    break;

                case MessageBoxIcon.Question:
                    pictureMessageIcon.Image = SystemIcons.Question.ToBitmap();
                    break;

                case MessageBoxIcon.Exclamation:
                    pictureMessageIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;

                case MessageBoxIcon.Asterisk:
                    pictureMessageIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        private void BtnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before Close so the ShowDialog caller receives Yes.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception exp)
            {
                // Logged and swallowed, so the exception never reaches the UI message loop.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exp.Message, exp.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        private void BtnNoChange_Click(object sender, EventArgs e)
        {
            try
            {
                // The ShowDialog caller receives No when this handler runs.
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            catch (Exception exp)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exp.Message, exp.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
    }
}
