namespace RadarSensorMain.WinForm
{
    partial class WaitingForm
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
            this.circularProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.timerWaiting = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // circularProgress
            // 
            this.circularProgress.Location = new System.Drawing.Point(12, 12);
            this.circularProgress.Maximum = 20;
            this.circularProgress.Name = "circularProgress";
            this.circularProgress.Size = new System.Drawing.Size(200, 20);
            this.circularProgress.TabIndex = 0;
            // 
            // timerWaiting
            // 
            this.timerWaiting.Interval = 100;
            // 
            // WaitingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 44);
            this.ControlBox = false;
            this.Controls.Add(this.circularProgress);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_SOFT_NAME";
            this.Text = "レーダセンサ";
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress;
        private System.Windows.Forms.Timer timerWaiting;
    }
}
