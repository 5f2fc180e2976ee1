/*
 * A modal confirmation dialog that shows a system icon, a message and two localized buttons,
 * Change and No Change. The parameterized constructor builds the controls through
 * InitializeComponent and then fills in the icon, caption, button texts and message. Each button
 * handler sets DialogResult to Yes or No and closes the form, which is how a ShowDialog caller
 * learns the choice.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using LogInfoManager.LogInfoHandler;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Enums = GlobalReference.Enums;
using ResourceManagement = GlobalReference.ResourceManagement;

namespace TabSensorPresetSettings.Controls
{
    public class CommonMessageBox : Form
    {
        private IContainer components;
        private Panel pnlYesNo;
        public ButtonX btnNoChange;
        public ButtonX btnChange;
        private Panel pnlMessage;
        private Label lblMessage;
        private PictureBox pictureMessageIcon;

        private string displayText = string.Empty;
        private string title = string.Empty;

        /// <summary>
        /// Leaves the caption, message and button texts as InitializeComponent sets them, and shows
        /// no icon.
        /// </summary>
        public CommonMessageBox()
        {
            InitializeComponent();
        }

        public CommonMessageBox(MessageBoxIcon iconType, string message, string title)
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates the picture box, buttons and
            // label that these lines fill in.
            this.SetIcon(iconType);
            this.Text = title;
            this.btnChange.Text = ResourceManagement.XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_MESSAGE_BOX_CHANGE"));
            this.btnNoChange.Text = ResourceManagement.XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_MESSAGE_BOX_NO_CHANGE"));
            this.lblMessage.Text = message;
        }


        /// <summary>
        /// Error, Warning and Information share their values with Hand, Exclamation and Asterisk,
        /// so they hit these cases too. None, or any other value, leaves the current image
        /// unchanged.
        /// </summary>
        public void SetIcon(MessageBoxIcon iconType)
        {
            switch (iconType)
            {
                case MessageBoxIcon.Hand:
                    this.pictureMessageIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    this.pictureMessageIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:
                    this.pictureMessageIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:
                    this.pictureMessageIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        private void BtnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes stands for Change. It is set before Close so the caller can read it once
                // ShowDialog returns.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception exc)
            {
                // A failure while closing is logged, not rethrown, so the dialog may stay open.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exc.Message, exc.StackTrace, Enums.LogType.Error));
            }
        }

        private void BtnNoChange_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            catch (Exception exc)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exc.Message, exc.StackTrace, Enums.LogType.Error));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer also gives btnNoChange a Cancel result and makes it the form's
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlYesNo = new Panel();
            this.btnNoChange = new ButtonX();
            this.btnChange = new ButtonX();
            this.pnlMessage = new Panel();
            this.lblMessage = new Label();
            this.pictureMessageIcon = new PictureBox();
            this.pnlYesNo.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            ((ISupportInitialize)(this.pictureMessageIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlYesNo
            // 
            this.pnlYesNo.Controls.Add(this.btnNoChange);
            this.pnlYesNo.Controls.Add(this.btnChange);
            this.pnlYesNo.Location = new Point(253, 74);
            this.pnlYesNo.Name = "pnlYesNo";
            this.pnlYesNo.Size = new Size(167, 26);
            this.pnlYesNo.TabIndex = 30;
            // 
            // btnNoChange
            // 
            this.btnNoChange.AccessibleRole = AccessibleRole.PushButton;
            this.btnNoChange.ColorTable = eButtonColor.BlueWithBackground;
            this.btnNoChange.DialogResult = DialogResult.Cancel;
            this.btnNoChange.Font = new Font("Tahoma", 8.25F);
            this.btnNoChange.Location = new Point(86, 0);
            this.btnNoChange.Name = "btnNoChange";
            this.btnNoChange.Size = new Size(80, 24);
            this.btnNoChange.Style = eDotNetBarStyle.Metro;
            this.btnNoChange.TabIndex = 34;
            this.btnNoChange.Tag = "";
            this.btnNoChange.ThemeAware = true;
            this.btnNoChange.Click += new EventHandler(this.BtnNoChange_Click);
            // 
            // btnChange
            // 
            this.btnChange.AccessibleRole = AccessibleRole.PushButton;
            this.btnChange.ColorTable = eButtonColor.BlueWithBackground;
            this.btnChange.Font = new Font("Tahoma", 8.25F);
            this.btnChange.Location = new Point(0, 0);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(80, 24);
            this.btnChange.Style = eDotNetBarStyle.Metro;
            this.btnChange.TabIndex = 32;
            this.btnChange.Tag = "";
            this.btnChange.ThemeAware = true;
            this.btnChange.Click += new EventHandler(this.BtnChange_Click);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = SystemColors.Window;
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Controls.Add(this.pictureMessageIcon);
            this.pnlMessage.Location = new Point(-4, 0);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new Size(429, 64);
            this.pnlMessage.TabIndex = 34;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(54, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(372, 46);
            this.lblMessage.TabIndex = 35;
            this.lblMessage.Tag = "";
            // 
            // pictureMessageIcon
            // 
            this.pictureMessageIcon.Location = new Point(14, 14);
            this.pictureMessageIcon.Name = "pictureMessageIcon";
            this.pictureMessageIcon.Size = new Size(32, 32);
            this.pictureMessageIcon.TabIndex = 34;
            this.pictureMessageIcon.TabStop = false;
            // 
            // CommonMessageBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnNoChange;
            this.ClientSize = new Size(427, 105);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlYesNo);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommonMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "";
            this.pnlYesNo.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureMessageIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
