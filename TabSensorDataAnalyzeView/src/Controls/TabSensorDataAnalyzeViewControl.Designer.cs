namespace TabSensorDataAnalyzeView.Controls
{
    public class TabSensorDataAnalyzeViewControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TabSensorDataAnalyzeViewControl()
        {
            InitializeComponent();
        }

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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTopFill = new System.Windows.Forms.Panel();
            this.pnlCharInfo = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ckPoint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOpenAnalyzeCondtions = new System.Windows.Forms.Button();
            this.lblChartType = new DevComponents.DotNetBar.LabelX();
            this.cmbChartType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tabAnalyze = new System.Windows.Forms.TabControl();
            this.tpRaw = new System.Windows.Forms.TabPage();
            this.lblAdvance = new System.Windows.Forms.Label();
            this.dgvAdvance = new System.Windows.Forms.DataGridView();
            this.lblBasic = new System.Windows.Forms.Label();
            this.dgvBasic = new System.Windows.Forms.DataGridView();
            this.tpTast = new System.Windows.Forms.TabPage();
            this.dgvTast = new System.Windows.Forms.DataGridView();
            this.tpFast = new System.Windows.Forms.TabPage();
            this.dgvFast = new System.Windows.Forms.DataGridView();
            this.tpTtr = new System.Windows.Forms.TabPage();
            this.dgvTtr = new System.Windows.Forms.DataGridView();
            this.tpDisplayItems = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkMinAmplitude = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDistanceOfMin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDiffBetweenMinAndMax = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkArea = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAvgOfAmplitudeByDistance = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMinDistanceBetweenPeaks = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkVarOfAmplitudeByDistance = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMaxDistanceBetweenPeaks = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gpBasic = new System.Windows.Forms.GroupBox();
            this.chkAvgAmplitudeOfPeak = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMaxAmplitude = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMinAmplitudeOfPeak = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDistanceOfMaxAmp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPeakWidth = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNumberOfPeaks = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAvgDistanceBetweenPeaks = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMaxPeakDistance = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAvgPeakDistance = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMinPeakDistance = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlMain.SuspendLayout();
            this.pnlTopFill.SuspendLayout();
            this.pnlCharInfo.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tabAnalyze.SuspendLayout();
            this.tpRaw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasic)).BeginInit();
            this.tpTast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTast)).BeginInit();
            this.tpFast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFast)).BeginInit();
            this.tpTtr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTtr)).BeginInit();
            this.tpDisplayItems.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpBasic.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlTopFill);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1815, 1119);
            this.pnlMain.TabIndex = 10;
            // 
            // pnlTopFill
            // 
            this.pnlTopFill.Controls.Add(this.pnlCharInfo);
            this.pnlTopFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopFill.Location = new System.Drawing.Point(0, 0);
            this.pnlTopFill.Name = "pnlTopFill";
            this.pnlTopFill.Size = new System.Drawing.Size(1815, 1119);
            this.pnlTopFill.TabIndex = 2;
            // 
            // pnlCharInfo
            // 
            this.pnlCharInfo.Controls.Add(this.pnlControls);
            this.pnlCharInfo.Controls.Add(this.splitter2);
            this.pnlCharInfo.Controls.Add(this.splitter1);
            this.pnlCharInfo.Controls.Add(this.pnlTop);
            this.pnlCharInfo.Controls.Add(this.pnlBottom);
            this.pnlCharInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCharInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlCharInfo.Name = "pnlCharInfo";
            this.pnlCharInfo.Size = new System.Drawing.Size(1815, 1119);
            this.pnlCharInfo.TabIndex = 18;
            // 
            // pnlControls
            // 
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 55);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(1815, 759);
            this.pnlControls.TabIndex = 28;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 814);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1815, 3);
            this.splitter2.TabIndex = 27;
            this.splitter2.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 52);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1815, 3);
            this.splitter1.TabIndex = 26;
            this.splitter1.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ckPoint);
            this.pnlTop.Controls.Add(this.btnOpenAnalyzeCondtions);
            this.pnlTop.Controls.Add(this.lblChartType);
            this.pnlTop.Controls.Add(this.cmbChartType);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1815, 52);
            this.pnlTop.TabIndex = 25;
            // 
            // ckPoint
            // 
            this.ckPoint.AutoSize = true;
            // 
            // 
            // 
            this.ckPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckPoint.Enabled = false;
            this.ckPoint.Location = new System.Drawing.Point(576, 15);
            this.ckPoint.Name = "ckPoint";
            this.ckPoint.Size = new System.Drawing.Size(150, 17);
            this.ckPoint.TabIndex = 45;
            this.ckPoint.Tag = "TXT=SENSOR_WAVEFORM_ANALYSIS_APPLY_SINGLE_STRENGTH_FILTER";
            this.ckPoint.Text = "電波強度フィルタをかける";
            // 
            // btnOpenAnalyzeCondtions
            // 
            this.btnOpenAnalyzeCondtions.Location = new System.Drawing.Point(8, 13);
            this.btnOpenAnalyzeCondtions.Name = "btnOpenAnalyzeCondtions";
            this.btnOpenAnalyzeCondtions.Size = new System.Drawing.Size(160, 25);
            this.btnOpenAnalyzeCondtions.TabIndex = 40;
            this.btnOpenAnalyzeCondtions.Tag = "TXT=SENSOR_ANALYSIS_OPEN_ANALYZE_CONDIONTS";
            this.btnOpenAnalyzeCondtions.Text = "分析条件を開く";
            this.btnOpenAnalyzeCondtions.UseVisualStyleBackColor = true;
            // 
            // lblChartType
            // 
            this.lblChartType.AutoSize = true;
            //
            // 
            // 
            this.lblChartType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChartType.Location = new System.Drawing.Point(176, 15);
            this.lblChartType.Name = "lblChartType";
            this.lblChartType.Size = new System.Drawing.Size(71, 17);
            this.lblChartType.TabIndex = 42;
            this.lblChartType.Tag = "TXT=SENSOR_ANALYSIS_CHART_TYPE";
            this.lblChartType.Text = "Graph Type：";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DisplayMember = "Text";
            this.cmbChartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.FormattingEnabled = true;
            this.cmbChartType.ItemHeight = 15;
            this.cmbChartType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbChartType.Location = new System.Drawing.Point(254, 13);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(312, 21);
            this.cmbChartType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbChartType.TabIndex = 41;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "距離 - 反射強度";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Slice - 最大反射強度";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.tabAnalyze);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 817);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1815, 302);
            this.pnlBottom.TabIndex = 23;
            // 
            // tabAnalyze
            // 
            this.tabAnalyze.Controls.Add(this.tpRaw);
            this.tabAnalyze.Controls.Add(this.tpTast);
            this.tabAnalyze.Controls.Add(this.tpFast);
            this.tabAnalyze.Controls.Add(this.tpTtr);
            this.tabAnalyze.Controls.Add(this.tpDisplayItems);
            this.tabAnalyze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAnalyze.Location = new System.Drawing.Point(0, 0);
            this.tabAnalyze.Name = "tabAnalyze";
            this.tabAnalyze.SelectedIndex = 0;
            this.tabAnalyze.Size = new System.Drawing.Size(1813, 300);
            this.tabAnalyze.TabIndex = 35;
            this.tabAnalyze.Tag = "TXT=SENSOR_ANALYSIS_RESULTS";
            // 
            // tpRaw
            // 
            this.tpRaw.AutoScroll = true;
            this.tpRaw.Controls.Add(this.lblAdvance);
            this.tpRaw.Controls.Add(this.dgvAdvance);
            this.tpRaw.Controls.Add(this.lblBasic);
            this.tpRaw.Controls.Add(this.dgvBasic);
            this.tpRaw.Location = new System.Drawing.Point(4, 22);
            this.tpRaw.Name = "tpRaw";
            this.tpRaw.Padding = new System.Windows.Forms.Padding(3);
            this.tpRaw.Size = new System.Drawing.Size(1805, 274);
            this.tpRaw.TabIndex = 0;
            this.tpRaw.Text = "Raw";
            this.tpRaw.UseVisualStyleBackColor = true;
            // 
            // lblAdvance
            // 
            this.lblAdvance.AutoSize = true;
            this.lblAdvance.Location = new System.Drawing.Point(456, 9);
            this.lblAdvance.Name = "lblAdvance";
            this.lblAdvance.Size = new System.Drawing.Size(53, 13);
            this.lblAdvance.TabIndex = 7;
            this.lblAdvance.Tag = "TXT=SENSOR_ANALYSIS_ADVANCE";
            this.lblAdvance.Text = "Advance:";
            // 
            // dgvAdvance
            // 
            this.dgvAdvance.AllowUserToAddRows = false;
            this.dgvAdvance.AllowUserToDeleteRows = false;
            this.dgvAdvance.AllowUserToResizeColumns = false;
            this.dgvAdvance.AllowUserToResizeRows = false;
            this.dgvAdvance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdvance.Location = new System.Drawing.Point(456, 26);
            this.dgvAdvance.Name = "dgvAdvance";
            this.dgvAdvance.ReadOnly = true;
            this.dgvAdvance.RowHeadersWidth = 62;
            this.dgvAdvance.RowTemplate.Height = 21;
            this.dgvAdvance.Size = new System.Drawing.Size(432, 234);
            this.dgvAdvance.TabIndex = 5;
            // 
            // lblBasic
            // 
            this.lblBasic.AutoSize = true;
            this.lblBasic.Location = new System.Drawing.Point(8, 9);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(35, 13);
            this.lblBasic.TabIndex = 6;
            this.lblBasic.Tag = "TXT=SENSOR_ANALYSIS_BASIC";
            this.lblBasic.Text = "Basic:";
            // 
            // dgvBasic
            // 
            this.dgvBasic.AllowUserToAddRows = false;
            this.dgvBasic.AllowUserToDeleteRows = false;
            this.dgvBasic.AllowUserToResizeColumns = false;
            this.dgvBasic.AllowUserToResizeRows = false;
            this.dgvBasic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBasic.Location = new System.Drawing.Point(7, 27);
            this.dgvBasic.Name = "dgvBasic";
            this.dgvBasic.ReadOnly = true;
            this.dgvBasic.RowHeadersWidth = 62;
            this.dgvBasic.RowTemplate.Height = 21;
            this.dgvBasic.Size = new System.Drawing.Size(432, 234);
            this.dgvBasic.TabIndex = 4;
            // 
            // tpTast
            // 
            this.tpTast.Controls.Add(this.dgvTast);
            this.tpTast.Location = new System.Drawing.Point(4, 22);
            this.tpTast.Name = "tpTast";
            this.tpTast.Padding = new System.Windows.Forms.Padding(3);
            this.tpTast.Size = new System.Drawing.Size(1805, 274);
            this.tpTast.TabIndex = 1;
            this.tpTast.Text = "T-Value";
            this.tpTast.UseVisualStyleBackColor = true;
            // 
            // dgvTast
            // 
            this.dgvTast.AllowUserToAddRows = false;
            this.dgvTast.AllowUserToDeleteRows = false;
            this.dgvTast.AllowUserToResizeRows = false;
            this.dgvTast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTast.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTast.Location = new System.Drawing.Point(3, 3);
            this.dgvTast.Name = "dgvTast";
            this.dgvTast.ReadOnly = true;
            this.dgvTast.RowHeadersVisible = false;
            this.dgvTast.RowHeadersWidth = 62;
            this.dgvTast.RowTemplate.Height = 21;
            this.dgvTast.Size = new System.Drawing.Size(1799, 268);
            this.dgvTast.TabIndex = 45;
            // 
            // tpFast
            // 
            this.tpFast.Controls.Add(this.dgvFast);
            this.tpFast.Location = new System.Drawing.Point(4, 22);
            this.tpFast.Name = "tpFast";
            this.tpFast.Padding = new System.Windows.Forms.Padding(3);
            this.tpFast.Size = new System.Drawing.Size(1805, 274);
            this.tpFast.TabIndex = 4;
            this.tpFast.Text = "F-Value";
            this.tpFast.UseVisualStyleBackColor = true;
            // 
            // dgvFast
            // 
            this.dgvFast.AllowUserToAddRows = false;
            this.dgvFast.AllowUserToDeleteRows = false;
            this.dgvFast.AllowUserToResizeRows = false;
            this.dgvFast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFast.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFast.Location = new System.Drawing.Point(3, 3);
            this.dgvFast.Name = "dgvFast";
            this.dgvFast.ReadOnly = true;
            this.dgvFast.RowHeadersVisible = false;
            this.dgvFast.RowHeadersWidth = 62;
            this.dgvFast.RowTemplate.Height = 21;
            this.dgvFast.Size = new System.Drawing.Size(1799, 268);
            this.dgvFast.TabIndex = 46;
            // 
            // tpTtr
            // 
            this.tpTtr.Controls.Add(this.dgvTtr);
            this.tpTtr.Location = new System.Drawing.Point(4, 22);
            this.tpTtr.Name = "tpTtr";
            this.tpTtr.Padding = new System.Windows.Forms.Padding(3);
            this.tpTtr.Size = new System.Drawing.Size(1805, 274);
            this.tpTtr.TabIndex = 5;
            this.tpTtr.Text = "Trend";
            this.tpTtr.UseVisualStyleBackColor = true;
            // 
            // dgvTtr
            // 
            this.dgvTtr.AllowUserToAddRows = false;
            this.dgvTtr.AllowUserToDeleteRows = false;
            this.dgvTtr.AllowUserToResizeRows = false;
            this.dgvTtr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTtr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTtr.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTtr.Location = new System.Drawing.Point(3, 3);
            this.dgvTtr.Name = "dgvTtr";
            this.dgvTtr.ReadOnly = true;
            this.dgvTtr.RowHeadersVisible = false;
            this.dgvTtr.RowHeadersWidth = 62;
            this.dgvTtr.RowTemplate.Height = 21;
            this.dgvTtr.Size = new System.Drawing.Size(1799, 268);
            this.dgvTtr.TabIndex = 46;
            // 
            // tpDisplayItems
            // 
            this.tpDisplayItems.Controls.Add(this.groupBox1);
            this.tpDisplayItems.Controls.Add(this.gpBasic);
            this.tpDisplayItems.Controls.Add(this.checkBoxX3);
            this.tpDisplayItems.Location = new System.Drawing.Point(4, 22);
            this.tpDisplayItems.Name = "tpDisplayItems";
            this.tpDisplayItems.Padding = new System.Windows.Forms.Padding(3);
            this.tpDisplayItems.Size = new System.Drawing.Size(1805, 274);
            this.tpDisplayItems.TabIndex = 6;
            this.tpDisplayItems.Text = "Display Items";
            this.tpDisplayItems.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkMinAmplitude);
            this.groupBox1.Controls.Add(this.chkDistanceOfMin);
            this.groupBox1.Controls.Add(this.chkDiffBetweenMinAndMax);
            this.groupBox1.Controls.Add(this.chkArea);
            this.groupBox1.Controls.Add(this.chkAvgOfAmplitudeByDistance);
            this.groupBox1.Controls.Add(this.chkMinDistanceBetweenPeaks);
            this.groupBox1.Controls.Add(this.chkVarOfAmplitudeByDistance);
            this.groupBox1.Controls.Add(this.chkMaxDistanceBetweenPeaks);
            this.groupBox1.Location = new System.Drawing.Point(400, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 247);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Advance";
            // 
            // chkMinAmplitude
            // 
            // 
            // 
            // 
            this.chkMinAmplitude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMinAmplitude.Location = new System.Drawing.Point(8, 13);
            this.chkMinAmplitude.Name = "chkMinAmplitude";
            this.chkMinAmplitude.Size = new System.Drawing.Size(168, 25);
            this.chkMinAmplitude.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMinAmplitude.TabIndex = 51;
            this.chkMinAmplitude.Text = "Min. amplitude";
            // 
            // chkDistanceOfMin
            // 
            // 
            // 
            // 
            this.chkDistanceOfMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDistanceOfMin.Enabled = false;
            this.chkDistanceOfMin.Location = new System.Drawing.Point(24, 38);
            this.chkDistanceOfMin.Name = "chkDistanceOfMin";
            this.chkDistanceOfMin.Size = new System.Drawing.Size(168, 25);
            this.chkDistanceOfMin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDistanceOfMin.TabIndex = 52;
            this.chkDistanceOfMin.Text = "Distance of Min";
            // 
            // chkDiffBetweenMinAndMax
            // 
            // 
            // 
            // 
            this.chkDiffBetweenMinAndMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDiffBetweenMinAndMax.Enabled = false;
            this.chkDiffBetweenMinAndMax.Location = new System.Drawing.Point(24, 63);
            this.chkDiffBetweenMinAndMax.Name = "chkDiffBetweenMinAndMax";
            this.chkDiffBetweenMinAndMax.Size = new System.Drawing.Size(216, 26);
            this.chkDiffBetweenMinAndMax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDiffBetweenMinAndMax.TabIndex = 53;
            this.chkDiffBetweenMinAndMax.Text = "Difference between Min and Max";
            // 
            // chkArea
            // 
            // 
            // 
            // 
            this.chkArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkArea.Location = new System.Drawing.Point(8, 187);
            this.chkArea.Name = "chkArea";
            this.chkArea.Size = new System.Drawing.Size(168, 25);
            this.chkArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkArea.TabIndex = 58;
            this.chkArea.Text = "Area under the curve";
            // 
            // chkAvgOfAmplitudeByDistance
            // 
            // 
            // 
            // 
            this.chkAvgOfAmplitudeByDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAvgOfAmplitudeByDistance.Location = new System.Drawing.Point(8, 88);
            this.chkAvgOfAmplitudeByDistance.Name = "chkAvgOfAmplitudeByDistance";
            this.chkAvgOfAmplitudeByDistance.Size = new System.Drawing.Size(224, 26);
            this.chkAvgOfAmplitudeByDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAvgOfAmplitudeByDistance.TabIndex = 54;
            this.chkAvgOfAmplitudeByDistance.Text = "Average of amplitude by distance";
            // 
            // chkMinDistanceBetweenPeaks
            // 
            // 
            // 
            // 
            this.chkMinDistanceBetweenPeaks.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMinDistanceBetweenPeaks.Location = new System.Drawing.Point(8, 162);
            this.chkMinDistanceBetweenPeaks.Name = "chkMinDistanceBetweenPeaks";
            this.chkMinDistanceBetweenPeaks.Size = new System.Drawing.Size(240, 26);
            this.chkMinDistanceBetweenPeaks.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMinDistanceBetweenPeaks.TabIndex = 57;
            this.chkMinDistanceBetweenPeaks.Text = "Minimum distance between peaks";
            // 
            // chkVarOfAmplitudeByDistance
            // 
            // 
            // 
            // 
            this.chkVarOfAmplitudeByDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkVarOfAmplitudeByDistance.Enabled = false;
            this.chkVarOfAmplitudeByDistance.Location = new System.Drawing.Point(24, 113);
            this.chkVarOfAmplitudeByDistance.Name = "chkVarOfAmplitudeByDistance";
            this.chkVarOfAmplitudeByDistance.Size = new System.Drawing.Size(288, 26);
            this.chkVarOfAmplitudeByDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkVarOfAmplitudeByDistance.TabIndex = 55;
            this.chkVarOfAmplitudeByDistance.Text = "Variance of amplitude by distance";
            // 
            // chkMaxDistanceBetweenPeaks
            // 
            // 
            // 
            // 
            this.chkMaxDistanceBetweenPeaks.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMaxDistanceBetweenPeaks.Location = new System.Drawing.Point(8, 138);
            this.chkMaxDistanceBetweenPeaks.Name = "chkMaxDistanceBetweenPeaks";
            this.chkMaxDistanceBetweenPeaks.Size = new System.Drawing.Size(240, 26);
            this.chkMaxDistanceBetweenPeaks.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMaxDistanceBetweenPeaks.TabIndex = 56;
            this.chkMaxDistanceBetweenPeaks.Text = "Maximum distance between peaks";
            // 
            // gpBasic
            // 
            this.gpBasic.Controls.Add(this.chkAvgAmplitudeOfPeak);
            this.gpBasic.Controls.Add(this.chkMaxAmplitude);
            this.gpBasic.Controls.Add(this.chkMinAmplitudeOfPeak);
            this.gpBasic.Controls.Add(this.chkDistanceOfMaxAmp);
            this.gpBasic.Controls.Add(this.chkPeakWidth);
            this.gpBasic.Controls.Add(this.chkNumberOfPeaks);
            this.gpBasic.Controls.Add(this.chkAvgDistanceBetweenPeaks);
            this.gpBasic.Controls.Add(this.chkMaxPeakDistance);
            this.gpBasic.Controls.Add(this.chkAvgPeakDistance);
            this.gpBasic.Controls.Add(this.chkMinPeakDistance);
            this.gpBasic.Location = new System.Drawing.Point(8, 13);
            this.gpBasic.Name = "gpBasic";
            this.gpBasic.Size = new System.Drawing.Size(376, 247);
            this.gpBasic.TabIndex = 70;
            this.gpBasic.TabStop = false;
            this.gpBasic.Text = "Basic";
            // 
            // chkAvgAmplitudeOfPeak
            // 
            // 
            // 
            // 
            this.chkAvgAmplitudeOfPeak.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAvgAmplitudeOfPeak.Checked = true;
            this.chkAvgAmplitudeOfPeak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvgAmplitudeOfPeak.CheckValue = "Y";
            this.chkAvgAmplitudeOfPeak.Location = new System.Drawing.Point(8, 213);
            this.chkAvgAmplitudeOfPeak.Name = "chkAvgAmplitudeOfPeak";
            this.chkAvgAmplitudeOfPeak.Size = new System.Drawing.Size(168, 25);
            this.chkAvgAmplitudeOfPeak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAvgAmplitudeOfPeak.TabIndex = 70;
            this.chkAvgAmplitudeOfPeak.Text = "Avg. amplitude of peak";
            // 
            // chkMaxAmplitude
            // 
            // 
            // 
            // 
            this.chkMaxAmplitude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMaxAmplitude.Checked = true;
            this.chkMaxAmplitude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaxAmplitude.CheckValue = "Y";
            this.chkMaxAmplitude.Location = new System.Drawing.Point(8, 13);
            this.chkMaxAmplitude.Name = "chkMaxAmplitude";
            this.chkMaxAmplitude.Size = new System.Drawing.Size(168, 25);
            this.chkMaxAmplitude.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMaxAmplitude.TabIndex = 60;
            this.chkMaxAmplitude.Text = "Max. amplitude";
            // 
            // chkMinAmplitudeOfPeak
            // 
            // 
            // 
            // 
            this.chkMinAmplitudeOfPeak.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMinAmplitudeOfPeak.Checked = true;
            this.chkMinAmplitudeOfPeak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinAmplitudeOfPeak.CheckValue = "Y";
            this.chkMinAmplitudeOfPeak.Location = new System.Drawing.Point(8, 187);
            this.chkMinAmplitudeOfPeak.Name = "chkMinAmplitudeOfPeak";
            this.chkMinAmplitudeOfPeak.Size = new System.Drawing.Size(168, 25);
            this.chkMinAmplitudeOfPeak.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMinAmplitudeOfPeak.TabIndex = 69;
            this.chkMinAmplitudeOfPeak.Text = "Min. amplitude of peak";
            // 
            // chkDistanceOfMaxAmp
            // 
            // 
            // 
            // 
            this.chkDistanceOfMaxAmp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDistanceOfMaxAmp.Checked = true;
            this.chkDistanceOfMaxAmp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDistanceOfMaxAmp.CheckValue = "Y";
            this.chkDistanceOfMaxAmp.Location = new System.Drawing.Point(24, 38);
            this.chkDistanceOfMaxAmp.Name = "chkDistanceOfMaxAmp";
            this.chkDistanceOfMaxAmp.Size = new System.Drawing.Size(168, 25);
            this.chkDistanceOfMaxAmp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDistanceOfMaxAmp.TabIndex = 61;
            this.chkDistanceOfMaxAmp.Text = "Distance of Max. amplitude";
            // 
            // chkPeakWidth
            // 
            // 
            // 
            // 
            this.chkPeakWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPeakWidth.Checked = true;
            this.chkPeakWidth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeakWidth.CheckValue = "Y";
            this.chkPeakWidth.Location = new System.Drawing.Point(200, 13);
            this.chkPeakWidth.Name = "chkPeakWidth";
            this.chkPeakWidth.Size = new System.Drawing.Size(168, 25);
            this.chkPeakWidth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPeakWidth.TabIndex = 68;
            this.chkPeakWidth.Text = "Peak width of max";
            // 
            // chkNumberOfPeaks
            // 
            // 
            // 
            // 
            this.chkNumberOfPeaks.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNumberOfPeaks.Checked = true;
            this.chkNumberOfPeaks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumberOfPeaks.CheckValue = "Y";
            this.chkNumberOfPeaks.Location = new System.Drawing.Point(8, 63);
            this.chkNumberOfPeaks.Name = "chkNumberOfPeaks";
            this.chkNumberOfPeaks.Size = new System.Drawing.Size(168, 25);
            this.chkNumberOfPeaks.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNumberOfPeaks.TabIndex = 62;
            this.chkNumberOfPeaks.Text = "Number of peaks";
            // 
            // chkAvgDistanceBetweenPeaks
            // 
            // 
            // 
            // 
            this.chkAvgDistanceBetweenPeaks.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAvgDistanceBetweenPeaks.Checked = true;
            this.chkAvgDistanceBetweenPeaks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvgDistanceBetweenPeaks.CheckValue = "Y";
            this.chkAvgDistanceBetweenPeaks.Location = new System.Drawing.Point(8, 162);
            this.chkAvgDistanceBetweenPeaks.Name = "chkAvgDistanceBetweenPeaks";
            this.chkAvgDistanceBetweenPeaks.Size = new System.Drawing.Size(224, 25);
            this.chkAvgDistanceBetweenPeaks.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAvgDistanceBetweenPeaks.TabIndex = 67;
            this.chkAvgDistanceBetweenPeaks.Text = "Average distance between peaks";
            // 
            // chkMaxPeakDistance
            // 
            // 
            // 
            // 
            this.chkMaxPeakDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMaxPeakDistance.Checked = true;
            this.chkMaxPeakDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaxPeakDistance.CheckValue = "Y";
            this.chkMaxPeakDistance.Location = new System.Drawing.Point(8, 88);
            this.chkMaxPeakDistance.Name = "chkMaxPeakDistance";
            this.chkMaxPeakDistance.Size = new System.Drawing.Size(168, 25);
            this.chkMaxPeakDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMaxPeakDistance.TabIndex = 64;
            this.chkMaxPeakDistance.Text = "Maximum distance of peaks";
            // 
            // chkAvgPeakDistance
            // 
            // 
            // 
            // 
            this.chkAvgPeakDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAvgPeakDistance.Checked = true;
            this.chkAvgPeakDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvgPeakDistance.CheckValue = "Y";
            this.chkAvgPeakDistance.Location = new System.Drawing.Point(8, 138);
            this.chkAvgPeakDistance.Name = "chkAvgPeakDistance";
            this.chkAvgPeakDistance.Size = new System.Drawing.Size(168, 25);
            this.chkAvgPeakDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAvgPeakDistance.TabIndex = 66;
            this.chkAvgPeakDistance.Text = "Average distance of peaks";
            // 
            // chkMinPeakDistance
            // 
            // 
            // 
            // 
            this.chkMinPeakDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMinPeakDistance.Checked = true;
            this.chkMinPeakDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinPeakDistance.CheckValue = "Y";
            this.chkMinPeakDistance.Location = new System.Drawing.Point(8, 113);
            this.chkMinPeakDistance.Name = "chkMinPeakDistance";
            this.chkMinPeakDistance.Size = new System.Drawing.Size(168, 25);
            this.chkMinPeakDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMinPeakDistance.TabIndex = 65;
            this.chkMinPeakDistance.Text = "Minimum distance of peaks";
            // 
            // checkBoxX3
            // 
            // 
            // 
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Location = new System.Drawing.Point(8, 128);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(168, 25);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 63;
            this.checkBoxX3.Text = "Min. amplitude";
            // 
            // TabSensorDataAnalyzeViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "TabSensorDataAnalyzeViewControl";
            this.Size = new System.Drawing.Size(1815, 1119);
            this.pnlMain.ResumeLayout(false);
            this.pnlTopFill.ResumeLayout(false);
            this.pnlCharInfo.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.tabAnalyze.ResumeLayout(false);
            this.tpRaw.ResumeLayout(false);
            this.tpRaw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasic)).EndInit();
            this.tpTast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTast)).EndInit();
            this.tpFast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFast)).EndInit();
            this.tpTtr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTtr)).EndInit();
            this.tpDisplayItems.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gpBasic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTopFill;
        private System.Windows.Forms.Panel pnlCharInfo;
        private System.Windows.Forms.Panel pnlControls;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnOpenAnalyzeCondtions;
        private DevComponents.DotNetBar.LabelX lblChartType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbChartType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.TabControl tabAnalyze;
        private System.Windows.Forms.TabPage tpDisplayItems;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMinAmplitude;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDistanceOfMin;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDiffBetweenMinAndMax;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkArea;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAvgOfAmplitudeByDistance;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMinDistanceBetweenPeaks;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkVarOfAmplitudeByDistance;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaxDistanceBetweenPeaks;
        private System.Windows.Forms.GroupBox gpBasic;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAvgAmplitudeOfPeak;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaxAmplitude;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMinAmplitudeOfPeak;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDistanceOfMaxAmp;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPeakWidth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNumberOfPeaks;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAvgDistanceBetweenPeaks;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaxPeakDistance;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAvgPeakDistance;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMinPeakDistance;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private System.Windows.Forms.TabPage tpRaw;
        private System.Windows.Forms.TabPage tpTast;
        private System.Windows.Forms.DataGridView dgvTast;
        private System.Windows.Forms.TabPage tpFast;
        private System.Windows.Forms.DataGridView dgvFast;
        private System.Windows.Forms.TabPage tpTtr;
        private System.Windows.Forms.DataGridView dgvTtr;
        private System.Windows.Forms.Label lblAdvance;
        private System.Windows.Forms.DataGridView dgvAdvance;
        private System.Windows.Forms.Label lblBasic;
        private System.Windows.Forms.DataGridView dgvBasic;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckPoint;

        public System.Windows.Forms.DataGridView BasicGridView
        {
            get { return this.dgvBasic; }
            set { this.dgvBasic = value; }
        }

        public System.Windows.Forms.DataGridView AdvanceGridView
        {
            get { return this.dgvAdvance; }
            set { this.dgvAdvance = value; }
        }

        public System.Windows.Forms.Label BasicLabel
        {
            get { return this.lblBasic; }
            set { this.lblBasic = value; }
        }

        public System.Windows.Forms.Label AdvanceLabel
        {
            get { return this.lblAdvance; }
            set { this.lblAdvance = value; }
        }

        public DevComponents.DotNetBar.Controls.ComboBoxEx ChartTypeComboBox
        {
            get { return this.cmbChartType; }
        }

        public DevComponents.DotNetBar.LabelX ChartTypeLabel
        {
            get { return this.lblChartType; }
        }
        
        public DevComponents.DotNetBar.Controls.CheckBoxX MaxAmplitudeCheckBox
        {
            get { return this.chkMaxAmplitude; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX DistanceOfMaxAmpCheckBox
        {
            get { return this.chkDistanceOfMaxAmp; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX NumberOfPeaksCheckBox
        {
            get { return this.chkNumberOfPeaks; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX MaxPeakDistanceCheckBox
        {
            get { return this.chkMaxPeakDistance; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX MinPeakDistanceCheckBox
        {
            get { return this.chkMinPeakDistance; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX AvgPeakDistanceCheckBox
        {
            get { return this.chkAvgPeakDistance; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX AvgDistanceBetweenPeaksCheckBox
        {
            get { return this.chkAvgDistanceBetweenPeaks; }
        }
                
        public DevComponents.DotNetBar.Controls.CheckBoxX MinAmplitudeOfPeakCheckBox
        {
            get { return this.chkMinAmplitudeOfPeak; }
        }
        
        public System.Windows.Forms.TabControl AnalyzeTabControl
        {
            get { return this.tabAnalyze; }
        }
            
        public System.Windows.Forms.TabPage RawPage
        {
            get { return this.tpRaw; }
        }

        public System.Windows.Forms.TabPage TastPage
        {
            get { return this.tpTast; }
        }

        public System.Windows.Forms.TabPage FastPage
        {
            get { return this.tpFast; }
        }

        public System.Windows.Forms.TabPage TtrPage
        {
            get { return this.tpTtr; }
        }

        public System.Windows.Forms.TabPage DisplayItemsPage
        {
            get { return this.tpDisplayItems; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX AvgAmplitudeOfPeakCheckBox
        {
            get { return this.chkAvgAmplitudeOfPeak; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX PeakWidthCheckBox
        {
            get { return this.chkPeakWidth; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX MinAmplitudedCheckBox
        {
            get { return this.chkMinAmplitude; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX DistanceOfMinCheckBox
        {
            get { return this.chkDistanceOfMin; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX DiffBetweenMinAndMaxCheckBox
        {
            get { return this.chkDiffBetweenMinAndMax; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX AvgOfAmplitudeByDistanceCheckBox
        {
            get { return this.chkAvgOfAmplitudeByDistance; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX VarOfAmplitudeByDistanceCheckBox
        {
            get { return this.chkVarOfAmplitudeByDistance; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX MaxDistanceBetweenPeaksCheckBox
        {
            get { return this.chkMaxDistanceBetweenPeaks; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX MinDistanceBetweenPeaksCheckBox
        {
            get { return this.chkMinDistanceBetweenPeaks; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX AreaCheckBox
        {
            get { return this.chkArea; }
        }

        public System.Windows.Forms.Panel ControlsPanel
        {
            get { return this.pnlControls; }
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart SensorDataChartViewChart
        {
            get { return null; }
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart SensorDataChartOtherWave
        {
            get { return null; }
        }

        public UserControls.Controls.WaveformDisplayControl SensorDataChartView
        {
            get { return null; }
        }

        public System.Windows.Forms.Button OpenAnalyzeCondtionsButton
        {
            get { return this.btnOpenAnalyzeCondtions; }
        }

        public System.Windows.Forms.DataGridView TtrGridView
        {
            get { return this.dgvTtr; }
            set { this.dgvTtr = value; }
        }

        public System.Windows.Forms.DataGridView TastGridView
        {
            get { return this.dgvTast; }
            set { this.dgvTast = value; }
        }

        public System.Windows.Forms.DataGridView FastGridView
        {
            get { return this.dgvFast; }
            set { this.dgvFast = value; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX PointCheckBox
        {
            get { return this.ckPoint; }
        }
    }
}
