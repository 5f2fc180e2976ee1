namespace TabSensorDataEdit.Controls
{
    partial class tabSensorDetailSettingsControl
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.explorerBarDefault = new DevComponents.DotNetBar.ExplorerBar();
            this.expGrpDetailSettings = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.pnlAction = new System.Windows.Forms.Panel();
            this.flpAction = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlPrefile = new System.Windows.Forms.Panel();
            this.lblPrefile = new System.Windows.Forms.Label();
            this.cmbPrefile = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPrefileRecommend = new System.Windows.Forms.Label();
            this.pnlTargetMode = new System.Windows.Forms.Panel();
            this.lblTargetMode = new System.Windows.Forms.Label();
            this.cmbTargetMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlDownsamplingFactor = new System.Windows.Forms.Panel();
            this.lblDownsamplingFactor = new System.Windows.Forms.Label();
            this.cmbDownsamplingFactor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDownSamplingFactorRecommend = new System.Windows.Forms.Label();
            this.pnlAverageMode = new System.Windows.Forms.Panel();
            this.lblAverageMode = new System.Windows.Forms.Label();
            this.cmbAverageMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlWeightedAverage = new System.Windows.Forms.Panel();
            this.lblWeightedAverage = new System.Windows.Forms.Label();
            this.nudWeightedAverage = new UserControls.Controls.IATNumericUpDown();
            this.pnlAverageCount = new System.Windows.Forms.Panel();
            this.lblAverageCount = new System.Windows.Forms.Label();
            this.nudAverageCount = new UserControls.Controls.IATNumericUpDown();
            this.pnlPeakSearch = new System.Windows.Forms.Panel();
            this.pnlNoiseAdjustment = new System.Windows.Forms.Panel();
            this.lblNoiseAdjustment = new System.Windows.Forms.Label();
            this.cmbNoiseAdjustment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlTemperatureControl = new System.Windows.Forms.Panel();
            this.lblTemperatureControl = new System.Windows.Forms.Label();
            this.cmbTemperatureControl = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlMUR = new UserControls.Controls.ComboBoxItemPanel();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarDefault)).BeginInit();
            this.explorerBarDefault.SuspendLayout();
            this.pnlAction.SuspendLayout();
            this.flpAction.SuspendLayout();
            this.pnlPrefile.SuspendLayout();
            this.pnlTargetMode.SuspendLayout();
            this.pnlDownsamplingFactor.SuspendLayout();
            this.pnlAverageMode.SuspendLayout();
            this.pnlWeightedAverage.SuspendLayout();
            this.pnlAverageCount.SuspendLayout();
            this.pnlPeakSearch.SuspendLayout();
            this.pnlNoiseAdjustment.SuspendLayout();
            this.pnlTemperatureControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAverageCount)).BeginInit();
            this.SuspendLayout();
            // 
            // explorerBarDefault
            // 
            this.explorerBarDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBarDefault.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBarDefault.BackStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarDefault.BackStyle.BackColor2 = System.Drawing.Color.White;
            this.explorerBarDefault.Controls.Add(this.pnlAction);
            this.explorerBarDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBarDefault.GroupImages = null;
            this.explorerBarDefault.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.expGrpDetailSettings});
            this.explorerBarDefault.Images = null;
            this.explorerBarDefault.Location = new System.Drawing.Point(0, 0);
            this.explorerBarDefault.Name = "explorerBarDefault";
            this.explorerBarDefault.Size = new System.Drawing.Size(440, 420);
            this.explorerBarDefault.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarDefault.TabIndex = 0;
            this.explorerBarDefault.TabStop = false;
            this.explorerBarDefault.Text = "explorerBarDefault";
            // 
            // expGrpDetailSettings
            // 
            this.expGrpDetailSettings.BackStyle.BackColor = System.Drawing.Color.White;
            this.expGrpDetailSettings.BackStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.expGrpDetailSettings.CanCustomize = false;
            this.expGrpDetailSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.expGrpDetailSettings.Expanded = true;
            this.expGrpDetailSettings.Name = "expGrpDetailSettings";
            this.expGrpDetailSettings.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.expGrpDetailSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1});
            this.expGrpDetailSettings.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_SETTINGS";
            this.expGrpDetailSettings.Text = "Detail Settings";
            this.expGrpDetailSettings.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expGrpDetailSettings.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.pnlAction;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // pnlAction
            // 
            this.pnlAction.BackColor = System.Drawing.Color.White;
            this.pnlAction.Controls.Add(this.flpAction);
            this.pnlAction.Location = new System.Drawing.Point(10, 29);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(428, 270);
            this.pnlAction.TabIndex = 1;
            // 
            // flpAction
            // 
            this.flpAction.Controls.Add(this.pnlPrefile);
            this.flpAction.Controls.Add(this.pnlTargetMode);
            this.flpAction.Controls.Add(this.pnlDownsamplingFactor);
            this.flpAction.Controls.Add(this.pnlAverageMode);
            this.flpAction.Controls.Add(this.pnlWeightedAverage);
            this.flpAction.Controls.Add(this.pnlAverageCount);
            this.flpAction.Controls.Add(this.pnlPeakSearch);
            this.flpAction.Controls.Add(this.pnlNoiseAdjustment);
            this.flpAction.Controls.Add(this.pnlTemperatureControl);
            this.flpAction.Controls.Add(this.pnlMUR);
            this.flpAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAction.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAction.Location = new System.Drawing.Point(0, 0);
            this.flpAction.Name = "flpAction";
            this.flpAction.Size = new System.Drawing.Size(428, 0);
            this.flpAction.TabIndex = 0;
            this.flpAction.WrapContents = false;
            // 
            // pnlPrefile
            // 
            this.pnlPrefile.Controls.Add(this.lblPrefile);
            this.pnlPrefile.Controls.Add(this.cmbPrefile);
            this.pnlPrefile.Controls.Add(this.lblPrefileRecommend);
            this.pnlPrefile.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlPrefile.Name = "pnlPrefile";
            this.pnlPrefile.Size = new System.Drawing.Size(420, 24);
            this.pnlPrefile.TabIndex = 0;
            // 
            // lblPrefile
            // 
            this.lblPrefile.AutoSize = true;
            this.lblPrefile.Location = new System.Drawing.Point(8, 4);
            this.lblPrefile.Name = "lblPrefile";
            this.lblPrefile.TabIndex = 0;
            this.lblPrefile.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_PREFILE";
            this.lblPrefile.Text = "Profile:";
            // 
            // cmbPrefile
            // 
            this.cmbPrefile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrefile.FormattingEnabled = true;
            this.cmbPrefile.Location = new System.Drawing.Point(150, 0);
            this.cmbPrefile.Name = "cmbPrefile";
            this.cmbPrefile.Size = new System.Drawing.Size(140, 21);
            this.cmbPrefile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPrefile.TabIndex = 1;
            // 
            // lblPrefileRecommend
            // 
            this.lblPrefileRecommend.AutoSize = true;
            this.lblPrefileRecommend.Location = new System.Drawing.Point(295, 4);
            this.lblPrefileRecommend.Name = "lblPrefileRecommend";
            this.lblPrefileRecommend.TabIndex = 2;
            this.lblPrefileRecommend.Text = "";
            // 
            // pnlTargetMode
            // 
            this.pnlTargetMode.Controls.Add(this.lblTargetMode);
            this.pnlTargetMode.Controls.Add(this.cmbTargetMode);
            this.pnlTargetMode.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlTargetMode.Name = "pnlTargetMode";
            this.pnlTargetMode.Size = new System.Drawing.Size(420, 24);
            this.pnlTargetMode.TabIndex = 1;
            // 
            // lblTargetMode
            // 
            this.lblTargetMode.AutoSize = true;
            this.lblTargetMode.Location = new System.Drawing.Point(8, 4);
            this.lblTargetMode.Name = "lblTargetMode";
            this.lblTargetMode.TabIndex = 0;
            this.lblTargetMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_TARGET_MODE";
            this.lblTargetMode.Text = "Target mode:";
            // 
            // cmbTargetMode
            // 
            this.cmbTargetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetMode.FormattingEnabled = true;
            this.cmbTargetMode.Location = new System.Drawing.Point(150, 0);
            this.cmbTargetMode.Name = "cmbTargetMode";
            this.cmbTargetMode.Size = new System.Drawing.Size(140, 21);
            this.cmbTargetMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTargetMode.TabIndex = 1;
            // 
            // pnlDownsamplingFactor
            // 
            this.pnlDownsamplingFactor.Controls.Add(this.lblDownsamplingFactor);
            this.pnlDownsamplingFactor.Controls.Add(this.cmbDownsamplingFactor);
            this.pnlDownsamplingFactor.Controls.Add(this.lblDownSamplingFactorRecommend);
            this.pnlDownsamplingFactor.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlDownsamplingFactor.Name = "pnlDownsamplingFactor";
            this.pnlDownsamplingFactor.Size = new System.Drawing.Size(420, 24);
            this.pnlDownsamplingFactor.TabIndex = 2;
            // 
            // lblDownsamplingFactor
            // 
            this.lblDownsamplingFactor.AutoSize = true;
            this.lblDownsamplingFactor.Location = new System.Drawing.Point(8, 4);
            this.lblDownsamplingFactor.Name = "lblDownsamplingFactor";
            this.lblDownsamplingFactor.TabIndex = 0;
            this.lblDownsamplingFactor.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR";
            this.lblDownsamplingFactor.Text = "Downsampling factor:";
            // 
            // cmbDownsamplingFactor
            // 
            this.cmbDownsamplingFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDownsamplingFactor.FormattingEnabled = true;
            this.cmbDownsamplingFactor.Location = new System.Drawing.Point(150, 0);
            this.cmbDownsamplingFactor.Name = "cmbDownsamplingFactor";
            this.cmbDownsamplingFactor.Size = new System.Drawing.Size(140, 21);
            this.cmbDownsamplingFactor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbDownsamplingFactor.TabIndex = 1;
            // 
            // lblDownSamplingFactorRecommend
            // 
            this.lblDownSamplingFactorRecommend.AutoSize = true;
            this.lblDownSamplingFactorRecommend.Location = new System.Drawing.Point(295, 4);
            this.lblDownSamplingFactorRecommend.Name = "lblDownSamplingFactorRecommend";
            this.lblDownSamplingFactorRecommend.TabIndex = 2;
            this.lblDownSamplingFactorRecommend.Text = "";
            // 
            // pnlAverageMode
            // 
            this.pnlAverageMode.Controls.Add(this.lblAverageMode);
            this.pnlAverageMode.Controls.Add(this.cmbAverageMode);
            this.pnlAverageMode.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlAverageMode.Name = "pnlAverageMode";
            this.pnlAverageMode.Size = new System.Drawing.Size(420, 24);
            this.pnlAverageMode.TabIndex = 3;
            // 
            // lblAverageMode
            // 
            this.lblAverageMode.AutoSize = true;
            this.lblAverageMode.Location = new System.Drawing.Point(8, 4);
            this.lblAverageMode.Name = "lblAverageMode";
            this.lblAverageMode.TabIndex = 0;
            this.lblAverageMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_MOVING_AVERAGE";
            this.lblAverageMode.Text = "Moving average:";
            // 
            // cmbAverageMode
            // 
            this.cmbAverageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAverageMode.FormattingEnabled = true;
            this.cmbAverageMode.Location = new System.Drawing.Point(150, 0);
            this.cmbAverageMode.Name = "cmbAverageMode";
            this.cmbAverageMode.Size = new System.Drawing.Size(140, 21);
            this.cmbAverageMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbAverageMode.TabIndex = 1;
            // 
            // pnlWeightedAverage
            // 
            this.pnlWeightedAverage.Controls.Add(this.lblWeightedAverage);
            this.pnlWeightedAverage.Controls.Add(this.nudWeightedAverage);
            this.pnlWeightedAverage.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlWeightedAverage.Name = "pnlWeightedAverage";
            this.pnlWeightedAverage.Size = new System.Drawing.Size(420, 24);
            this.pnlWeightedAverage.TabIndex = 4;
            // 
            // lblWeightedAverage
            // 
            this.lblWeightedAverage.AutoSize = true;
            this.lblWeightedAverage.Location = new System.Drawing.Point(8, 4);
            this.lblWeightedAverage.Name = "lblWeightedAverage";
            this.lblWeightedAverage.TabIndex = 0;
            this.lblWeightedAverage.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_RUNNING_AVG_FACTOR";
            this.lblWeightedAverage.Text = "Running average factor:";
            // 
            // nudWeightedAverage
            // 
            this.nudWeightedAverage.Location = new System.Drawing.Point(150, 0);
            this.nudWeightedAverage.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudWeightedAverage.Name = "nudWeightedAverage";
            this.nudWeightedAverage.Size = new System.Drawing.Size(90, 21);
            this.nudWeightedAverage.TabIndex = 1;
            // 
            // pnlAverageCount
            // 
            this.pnlAverageCount.Controls.Add(this.lblAverageCount);
            this.pnlAverageCount.Controls.Add(this.nudAverageCount);
            this.pnlAverageCount.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlAverageCount.Name = "pnlAverageCount";
            this.pnlAverageCount.Size = new System.Drawing.Size(420, 24);
            this.pnlAverageCount.TabIndex = 5;
            // 
            // lblAverageCount
            // 
            this.lblAverageCount.AutoSize = true;
            this.lblAverageCount.Location = new System.Drawing.Point(8, 4);
            this.lblAverageCount.Name = "lblAverageCount";
            this.lblAverageCount.TabIndex = 0;
            this.lblAverageCount.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_AVG_COUNT";
            this.lblAverageCount.Text = "Average count:";
            // 
            // nudAverageCount
            // 
            this.nudAverageCount.Location = new System.Drawing.Point(150, 0);
            this.nudAverageCount.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAverageCount.Name = "nudAverageCount";
            this.nudAverageCount.Size = new System.Drawing.Size(90, 21);
            this.nudAverageCount.TabIndex = 1;
            // 
            // pnlPeakSearch
            // 
            this.pnlPeakSearch.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlPeakSearch.Name = "pnlPeakSearch";
            this.pnlPeakSearch.Size = new System.Drawing.Size(420, 24);
            this.pnlPeakSearch.TabIndex = 6;
            this.pnlPeakSearch.Visible = false;
            // 
            // pnlNoiseAdjustment
            // 
            this.pnlNoiseAdjustment.Controls.Add(this.lblNoiseAdjustment);
            this.pnlNoiseAdjustment.Controls.Add(this.cmbNoiseAdjustment);
            this.pnlNoiseAdjustment.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlNoiseAdjustment.Name = "pnlNoiseAdjustment";
            this.pnlNoiseAdjustment.Size = new System.Drawing.Size(420, 24);
            this.pnlNoiseAdjustment.TabIndex = 7;
            // 
            // lblNoiseAdjustment
            // 
            this.lblNoiseAdjustment.AutoSize = true;
            this.lblNoiseAdjustment.Location = new System.Drawing.Point(8, 4);
            this.lblNoiseAdjustment.Name = "lblNoiseAdjustment";
            this.lblNoiseAdjustment.TabIndex = 0;
            this.lblNoiseAdjustment.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_NOISE_ADJUSTMENT";
            this.lblNoiseAdjustment.Text = "Noise adjustment:";
            // 
            // cmbNoiseAdjustment
            // 
            this.cmbNoiseAdjustment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoiseAdjustment.FormattingEnabled = true;
            this.cmbNoiseAdjustment.Location = new System.Drawing.Point(150, 0);
            this.cmbNoiseAdjustment.Name = "cmbNoiseAdjustment";
            this.cmbNoiseAdjustment.Size = new System.Drawing.Size(140, 21);
            this.cmbNoiseAdjustment.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbNoiseAdjustment.TabIndex = 1;
            // 
            // pnlTemperatureControl
            // 
            this.pnlTemperatureControl.Controls.Add(this.lblTemperatureControl);
            this.pnlTemperatureControl.Controls.Add(this.cmbTemperatureControl);
            this.pnlTemperatureControl.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlTemperatureControl.Name = "pnlTemperatureControl";
            this.pnlTemperatureControl.Size = new System.Drawing.Size(420, 24);
            this.pnlTemperatureControl.TabIndex = 8;
            // 
            // lblTemperatureControl
            // 
            this.lblTemperatureControl.AutoSize = true;
            this.lblTemperatureControl.Location = new System.Drawing.Point(8, 4);
            this.lblTemperatureControl.Name = "lblTemperatureControl";
            this.lblTemperatureControl.TabIndex = 0;
            this.lblTemperatureControl.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_TEMPERATURE_CONTROL";
            this.lblTemperatureControl.Text = "Temperature control:";
            // 
            // cmbTemperatureControl
            // 
            this.cmbTemperatureControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureControl.FormattingEnabled = true;
            this.cmbTemperatureControl.Location = new System.Drawing.Point(150, 0);
            this.cmbTemperatureControl.Name = "cmbTemperatureControl";
            this.cmbTemperatureControl.Size = new System.Drawing.Size(140, 21);
            this.cmbTemperatureControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTemperatureControl.TabIndex = 1;
            // 
            // pnlMUR
            // 
            this.pnlMUR.BackColor = System.Drawing.Color.Transparent;
            this.pnlMUR.ComboboxLocation = new System.Drawing.Point(139, 0);
            this.pnlMUR.ComboboxSize = new System.Drawing.Size(140, 21);
            this.pnlMUR.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_MUR";
            this.pnlMUR.ItemNameLabel = "MUR:";
            this.pnlMUR.Margin = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.pnlMUR.MaximumSize = new System.Drawing.Size(412, 24);
            this.pnlMUR.Name = "pnlMUR";
            this.pnlMUR.Size = new System.Drawing.Size(412, 24);
            this.pnlMUR.TabIndex = 9;
            // 
            // tabSensorDetailSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.explorerBarDefault);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "tabSensorDetailSettingsControl";
            this.Size = new System.Drawing.Size(440, 420);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarDefault)).EndInit();
            this.explorerBarDefault.ResumeLayout(false);
            this.pnlAction.ResumeLayout(false);
            this.flpAction.ResumeLayout(false);
            this.pnlPrefile.ResumeLayout(false);
            this.pnlPrefile.PerformLayout();
            this.pnlTargetMode.ResumeLayout(false);
            this.pnlTargetMode.PerformLayout();
            this.pnlDownsamplingFactor.ResumeLayout(false);
            this.pnlDownsamplingFactor.PerformLayout();
            this.pnlAverageMode.ResumeLayout(false);
            this.pnlAverageMode.PerformLayout();
            this.pnlWeightedAverage.ResumeLayout(false);
            this.pnlWeightedAverage.PerformLayout();
            this.pnlAverageCount.ResumeLayout(false);
            this.pnlAverageCount.PerformLayout();
            this.pnlPeakSearch.ResumeLayout(false);
            this.pnlPeakSearch.PerformLayout();
            this.pnlNoiseAdjustment.ResumeLayout(false);
            this.pnlNoiseAdjustment.PerformLayout();
            this.pnlTemperatureControl.ResumeLayout(false);
            this.pnlTemperatureControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAverageCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExplorerBar explorerBarDefault;
        private DevComponents.DotNetBar.ExplorerBarGroupItem expGrpDetailSettings;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private System.Windows.Forms.Panel pnlAction;
        private System.Windows.Forms.FlowLayoutPanel flpAction;
        private System.Windows.Forms.Panel pnlPrefile;
        private System.Windows.Forms.Label lblPrefile;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrefile;
        private System.Windows.Forms.Label lblPrefileRecommend;
        private System.Windows.Forms.Panel pnlTargetMode;
        private System.Windows.Forms.Label lblTargetMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTargetMode;
        private System.Windows.Forms.Panel pnlDownsamplingFactor;
        private System.Windows.Forms.Label lblDownsamplingFactor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDownsamplingFactor;
        private System.Windows.Forms.Label lblDownSamplingFactorRecommend;
        private System.Windows.Forms.Panel pnlAverageMode;
        private System.Windows.Forms.Label lblAverageMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAverageMode;
        private System.Windows.Forms.Panel pnlWeightedAverage;
        private System.Windows.Forms.Label lblWeightedAverage;
        private UserControls.Controls.IATNumericUpDown nudWeightedAverage;
        private System.Windows.Forms.Panel pnlAverageCount;
        private System.Windows.Forms.Label lblAverageCount;
        private UserControls.Controls.IATNumericUpDown nudAverageCount;
        private System.Windows.Forms.Panel pnlPeakSearch;
        private System.Windows.Forms.Panel pnlNoiseAdjustment;
        private System.Windows.Forms.Label lblNoiseAdjustment;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNoiseAdjustment;
        private System.Windows.Forms.Panel pnlTemperatureControl;
        private System.Windows.Forms.Label lblTemperatureControl;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTemperatureControl;
        private UserControls.Controls.ComboBoxItemPanel pnlMUR;
    }
}
