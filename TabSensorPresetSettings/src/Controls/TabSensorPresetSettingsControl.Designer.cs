namespace TabSensorPresetSettings.Controls
{
    partial class TabSensorPresetSettingsControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlPeakSearch = new System.Windows.Forms.Panel();
            this.lblPeakSearch = new System.Windows.Forms.Label();
            this.nudPeakSearchStart = new UserControls.Controls.IATNumericUpDown();
            this.nudPeakSearchEnd = new UserControls.Controls.IATNumericUpDown();
            this.lbleakSearchRange = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPeakSearchStartUnit = new System.Windows.Forms.Label();
            this.nudMaximumSensingDistance = new UserControls.Controls.IATNumericUpDown();
            this.nudMinimumSensingDistance = new UserControls.Controls.IATNumericUpDown();
            this.lblResponseTime = new System.Windows.Forms.Label();
            this.lblDetectionResolution = new System.Windows.Forms.Label();
            this.lblPrefile = new System.Windows.Forms.Label();
            this.lblMaxDistance = new System.Windows.Forms.Label();
            this.lblUnitType = new System.Windows.Forms.Label();
            this.lblDetectionRange = new System.Windows.Forms.Label();
            this.lblInstantRange = new System.Windows.Forms.Label();
            this.lblMinimumSensingDistance = new System.Windows.Forms.Label();
            this.lblSplit = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rbtObjectDetectionMode = new System.Windows.Forms.RadioButton();
            this.rbSparseDetectionMode = new System.Windows.Forms.RadioButton();
            this.rbWideRangeDetectionMode = new System.Windows.Forms.RadioButton();
            this.rbStandardDetectionMode = new System.Windows.Forms.RadioButton();
            this.rbFastDetectionMode = new System.Windows.Forms.RadioButton();
            this.rbHighDetectionModeLongDistance = new System.Windows.Forms.RadioButton();
            this.rbHighDetectionModeCloseRange = new System.Windows.Forms.RadioButton();
            this.pnlMain.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlPeakSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeakSearchStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeakSearchEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaximumSensingDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumSensingDistance)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.pnlFill);
            this.pnlMain.Controls.Add(this.lblSplit);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(566, 847);
            this.pnlMain.TabIndex = 344;
            // 
            // pnlFill
            // 
            this.pnlFill.BackColor = System.Drawing.Color.White;
            this.pnlFill.Controls.Add(this.pnlPeakSearch);
            this.pnlFill.Controls.Add(this.nudMaximumSensingDistance);
            this.pnlFill.Controls.Add(this.nudMinimumSensingDistance);
            this.pnlFill.Controls.Add(this.lblResponseTime);
            this.pnlFill.Controls.Add(this.lblDetectionResolution);
            this.pnlFill.Controls.Add(this.lblPrefile);
            this.pnlFill.Controls.Add(this.lblMaxDistance);
            this.pnlFill.Controls.Add(this.lblUnitType);
            this.pnlFill.Controls.Add(this.lblDetectionRange);
            this.pnlFill.Controls.Add(this.lblInstantRange);
            this.pnlFill.Controls.Add(this.lblMinimumSensingDistance);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 172);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(566, 675);
            this.pnlFill.TabIndex = 350;
            // 
            // pnlPeakSearch
            // 
            this.pnlPeakSearch.Controls.Add(this.lblPeakSearch);
            this.pnlPeakSearch.Controls.Add(this.nudPeakSearchStart);
            this.pnlPeakSearch.Controls.Add(this.nudPeakSearchEnd);
            this.pnlPeakSearch.Controls.Add(this.lbleakSearchRange);
            this.pnlPeakSearch.Controls.Add(this.label1);
            this.pnlPeakSearch.Controls.Add(this.lblPeakSearchStartUnit);
            this.pnlPeakSearch.Location = new System.Drawing.Point(0, 58);
            this.pnlPeakSearch.Name = "pnlPeakSearch";
            this.pnlPeakSearch.Size = new System.Drawing.Size(565, 38);
            this.pnlPeakSearch.TabIndex = 360;
            // 
            // lblPeakSearch
            // 
            this.lblPeakSearch.AutoSize = true;
            this.lblPeakSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPeakSearch.Location = new System.Drawing.Point(8, 4);
            this.lblPeakSearch.Name = "lblPeakSearch";
            this.lblPeakSearch.Size = new System.Drawing.Size(121, 13);
            this.lblPeakSearch.TabIndex = 322;
            this.lblPeakSearch.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_DETAIL_PEAK_SEARCH_RANGE";
            this.lblPeakSearch.Text = "Range for Peak Search:";
            // 
            // nudPeakSearchStart
            // 
            this.nudPeakSearchStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudPeakSearchStart.Location = new System.Drawing.Point(136, 0);
            this.nudPeakSearchStart.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudPeakSearchStart.Name = "nudPeakSearchStart";
            this.nudPeakSearchStart.Size = new System.Drawing.Size(64, 21);
            this.nudPeakSearchStart.TabIndex = 8;
            this.nudPeakSearchStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPeakSearchStart.ThousandsSeparator = true;
            this.nudPeakSearchStart.Value = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            // 
            // nudPeakSearchEnd
            // 
            this.nudPeakSearchEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudPeakSearchEnd.Location = new System.Drawing.Point(222, 0);
            this.nudPeakSearchEnd.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudPeakSearchEnd.Name = "nudPeakSearchEnd";
            this.nudPeakSearchEnd.Size = new System.Drawing.Size(64, 21);
            this.nudPeakSearchEnd.TabIndex = 9;
            this.nudPeakSearchEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPeakSearchEnd.ThousandsSeparator = true;
            this.nudPeakSearchEnd.Value = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            // 
            // lbleakSearchRange
            // 
            this.lbleakSearchRange.AutoSize = true;
            this.lbleakSearchRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbleakSearchRange.Location = new System.Drawing.Point(136, 24);
            this.lbleakSearchRange.Name = "lbleakSearchRange";
            this.lbleakSearchRange.Size = new System.Drawing.Size(132, 13);
            this.lbleakSearchRange.TabIndex = 328;
            this.lbleakSearchRange.Text = "設定範囲　0 ~ 12700 mm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(202, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 352;
            this.label1.Text = "～";
            // 
            // lblPeakSearchStartUnit
            // 
            this.lblPeakSearchStartUnit.AutoSize = true;
            this.lblPeakSearchStartUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPeakSearchStartUnit.Location = new System.Drawing.Point(289, 2);
            this.lblPeakSearchStartUnit.Name = "lblPeakSearchStartUnit";
            this.lblPeakSearchStartUnit.Size = new System.Drawing.Size(26, 13);
            this.lblPeakSearchStartUnit.TabIndex = 343;
            this.lblPeakSearchStartUnit.Text = " mm";
            // 
            // nudMaximumSensingDistance
            // 
            this.nudMaximumSensingDistance.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaximumSensingDistance.Location = new System.Drawing.Point(222, 31);
            this.nudMaximumSensingDistance.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudMaximumSensingDistance.Name = "nudMaximumSensingDistance";
            this.nudMaximumSensingDistance.Size = new System.Drawing.Size(64, 21);
            this.nudMaximumSensingDistance.TabIndex = 7;
            this.nudMaximumSensingDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaximumSensingDistance.ThousandsSeparator = true;
            this.nudMaximumSensingDistance.Value = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            // 
            // nudMinimumSensingDistance
            // 
            this.nudMinimumSensingDistance.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMinimumSensingDistance.Location = new System.Drawing.Point(136, 31);
            this.nudMinimumSensingDistance.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudMinimumSensingDistance.Name = "nudMinimumSensingDistance";
            this.nudMinimumSensingDistance.Size = new System.Drawing.Size(64, 21);
            this.nudMinimumSensingDistance.TabIndex = 6;
            this.nudMinimumSensingDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMinimumSensingDistance.ThousandsSeparator = true;
            this.nudMinimumSensingDistance.Value = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            // 
            // lblResponseTime
            // 
            this.lblResponseTime.AutoSize = true;
            this.lblResponseTime.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblResponseTime.Location = new System.Drawing.Point(9, 141);
            this.lblResponseTime.Name = "lblResponseTime";
            this.lblResponseTime.Size = new System.Drawing.Size(135, 13);
            this.lblResponseTime.TabIndex = 356;
            this.lblResponseTime.Text = "応答時間(目安)：xxx ms　";
            // 
            // lblDetectionResolution
            // 
            this.lblDetectionResolution.AutoSize = true;
            this.lblDetectionResolution.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDetectionResolution.Location = new System.Drawing.Point(8, 122);
            this.lblDetectionResolution.Name = "lblDetectionResolution";
            this.lblDetectionResolution.Size = new System.Drawing.Size(95, 13);
            this.lblDetectionResolution.TabIndex = 355;
            this.lblDetectionResolution.Text = "検出分解能：2mm";
            // 
            // lblPrefile
            // 
            this.lblPrefile.AutoSize = true;
            this.lblPrefile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPrefile.Location = new System.Drawing.Point(8, 103);
            this.lblPrefile.Name = "lblPrefile";
            this.lblPrefile.Size = new System.Drawing.Size(88, 13);
            this.lblPrefile.TabIndex = 354;
            this.lblPrefile.Text = "レーダパルス長：3";
            // 
            // lblMaxDistance
            // 
            this.lblMaxDistance.AutoSize = true;
            this.lblMaxDistance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMaxDistance.Location = new System.Drawing.Point(8, 8);
            this.lblMaxDistance.Name = "lblMaxDistance";
            this.lblMaxDistance.Size = new System.Drawing.Size(310, 13);
            this.lblMaxDistance.TabIndex = 353;
            this.lblMaxDistance.Text = "設定可能な検出範囲：{0}~{1}㎜のうち、最大{2}㎜の範囲まで";
            // 
            // lblUnitType
            // 
            this.lblUnitType.AutoSize = true;
            this.lblUnitType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblUnitType.Location = new System.Drawing.Point(289, 34);
            this.lblUnitType.Name = "lblUnitType";
            this.lblUnitType.Size = new System.Drawing.Size(26, 13);
            this.lblUnitType.TabIndex = 352;
            this.lblUnitType.Text = " mm";
            // 
            // lblDetectionRange
            // 
            this.lblDetectionRange.AutoSize = true;
            this.lblDetectionRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDetectionRange.Location = new System.Drawing.Point(8, 34);
            this.lblDetectionRange.Name = "lblDetectionRange";
            this.lblDetectionRange.Size = new System.Drawing.Size(104, 13);
            this.lblDetectionRange.TabIndex = 346;
            this.lblDetectionRange.Tag = "TXT=SENSOR_ERROR_ITEM_INTERVAL_MIN_MAX";
            this.lblDetectionRange.Text = "Range of Detection:";
            // 
            // lblInstantRange
            // 
            this.lblInstantRange.AutoSize = true;
            this.lblInstantRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblInstantRange.Location = new System.Drawing.Point(317, 34);
            this.lblInstantRange.Name = "lblInstantRange";
            this.lblInstantRange.Size = new System.Drawing.Size(108, 13);
            this.lblInstantRange.TabIndex = 350;
            this.lblInstantRange.Text = "（最大55000mmまで）";
            this.lblInstantRange.Visible = false;
            // 
            // lblMinimumSensingDistance
            // 
            this.lblMinimumSensingDistance.AutoSize = true;
            this.lblMinimumSensingDistance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMinimumSensingDistance.Location = new System.Drawing.Point(202, 34);
            this.lblMinimumSensingDistance.Name = "lblMinimumSensingDistance";
            this.lblMinimumSensingDistance.Size = new System.Drawing.Size(19, 13);
            this.lblMinimumSensingDistance.TabIndex = 351;
            this.lblMinimumSensingDistance.Text = "～";
            // 
            // lblSplit
            // 
            this.lblSplit.BackColor = System.Drawing.Color.Black;
            this.lblSplit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSplit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSplit.Location = new System.Drawing.Point(0, 171);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(566, 1);
            this.lblSplit.TabIndex = 349;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.rbtObjectDetectionMode);
            this.pnlTop.Controls.Add(this.rbSparseDetectionMode);
            this.pnlTop.Controls.Add(this.rbWideRangeDetectionMode);
            this.pnlTop.Controls.Add(this.rbStandardDetectionMode);
            this.pnlTop.Controls.Add(this.rbFastDetectionMode);
            this.pnlTop.Controls.Add(this.rbHighDetectionModeLongDistance);
            this.pnlTop.Controls.Add(this.rbHighDetectionModeCloseRange);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(566, 171);
            this.pnlTop.TabIndex = 345;
            // 
            // rbtObjectDetectionMode
            // 
            this.rbtObjectDetectionMode.AutoSize = true;
            this.rbtObjectDetectionMode.Location = new System.Drawing.Point(8, 141);
            this.rbtObjectDetectionMode.Name = "rbtObjectDetectionMode";
            this.rbtObjectDetectionMode.Size = new System.Drawing.Size(89, 17);
            this.rbtObjectDetectionMode.TabIndex = 7;
            this.rbtObjectDetectionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_OBJECT_DETECTION_MODE";
            this.rbtObjectDetectionMode.Text = "車検出モード";
            this.rbtObjectDetectionMode.UseVisualStyleBackColor = true;
            // 
            // rbSparseDetectionMode
            // 
            this.rbSparseDetectionMode.AutoSize = true;
            this.rbSparseDetectionMode.Location = new System.Drawing.Point(8, 118);
            this.rbSparseDetectionMode.Name = "rbSparseDetectionMode";
            this.rbSparseDetectionMode.Size = new System.Drawing.Size(113, 17);
            this.rbSparseDetectionMode.TabIndex = 5;
            this.rbSparseDetectionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_SPARSE_DETECTION_MODE";
            this.rbSparseDetectionMode.Text = "広範囲検出モード";
            this.rbSparseDetectionMode.UseVisualStyleBackColor = true;
            // 
            // rbWideRangeDetectionMode
            // 
            this.rbWideRangeDetectionMode.AutoSize = true;
            this.rbWideRangeDetectionMode.Location = new System.Drawing.Point(8, 96);
            this.rbWideRangeDetectionMode.Name = "rbWideRangeDetectionMode";
            this.rbWideRangeDetectionMode.Size = new System.Drawing.Size(113, 17);
            this.rbWideRangeDetectionMode.TabIndex = 4;
            this.rbWideRangeDetectionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_WIDE_RANGE_DETECTION_MODE";
            this.rbWideRangeDetectionMode.Text = "広範囲検出モード";
            this.rbWideRangeDetectionMode.UseVisualStyleBackColor = true;
            // 
            // rbStandardDetectionMode
            // 
            this.rbStandardDetectionMode.AutoSize = true;
            this.rbStandardDetectionMode.Checked = true;
            this.rbStandardDetectionMode.Location = new System.Drawing.Point(8, 8);
            this.rbStandardDetectionMode.Name = "rbStandardDetectionMode";
            this.rbStandardDetectionMode.Size = new System.Drawing.Size(101, 17);
            this.rbStandardDetectionMode.TabIndex = 0;
            this.rbStandardDetectionMode.TabStop = true;
            this.rbStandardDetectionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_STANDARD_DETECTION_MODE";
            this.rbStandardDetectionMode.Text = "標準検出モード";
            this.rbStandardDetectionMode.UseVisualStyleBackColor = true;
            // 
            // rbFastDetectionMode
            // 
            this.rbFastDetectionMode.AutoSize = true;
            this.rbFastDetectionMode.Location = new System.Drawing.Point(8, 74);
            this.rbFastDetectionMode.Name = "rbFastDetectionMode";
            this.rbFastDetectionMode.Size = new System.Drawing.Size(101, 17);
            this.rbFastDetectionMode.TabIndex = 3;
            this.rbFastDetectionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_FAST_DETECTION_MODE";
            this.rbFastDetectionMode.Text = "高速検出モード";
            this.rbFastDetectionMode.UseVisualStyleBackColor = true;
            // 
            // rbHighDetectionModeLongDistance
            // 
            this.rbHighDetectionModeLongDistance.AutoSize = true;
            this.rbHighDetectionModeLongDistance.Location = new System.Drawing.Point(8, 52);
            this.rbHighDetectionModeLongDistance.Name = "rbHighDetectionModeLongDistance";
            this.rbHighDetectionModeLongDistance.Size = new System.Drawing.Size(169, 17);
            this.rbHighDetectionModeLongDistance.TabIndex = 2;
            this.rbHighDetectionModeLongDistance.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_HIGH_DETECTION_MODE_LONG";
            this.rbHighDetectionModeLongDistance.Text = "高分解能検出モード(遠距離)";
            this.rbHighDetectionModeLongDistance.UseVisualStyleBackColor = true;
            // 
            // rbHighDetectionModeCloseRange
            // 
            this.rbHighDetectionModeCloseRange.AutoSize = true;
            this.rbHighDetectionModeCloseRange.Location = new System.Drawing.Point(8, 30);
            this.rbHighDetectionModeCloseRange.Name = "rbHighDetectionModeCloseRange";
            this.rbHighDetectionModeCloseRange.Size = new System.Drawing.Size(169, 17);
            this.rbHighDetectionModeCloseRange.TabIndex = 1;
            this.rbHighDetectionModeCloseRange.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_HIGH_DETECTION_MODE_CLOSE";
            this.rbHighDetectionModeCloseRange.Text = "高分解能検出モード(近距離)";
            this.rbHighDetectionModeCloseRange.UseVisualStyleBackColor = true;
            // 
            // TabSensorPresetSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "TabSensorPresetSettingsControl";
            this.Size = new System.Drawing.Size(566, 847);
            this.pnlMain.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            this.pnlFill.PerformLayout();
            this.pnlPeakSearch.ResumeLayout(false);
            this.pnlPeakSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeakSearchStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeakSearchEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaximumSensingDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumSensingDistance)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblSplit;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.RadioButton rbWideRangeDetectionMode;
        private System.Windows.Forms.RadioButton rbStandardDetectionMode;
        private System.Windows.Forms.RadioButton rbFastDetectionMode;
        private System.Windows.Forms.RadioButton rbHighDetectionModeLongDistance;
        private System.Windows.Forms.RadioButton rbHighDetectionModeCloseRange;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Label lblUnitType;
        private System.Windows.Forms.Label lblDetectionRange;
        private System.Windows.Forms.Label lblInstantRange;
        private System.Windows.Forms.Label lblMinimumSensingDistance;
        private System.Windows.Forms.Label lblResponseTime;
        private System.Windows.Forms.Label lblDetectionResolution;
        private System.Windows.Forms.Label lblPrefile;
        private System.Windows.Forms.Label lblMaxDistance;
        private UserControls.Controls.IATNumericUpDown nudMinimumSensingDistance;
        private UserControls.Controls.IATNumericUpDown nudMaximumSensingDistance;
        private System.Windows.Forms.Panel pnlPeakSearch;
        private System.Windows.Forms.Label lblPeakSearch;
        private UserControls.Controls.IATNumericUpDown nudPeakSearchStart;
        private UserControls.Controls.IATNumericUpDown nudPeakSearchEnd;
        private System.Windows.Forms.Label lbleakSearchRange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPeakSearchStartUnit;
        private System.Windows.Forms.RadioButton rbSparseDetectionMode;
        private System.Windows.Forms.RadioButton rbtObjectDetectionMode;
    }
}
