namespace RadarSensorMain.WinForm
{
    partial class SensorInfoForm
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
            this.tlpInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblVendorNameCaption = new System.Windows.Forms.Label();
            this.lblVendorName = new System.Windows.Forms.Label();
            this.lblVendorTextCaption = new System.Windows.Forms.Label();
            this.lblVendorText = new System.Windows.Forms.Label();
            this.lblProductNameCaption = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblProductIDCaption = new System.Windows.Forms.Label();
            this.lblProductID = new System.Windows.Forms.Label();
            this.lblProductTextCaption = new System.Windows.Forms.Label();
            this.lblProductText = new System.Windows.Forms.Label();
            this.lblSerialNumbertCaption = new System.Windows.Forms.Label();
            this.lblSerialNumbert = new System.Windows.Forms.Label();
            this.lblHardwareVersionCaption = new System.Windows.Forms.Label();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.lblFirmwareVersionCaption = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.tlpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpInfo
            // 
            this.tlpInfo.ColumnCount = 2;
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInfo.Controls.Add(this.lblVendorNameCaption, 0, 0);
            this.tlpInfo.Controls.Add(this.lblVendorName, 1, 0);
            this.tlpInfo.Controls.Add(this.lblVendorTextCaption, 0, 1);
            this.tlpInfo.Controls.Add(this.lblVendorText, 1, 1);
            this.tlpInfo.Controls.Add(this.lblProductNameCaption, 0, 2);
            this.tlpInfo.Controls.Add(this.lblProductName, 1, 2);
            this.tlpInfo.Controls.Add(this.lblProductIDCaption, 0, 3);
            this.tlpInfo.Controls.Add(this.lblProductID, 1, 3);
            this.tlpInfo.Controls.Add(this.lblProductTextCaption, 0, 4);
            this.tlpInfo.Controls.Add(this.lblProductText, 1, 4);
            this.tlpInfo.Controls.Add(this.lblSerialNumbertCaption, 0, 5);
            this.tlpInfo.Controls.Add(this.lblSerialNumbert, 1, 5);
            this.tlpInfo.Controls.Add(this.lblHardwareVersionCaption, 0, 6);
            this.tlpInfo.Controls.Add(this.lblHardwareVersion, 1, 6);
            this.tlpInfo.Controls.Add(this.lblFirmwareVersionCaption, 0, 7);
            this.tlpInfo.Controls.Add(this.lblFirmwareVersion, 1, 7);
            this.tlpInfo.Location = new System.Drawing.Point(12, 12);
            this.tlpInfo.Name = "tlpInfo";
            this.tlpInfo.RowCount = 8;
            this.tlpInfo.Size = new System.Drawing.Size(400, 240);
            this.tlpInfo.TabIndex = 0;
            // 
            // lblVendorNameCaption
            // 
            this.lblVendorNameCaption.AutoSize = true;
            this.lblVendorNameCaption.Name = "lblVendorNameCaption";
            this.lblVendorNameCaption.Tag = "TXT=SENSOR_INFO_FORM_VENDOR_NAME";
            this.lblVendorNameCaption.Text = "ベンダ名:";
            // 
            // lblVendorName
            // 
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Name = "lblVendorName";
            // 
            // lblVendorTextCaption
            // 
            this.lblVendorTextCaption.AutoSize = true;
            this.lblVendorTextCaption.Name = "lblVendorTextCaption";
            this.lblVendorTextCaption.Tag = "TXT=SENSOR_INFO_FORM_VENDOR_TEXT";
            this.lblVendorTextCaption.Text = "ベンダテキスト:";
            // 
            // lblVendorText
            // 
            this.lblVendorText.AutoSize = true;
            this.lblVendorText.Name = "lblVendorText";
            // 
            // lblProductNameCaption
            // 
            this.lblProductNameCaption.AutoSize = true;
            this.lblProductNameCaption.Name = "lblProductNameCaption";
            this.lblProductNameCaption.Tag = "TXT=SENSOR_INFO_FORM_PRODUCT_NAME";
            this.lblProductNameCaption.Text = "製品名:";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Name = "lblProductName";
            // 
            // lblProductIDCaption
            // 
            this.lblProductIDCaption.AutoSize = true;
            this.lblProductIDCaption.Name = "lblProductIDCaption";
            this.lblProductIDCaption.Tag = "TXT=SENSOR_INFO_FORM_PRODUCT_ID";
            this.lblProductIDCaption.Text = "製品ID:";
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Name = "lblProductID";
            // 
            // lblProductTextCaption
            // 
            this.lblProductTextCaption.AutoSize = true;
            this.lblProductTextCaption.Name = "lblProductTextCaption";
            this.lblProductTextCaption.Tag = "TXT=SENSOR_INFO_FORM_PRODUCT_TEXT";
            this.lblProductTextCaption.Text = "製品テキスト:";
            // 
            // lblProductText
            // 
            this.lblProductText.AutoSize = true;
            this.lblProductText.Name = "lblProductText";
            // 
            // lblSerialNumbertCaption
            // 
            this.lblSerialNumbertCaption.AutoSize = true;
            this.lblSerialNumbertCaption.Name = "lblSerialNumbertCaption";
            this.lblSerialNumbertCaption.Tag = "TXT=SENSOR_INFO_FORM_SERIAL_NUMBER";
            this.lblSerialNumbertCaption.Text = "シリアル番号:";
            // 
            // lblSerialNumbert
            // 
            this.lblSerialNumbert.AutoSize = true;
            this.lblSerialNumbert.Name = "lblSerialNumbert";
            // 
            // lblHardwareVersionCaption
            // 
            this.lblHardwareVersionCaption.AutoSize = true;
            this.lblHardwareVersionCaption.Name = "lblHardwareVersionCaption";
            this.lblHardwareVersionCaption.Tag = "TXT=SENSOR_INFO_FORM_HARDWARE_VERSION";
            this.lblHardwareVersionCaption.Text = "ハードウェアバージョン:";
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.AutoSize = true;
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // lblFirmwareVersionCaption
            // 
            this.lblFirmwareVersionCaption.AutoSize = true;
            this.lblFirmwareVersionCaption.Name = "lblFirmwareVersionCaption";
            this.lblFirmwareVersionCaption.Tag = "TXT=SENSOR_INFO_FORM_FIRMWARE_VERSION";
            this.lblFirmwareVersionCaption.Text = "ファームウェアバージョン:";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AutoSize = true;
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(337, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = "TXT=CLOSE_0";
            this.btnClose.Text = "閉じる";
            // 
            // SensorInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 297);
            this.Controls.Add(this.tlpInfo);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SensorInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_INFO_DOCITEM";
            this.Text = "センサ情報";
            this.tlpInfo.ResumeLayout(false);
            this.tlpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpInfo;
        private System.Windows.Forms.Label lblVendorNameCaption;
        private System.Windows.Forms.Label lblVendorName;
        private System.Windows.Forms.Label lblVendorTextCaption;
        private System.Windows.Forms.Label lblVendorText;
        private System.Windows.Forms.Label lblProductNameCaption;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblProductIDCaption;
        private System.Windows.Forms.Label lblProductID;
        private System.Windows.Forms.Label lblProductTextCaption;
        private System.Windows.Forms.Label lblProductText;
        private System.Windows.Forms.Label lblSerialNumbertCaption;
        private System.Windows.Forms.Label lblSerialNumbert;
        private System.Windows.Forms.Label lblHardwareVersionCaption;
        private System.Windows.Forms.Label lblHardwareVersion;
        private System.Windows.Forms.Label lblFirmwareVersionCaption;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
