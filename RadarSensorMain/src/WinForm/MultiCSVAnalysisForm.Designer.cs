namespace RadarSensorMain
{
    partial class MultiCSVAnalysisForm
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
            this.dgvMultiCSVFileList = new System.Windows.Forms.DataGridView();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiCSVFileList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMultiCSVFileList
            // 
            this.dgvMultiCSVFileList.AllowUserToAddRows = false;
            this.dgvMultiCSVFileList.AllowUserToDeleteRows = false;
            this.dgvMultiCSVFileList.AllowUserToResizeRows = false;
            this.dgvMultiCSVFileList.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvMultiCSVFileList.Location = new System.Drawing.Point(12, 12);
            this.dgvMultiCSVFileList.Name = "dgvMultiCSVFileList";
            this.dgvMultiCSVFileList.RowHeadersVisible = false;
            this.dgvMultiCSVFileList.Size = new System.Drawing.Size(460, 300);
            this.dgvMultiCSVFileList.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(316, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "TXT=SENSOR_OK_BUTTON";
            this.btnOK.Text = "OK";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(397, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 2;
            this.btnClose.Tag = "TXT=SENSOR_CANCEL_BUTTON";
            this.btnClose.Text = "キャンセル";
            // 
            // MultiCSVAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.dgvMultiCSVFileList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiCSVAnalysisForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_CSV_LIST_CONTEXT_ANALYZE_COLLECTIVELY";
            this.Text = "一括分析";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiCSVFileList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMultiCSVFileList;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnClose;
    }
}
