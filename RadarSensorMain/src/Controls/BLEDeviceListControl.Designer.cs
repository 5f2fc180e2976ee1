namespace RadarSensorMain.Controls
{
    partial class BLEDeviceListControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBluetoothLE = new System.Windows.Forms.DataGridView();
            this.pnlAll = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnGotoNextScreen = new DevComponents.DotNetBar.ButtonX();
            this.btnRescan = new DevComponents.DotNetBar.ButtonX();
            this.lblNoSensorInfo = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timerRescan = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBluetoothLE)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBluetoothLE
            // 
            this.dgvBluetoothLE.AllowUserToAddRows = false;
            this.dgvBluetoothLE.AllowUserToDeleteRows = false;
            this.dgvBluetoothLE.AllowUserToOrderColumns = true;
            this.dgvBluetoothLE.AllowUserToResizeRows = false;
            this.dgvBluetoothLE.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBluetoothLE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBluetoothLE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBluetoothLE.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBluetoothLE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBluetoothLE.Location = new System.Drawing.Point(0, 0);
            this.dgvBluetoothLE.MultiSelect = false;
            this.dgvBluetoothLE.Name = "dgvBluetoothLE";
            this.dgvBluetoothLE.RowHeadersVisible = false;
            this.dgvBluetoothLE.RowTemplate.Height = 35;
            this.dgvBluetoothLE.RowTemplate.ReadOnly = true;
            this.dgvBluetoothLE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBluetoothLE.Size = new System.Drawing.Size(837, 515);
            this.dgvBluetoothLE.TabIndex = 0;
            // 
            // pnlAll
            // 
            this.pnlAll.BackColor = System.Drawing.Color.Transparent;
            this.pnlAll.Controls.Add(this.panel1);
            this.pnlAll.Controls.Add(this.pnlBottom);
            this.pnlAll.Controls.Add(this.pnlTop);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 0);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(837, 602);
            this.pnlAll.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvBluetoothLE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(837, 515);
            this.panel1.TabIndex = 3;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.btnGotoNextScreen);
            this.pnlBottom.Controls.Add(this.btnRescan);
            this.pnlBottom.Controls.Add(this.lblNoSensorInfo);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 552);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(837, 50);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnGotoNextScreen
            // 
            this.btnGotoNextScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGotoNextScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGotoNextScreen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGotoNextScreen.Location = new System.Drawing.Point(753, 13);
            this.btnGotoNextScreen.Name = "btnGotoNextScreen";
            this.btnGotoNextScreen.Size = new System.Drawing.Size(75, 25);
            this.btnGotoNextScreen.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnGotoNextScreen.TabIndex = 8;
            this.btnGotoNextScreen.Tag = "TXT=SENSOR_SPLASH_SENSOR_GOTO_NEXT";
            this.btnGotoNextScreen.Text = "次の画面へ";
            // 
            // btnRescan
            // 
            this.btnRescan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRescan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRescan.Location = new System.Drawing.Point(9, 13);
            this.btnRescan.Name = "btnRescan";
            this.btnRescan.Size = new System.Drawing.Size(75, 25);
            this.btnRescan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnRescan.TabIndex = 7;
            this.btnRescan.Tag = "TXT=SENSOR_SPLASH_SENSOR_RESCAN";
            this.btnRescan.Text = "再スキャン";
            // 
            // lblNoSensorInfo
            // 
            this.lblNoSensorInfo.AutoSize = true;
            this.lblNoSensorInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNoSensorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblNoSensorInfo.Location = new System.Drawing.Point(99, 18);
            this.lblNoSensorInfo.Name = "lblNoSensorInfo";
            this.lblNoSensorInfo.Size = new System.Drawing.Size(193, 13);
            this.lblNoSensorInfo.TabIndex = 6;
            this.lblNoSensorInfo.Tag = "TXT=SENSOR_SPLASH_NO_SENSOR_SEARCHED";
            this.lblNoSensorInfo.Text = "接続できる機器はありませんでした。";
            this.lblNoSensorInfo.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(837, 37);
            this.pnlTop.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "TXT=SENSOR_SPLASH_SENSOR_LIST";
            this.label1.Text = "接続可能センサ一覧:";
            // 
            // timerRescan
            // 
            this.timerRescan.Interval = 5000;
            // 
            // BLEDeviceListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAll);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "BLEDeviceListControl";
            this.Size = new System.Drawing.Size(837, 602);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBluetoothLE)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvBluetoothLE;
        private DevComponents.DotNetBar.ButtonX btnGotoNextScreen;
        private DevComponents.DotNetBar.ButtonX btnRescan;
        private System.Windows.Forms.Label lblNoSensorInfo;
        private System.Windows.Forms.Timer timerRescan;
    }
}
