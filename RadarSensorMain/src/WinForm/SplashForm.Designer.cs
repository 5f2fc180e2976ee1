namespace RadarSensorMain
{
    partial class SplashForm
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSoftName = new System.Windows.Forms.Label();
            this.cmbLanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlBluetoothLESearch = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSoftName);
            this.pnlTop.Controls.Add(this.cmbLanguage);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(837, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // lblSoftName
            // 
            this.lblSoftName.AutoSize = true;
            this.lblSoftName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblSoftName.Location = new System.Drawing.Point(8, 10);
            this.lblSoftName.Name = "lblSoftName";
            this.lblSoftName.Size = new System.Drawing.Size(120, 19);
            this.lblSoftName.TabIndex = 0;
            this.lblSoftName.Tag = "TXT=SENSOR_SOFT_NAME";
            this.lblSoftName.Text = "レーダセンサ";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Location = new System.Drawing.Point(706, 9);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(121, 21);
            this.cmbLanguage.TabIndex = 1;
            // 
            // pnlBluetoothLESearch
            // 
            this.pnlBluetoothLESearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBluetoothLESearch.Location = new System.Drawing.Point(0, 40);
            this.pnlBluetoothLESearch.Name = "pnlBluetoothLESearch";
            this.pnlBluetoothLESearch.Size = new System.Drawing.Size(837, 602);
            this.pnlBluetoothLESearch.TabIndex = 1;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 642);
            this.Controls.Add(this.pnlBluetoothLESearch);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "TXT=SENSOR_SOFT_NAME";
            this.Text = "レーダセンサ";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblSoftName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLanguage;
        private System.Windows.Forms.Panel pnlBluetoothLESearch;
    }
}
