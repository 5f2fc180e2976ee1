namespace RadarSensorMain
{
    partial class SecuritySettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLockTimer = new System.Windows.Forms.Label();
            this.cmbLockTimer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkUsePasswordToOpenFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblOpenFilePassword = new System.Windows.Forms.Label();
            this.txtOpenFilePassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblConfirmOpenFilePassword = new System.Windows.Forms.Label();
            this.txtConfirmOpenFilePassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblLockTimer
            // 
            this.lblLockTimer.Location = new System.Drawing.Point(12, 15);
            this.lblLockTimer.Name = "lblLockTimer";
            this.lblLockTimer.Size = new System.Drawing.Size(150, 20);
            this.lblLockTimer.TabIndex = 0;
            this.lblLockTimer.Tag = "TXT=SENSOR_SECURITY_DIALOG_AUTO_LOCK_TIMER";
            this.lblLockTimer.Text = "自動ロック時間:";
            // 
            // cmbLockTimer
            // 
            this.cmbLockTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockTimer.Location = new System.Drawing.Point(168, 12);
            this.cmbLockTimer.Name = "cmbLockTimer";
            this.cmbLockTimer.Size = new System.Drawing.Size(150, 21);
            this.cmbLockTimer.TabIndex = 1;
            // 
            // chkUsePasswordToOpenFile
            // 
            this.chkUsePasswordToOpenFile.Location = new System.Drawing.Point(12, 45);
            this.chkUsePasswordToOpenFile.Name = "chkUsePasswordToOpenFile";
            this.chkUsePasswordToOpenFile.Size = new System.Drawing.Size(306, 20);
            this.chkUsePasswordToOpenFile.TabIndex = 2;
            this.chkUsePasswordToOpenFile.Tag = "TXT=SENSOR_SECURITY_DIALOG_USE_PASSWORD_TO_OPEN_FILE";
            this.chkUsePasswordToOpenFile.Text = "設定ファイルを開くときに暗証番号を使用する";
            // 
            // lblOpenFilePassword
            // 
            this.lblOpenFilePassword.Location = new System.Drawing.Point(28, 75);
            this.lblOpenFilePassword.Name = "lblOpenFilePassword";
            this.lblOpenFilePassword.Size = new System.Drawing.Size(134, 20);
            this.lblOpenFilePassword.TabIndex = 3;
            this.lblOpenFilePassword.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_PASSWORD";
            this.lblOpenFilePassword.Text = "暗証番号:";
            // 
            // txtOpenFilePassword
            // 
            this.txtOpenFilePassword.Location = new System.Drawing.Point(168, 72);
            this.txtOpenFilePassword.Name = "txtOpenFilePassword";
            this.txtOpenFilePassword.PasswordChar = '*';
            this.txtOpenFilePassword.Size = new System.Drawing.Size(150, 21);
            this.txtOpenFilePassword.TabIndex = 4;
            // 
            // lblConfirmOpenFilePassword
            // 
            this.lblConfirmOpenFilePassword.Location = new System.Drawing.Point(28, 102);
            this.lblConfirmOpenFilePassword.Name = "lblConfirmOpenFilePassword";
            this.lblConfirmOpenFilePassword.Size = new System.Drawing.Size(134, 20);
            this.lblConfirmOpenFilePassword.TabIndex = 5;
            this.lblConfirmOpenFilePassword.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_CONFIRM_PASSWORD";
            this.lblConfirmOpenFilePassword.Text = "暗証番号(確認):";
            // 
            // txtConfirmOpenFilePassword
            // 
            this.txtConfirmOpenFilePassword.Location = new System.Drawing.Point(168, 99);
            this.txtConfirmOpenFilePassword.Name = "txtConfirmOpenFilePassword";
            this.txtConfirmOpenFilePassword.PasswordChar = '*';
            this.txtConfirmOpenFilePassword.Size = new System.Drawing.Size(150, 21);
            this.txtConfirmOpenFilePassword.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(162, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 7;
            this.btnOK.Tag = "TXT=SENSOR_OK_BUTTON";
            this.btnOK.Text = "OK";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(243, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 8;
            this.btnClose.Tag = "TXT=SENSOR_CANCEL_BUTTON";
            this.btnClose.Text = "キャンセル";
            // 
            // SecuritySettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Controls.Add(this.lblLockTimer);
            this.Controls.Add(this.cmbLockTimer);
            this.Controls.Add(this.chkUsePasswordToOpenFile);
            this.Controls.Add(this.lblOpenFilePassword);
            this.Controls.Add(this.txtOpenFilePassword);
            this.Controls.Add(this.lblConfirmOpenFilePassword);
            this.Controls.Add(this.txtConfirmOpenFilePassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecuritySettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_RIBBON_DISPLAY_SECURITY";
            this.Text = "セキュリティ";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLockTimer;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLockTimer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUsePasswordToOpenFile;
        private System.Windows.Forms.Label lblOpenFilePassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOpenFilePassword;
        private System.Windows.Forms.Label lblConfirmOpenFilePassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConfirmOpenFilePassword;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
