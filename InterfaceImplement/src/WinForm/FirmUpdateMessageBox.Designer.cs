using DevComponents.DotNetBar;
namespace InterfaceImplement.WinForm
{
    partial class FirmUpdateMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlYesNo;
        public ButtonX btnNoChange;
        public ButtonX btnChange;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pictureMessageIcon;
        private System.Windows.Forms.Label lblApproximateTimeMessage;
        private System.Windows.Forms.Label lblVersionMessage;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlYesNo = new System.Windows.Forms.Panel();
            this.btnNoChange = new DevComponents.DotNetBar.ButtonX();
            this.btnChange = new DevComponents.DotNetBar.ButtonX();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblApproximateTimeMessage = new System.Windows.Forms.Label();
            this.lblVersionMessage = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pictureMessageIcon = new System.Windows.Forms.PictureBox();
            this.pnlYesNo.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMessageIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlYesNo
            // 
            this.pnlYesNo.Controls.Add(this.btnNoChange);
            this.pnlYesNo.Controls.Add(this.btnChange);
            this.pnlYesNo.Location = new System.Drawing.Point(349, 141);
            this.pnlYesNo.Name = "pnlYesNo";
            this.pnlYesNo.Size = new System.Drawing.Size(167, 26);
            this.pnlYesNo.TabIndex = 30;
            // 
            // btnNoChange
            // 
            this.btnNoChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNoChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNoChange.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNoChange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNoChange.Location = new System.Drawing.Point(86, 0);
            this.btnNoChange.Name = "btnNoChange";
            this.btnNoChange.Size = new System.Drawing.Size(80, 24);
            this.btnNoChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNoChange.TabIndex = 34;
            this.btnNoChange.Tag = "";
            this.btnNoChange.ThemeAware = true;
            this.btnNoChange.Click += new System.EventHandler(this.BtnNoChange_Click);
            // 
            // btnChange
            // 
            this.btnChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChange.Location = new System.Drawing.Point(0, 0);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(80, 24);
            this.btnChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChange.TabIndex = 32;
            this.btnChange.Tag = "";
            this.btnChange.ThemeAware = true;
            this.btnChange.Click += new System.EventHandler(this.BtnChange_Click);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMessage.Controls.Add(this.lblApproximateTimeMessage);
            this.pnlMessage.Controls.Add(this.lblVersionMessage);
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Controls.Add(this.pictureMessageIcon);
            this.pnlMessage.Location = new System.Drawing.Point(0, 0);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(520, 136);
            this.pnlMessage.TabIndex = 34;
            // 
            // lblApproximateTimeMessage
            // 
            this.lblApproximateTimeMessage.ForeColor = System.Drawing.Color.Red;
            this.lblApproximateTimeMessage.Location = new System.Drawing.Point(78, 100);
            this.lblApproximateTimeMessage.Name = "lblApproximateTimeMessage";
            this.lblApproximateTimeMessage.Size = new System.Drawing.Size(434, 32);
            this.lblApproximateTimeMessage.TabIndex = 37;
            this.lblApproximateTimeMessage.Tag = "";
            this.lblApproximateTimeMessage.Text = "※ファームウェアの更新に約4分かかります。途中でキャンセルすることは出来ません。";
            // 
            // lblVersionMessage
            // 
            this.lblVersionMessage.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionMessage.Location = new System.Drawing.Point(78, 36);
            this.lblVersionMessage.Name = "lblVersionMessage";
            this.lblVersionMessage.Size = new System.Drawing.Size(434, 56);
            this.lblVersionMessage.TabIndex = 36;
            this.lblVersionMessage.Tag = "";
            this.lblVersionMessage.Text = "動作中のファームウェア バージョン:Ver.01.03\r\n最新のファームウェア バージョン:Ver.01.05";
            this.lblVersionMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(78, 7);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(434, 33);
            this.lblMessage.TabIndex = 35;
            this.lblMessage.Tag = "TXT=SENSOR_FIRMWARE_UPDATE_MESSAGE";
            this.lblMessage.Text = "Do you want to upgrade the firmware of the connected sensor to the latest firmware" +
    "?";
            // 
            // pictureMessageIcon
            // 
            this.pictureMessageIcon.Location = new System.Drawing.Point(22, 49);
            this.pictureMessageIcon.Name = "pictureMessageIcon";
            this.pictureMessageIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureMessageIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureMessageIcon.TabIndex = 34;
            this.pictureMessageIcon.TabStop = false;
            // 
            // FirmUpdateMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNoChange;
            this.ClientSize = new System.Drawing.Size(522, 172);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlYesNo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmUpdateMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.pnlYesNo.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMessageIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
