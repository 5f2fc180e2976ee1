namespace InterfaceImplement.WinForm
{
    partial class ProgressBarForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnActionInfo = new DevComponents.DotNetBar.ButtonX();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pbStep = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tmStep = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlFill);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 68);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
            this.pnlMain.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.pnlMain.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 5;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnActionInfo);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 35);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(400, 33);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnActionInfo
            // 
            this.btnActionInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActionInfo.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btnActionInfo.Enabled = false;
            this.btnActionInfo.Location = new System.Drawing.Point(128, 4);
            this.btnActionInfo.Name = "btnActionInfo";
            this.btnActionInfo.Size = new System.Drawing.Size(136, 23);
            this.btnActionInfo.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.btnActionInfo.TabIndex = 2;
            this.btnActionInfo.Tag = "";
            this.btnActionInfo.Click += new System.EventHandler(this.ActionInfoButton_Click);
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.pbStep);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 0);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(400, 68);
            this.pnlFill.TabIndex = 2;
            // 
            // pbStep
            // 
            this.pbStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbStep.Location = new System.Drawing.Point(8, 6);
            this.pbStep.Maximum = 20;
            this.pbStep.Name = "pbStep";
            this.pbStep.Size = new System.Drawing.Size(384, 23);
            this.pbStep.TabIndex = 0;
            this.pbStep.Text = "progressBarX1";
            // 
            // tmStep
            // 
            this.tmStep.Interval = 500;
            this.tmStep.Tick += new System.EventHandler(this.StepTimer_Tick);
            // 
            // ProgressBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 68);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_CREATE";
            this.Text = "設定更新";
            this.Load += new System.EventHandler(this.SendSettingsToSensor_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx pnlMain;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbStep;
        private System.Windows.Forms.Timer tmStep;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.ButtonX btnActionInfo;
        private System.Windows.Forms.Panel pnlFill;
    }
}
