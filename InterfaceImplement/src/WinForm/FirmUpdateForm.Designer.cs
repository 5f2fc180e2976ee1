namespace InterfaceImplement.WinForm
{
    partial class FirmUpdateForm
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

        #region Windows Form Designer generated code

        private DevComponents.DotNetBar.PanelEx pnlMain;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbStep;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.ButtonX btnActionInfo;
        private System.Windows.Forms.Panel pnlFill;
        

        public DevComponents.DotNetBar.ButtonX ActionInfoButton
        {
            get { return btnActionInfo; }
        }
        public DevComponents.DotNetBar.Controls.ProgressBarX StepProgressBar
        {
            get { return pbStep; }
        }
        private System.Windows.Forms.DataGridView dgvFirmUpdateStep;
        public System.Windows.Forms.DataGridView FirmUpdateStepDataGridView
        {
            get { return dgvFirmUpdateStep; }
        }
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Message;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Status;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnActionInfo = new DevComponents.DotNetBar.ButtonX();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.dgvFirmUpdateStep = new System.Windows.Forms.DataGridView();
            this.Message = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Status = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.pbStep = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmUpdateStep)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlFill);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(438, 268);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 5;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnActionInfo);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 235);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(438, 33);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnActionInfo
            // 
            this.btnActionInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActionInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnActionInfo.AutoSize = true;
            this.btnActionInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnActionInfo.Enabled = false;
            this.btnActionInfo.Location = new System.Drawing.Point(192, 3);
            this.btnActionInfo.Name = "btnActionInfo";
            this.btnActionInfo.Size = new System.Drawing.Size(75, 23);
            this.btnActionInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActionInfo.TabIndex = 0;
            this.btnActionInfo.Tag = "TXT=SENSOR_ANALYSIS_PROGRESS_BAR_ANALYZING";
            this.btnActionInfo.Text = "送信中";
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.dgvFirmUpdateStep);
            this.pnlFill.Controls.Add(this.pbStep);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 0);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(438, 268);
            this.pnlFill.TabIndex = 2;
            // 
            // dgvFirmUpdateStep
            //
            this.dgvFirmUpdateStep.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFirmUpdateStep.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFirmUpdateStep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFirmUpdateStep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Message,
            this.Status});
            this.dgvFirmUpdateStep.Location = new System.Drawing.Point(3, 3);
            this.dgvFirmUpdateStep.Name = "dgvFirmUpdateStep";
            this.dgvFirmUpdateStep.RowHeadersWidth = 20;
            this.dgvFirmUpdateStep.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFirmUpdateStep.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvFirmUpdateStep.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvFirmUpdateStep.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvFirmUpdateStep.RowTemplate.Height = 21;
            this.dgvFirmUpdateStep.Size = new System.Drawing.Size(429, 197);
            this.dgvFirmUpdateStep.TabIndex = 1;
            // 
            // Message
            // 
            this.Message.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Message.DefaultCellStyle = dataGridViewCellStyle2;
            this.Message.HeaderText = "Message";
            this.Message.Name = "Message";
            this.Message.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pbStep
            // 
            this.pbStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbStep.Location = new System.Drawing.Point(5, 205);
            this.pbStep.Maximum = 20;
            this.pbStep.Name = "pbStep";
            this.pbStep.Size = new System.Drawing.Size(426, 23);
            this.pbStep.TabIndex = 0;
            this.pbStep.Text = "progressBarX1";
            // 
            // FirmUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 268);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmUpdateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_CREATE";
            this.Text = "設定更新";
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmUpdateStep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
