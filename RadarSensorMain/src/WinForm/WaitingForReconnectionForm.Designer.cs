namespace RadarSensorMain
{
    partial class WaitingForReconnectionForm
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
            this.components = new System.ComponentModel.Container();
            this.lblReconnect = new System.Windows.Forms.Label();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.timerWaiting = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblReconnect
            // 
            this.lblReconnect.Location = new System.Drawing.Point(12, 12);
            this.lblReconnect.Name = "lblReconnect";
            this.lblReconnect.Size = new System.Drawing.Size(280, 30);
            this.lblReconnect.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(217, 48);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = "TXT=SENSOR_CANCEL_BUTTON";
            this.btnClose.Text = "キャンセル";
            // 
            // timerWaiting
            // 
            this.timerWaiting.Interval = 500;
            // 
            // WaitingForReconnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 83);
            this.ControlBox = false;
            this.Controls.Add(this.lblReconnect);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitingForReconnectionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_SOFT_NAME";
            this.Text = "レーダセンサ";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblReconnect;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.Timer timerWaiting;
    }
}
