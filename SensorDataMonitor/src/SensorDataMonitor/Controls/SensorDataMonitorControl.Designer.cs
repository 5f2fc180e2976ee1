#region ZALVAVIA Using
using UserControls;
using UserControls.Controls;
#endregion
using ColorSlider;
namespace SensorDataMonitor.Controls
{
    partial class SensorDataMonitorControl
    {
        #region Components

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.PanelEx pnlMain;
        private ColorSlider.ColorSlider sliderRecord;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.ButtonX btnImport;
        private DevComponents.DotNetBar.ButtonX btnReset;
        private DevComponents.DotNetBar.ButtonX btnRecord;
        private DevComponents.DotNetBar.LabelX lblRecordCount;
        private System.Windows.Forms.Timer tmRecord;
        private DevComponents.DotNetBar.ButtonX btnReplay;
        private System.Windows.Forms.Timer tmReplay;
        private DevComponents.DotNetBar.LabelX lblReplayTime;
        private DevComponents.DotNetBar.LabelX lblRecordTime;
        private DevComponents.DotNetBar.LabelX lblDefaultMaxRecordTime;
        private ZALVAVIANumericUpDown nudMaxRecordTime;
        private DevComponents.DotNetBar.LabelX lblMaxRecordTime;
        private DevComponents.DotNetBar.LabelX lblCycleTime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCycleTime;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem1;

        #endregion

        #region Implement

        #region Dispose/Main Panel

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">破棄中の場合true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>メインパネルの取得</summary>
        public System.Windows.Forms.Panel MainPanel
        {
            get
            {
                return this.pnlMain;
            }
        }

        #endregion

        #region Record Button
        /// <summary>記録ボタンの取得</summary>

        public DevComponents.DotNetBar.ButtonX RecordButton
        {
            get
            {
                return this.btnRecord;
            }
        }

        #endregion

        #region Reset Button
        /// <summary>リセットボタンの取得</summary>
        public DevComponents.DotNetBar.ButtonX ResetButton
        {
            get
            {
                return this.btnReset;
            }
        }
        #endregion

        #region Import Button
        /// <summary>インポートボタンの取得</summary>
        public DevComponents.DotNetBar.ButtonX ImportButton
        {
            get
            {
                return this.btnImport;
            }
        }
        #endregion

        #region Export Button
        /// <summary>エクスポートボタンの取得</summary>
        public DevComponents.DotNetBar.ButtonX ExportButton
        {
            get
            {
                return this.btnExport;
            }
        }

        #endregion

        #region Replay Button
        /// <summary>再生ボタンの取得</summary>
        public DevComponents.DotNetBar.ButtonX ReplayButton
        {
            get
            {
                return this.btnReplay;
            }
        }

        #endregion

        #region Record Timer
        /// <summary>記録タイマの取得</summary>
        public System.Windows.Forms.Timer RecordTimer
        {
            get
            {
                return this.tmRecord;
            }
        }

        #endregion

        #region Replay Timer
        /// <summary>再生タイマの取得</summary>
        public System.Windows.Forms.Timer ReplayTimer
        {
            get
            {
                return this.tmReplay;
            }
        }

        #endregion


        #region Record Count Label
        /// <summary>記録件数ラベルの取得</summary>
        public DevComponents.DotNetBar.LabelX RecordCountLabel
        {
            get
            {
                return this.lblRecordCount;
            }
        }
        #endregion

        #region Replay Time Label
        /// <summary>再生時間ラベルの取得</summary>
        public DevComponents.DotNetBar.LabelX ReplayTimeLabel
        {
            get
            {
                return this.lblReplayTime;
            }
        }
        #endregion

        #region Record Time Label
        /// <summary>記録時間ラベルの取得</summary>
        public DevComponents.DotNetBar.LabelX RecordTimeLabel
        {
            get
            {
                return this.lblRecordTime;
            }
        }
        #endregion

        #region Record Slider
        /// <summary>記録スライダの取得</summary>
        public ColorSlider.ColorSlider RecordSlider
        {
            get
            {
                return this.sliderRecord;
            }
        }
        #endregion

        #region Max Record Time Label
        /// <summary>最大記録時間ラベルの取得</summary>
        public DevComponents.DotNetBar.LabelX MaxRecordTimeLabel
        {
            get
            {
                return this.lblMaxRecordTime;
            }
        }
        #endregion

        #region Max Record Time Numeric Up Down
        /// <summary>最大記録時間数値切替の取得</summary>
        public ZALVAVIANumericUpDown MaxRecordTimeNumericUpDown
        {
            get
            {
                return this.nudMaxRecordTime;
            }
        }
        #endregion

        #region Default Max Record Time Label
        /// <summary>デフォルトの最大記録時間ラベルの取得</summary>
        public DevComponents.DotNetBar.LabelX DefaultMaxRecordTimeLabel
        {
            get
            {
                return this.lblDefaultMaxRecordTime;
            }
        }
        #endregion

        #region Cycle Time Label
        /// <summary>周期時間選択ラベルの取得</summary>
        public DevComponents.DotNetBar.LabelX CycleTimeLabel
        {
            get
            {
                return this.lblCycleTime;
            }
            
        }
        #endregion

        #region Cycle Time Combo Box
        /// <summary>周期時間選択コンボボックスの取得</summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx CycleTimeComboBox
        {
            get
            {
                return this.cmbCycleTime;
                
            }
        }
        #endregion


        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.cmbCycleTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.lblCycleTime = new DevComponents.DotNetBar.LabelX();
            this.lblMaxRecordTime = new DevComponents.DotNetBar.LabelX();
            this.lblDefaultMaxRecordTime = new DevComponents.DotNetBar.LabelX();
            this.nudMaxRecordTime = new ZALVAVIANumericUpDown();
            this.lblRecordTime = new DevComponents.DotNetBar.LabelX();
            this.lblReplayTime = new DevComponents.DotNetBar.LabelX();
            this.btnRecord = new DevComponents.DotNetBar.ButtonX();
            this.btnReplay = new DevComponents.DotNetBar.ButtonX();
            this.lblRecordCount = new DevComponents.DotNetBar.LabelX();
            this.sliderRecord = new ColorSlider.ColorSlider();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.tmRecord = new System.Windows.Forms.Timer(this.components);
            this.tmReplay = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordTime)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMain.Controls.Add(this.cmbCycleTime);
            this.pnlMain.Controls.Add(this.lblCycleTime);
            this.pnlMain.Controls.Add(this.lblMaxRecordTime);
            this.pnlMain.Controls.Add(this.lblDefaultMaxRecordTime);
            this.pnlMain.Controls.Add(this.nudMaxRecordTime);
            this.pnlMain.Controls.Add(this.lblRecordTime);
            this.pnlMain.Controls.Add(this.lblReplayTime);
            this.pnlMain.Controls.Add(this.btnRecord);
            this.pnlMain.Controls.Add(this.btnReplay);
            this.pnlMain.Controls.Add(this.lblRecordCount);
            this.pnlMain.Controls.Add(this.sliderRecord);
            this.pnlMain.Controls.Add(this.btnExport);
            this.pnlMain.Controls.Add(this.btnImport);
            this.pnlMain.Controls.Add(this.btnReset);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1032, 65);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 0;
            // 
            // cmbCycleTime
            // 
            this.cmbCycleTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCycleTime.DisplayMember = "Text";
            this.cmbCycleTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCycleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCycleTime.FormattingEnabled = true;
            this.cmbCycleTime.ItemHeight = 15;
            this.cmbCycleTime.Items.AddRange(new object[] {
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem1});
            this.cmbCycleTime.Location = new System.Drawing.Point(136, 30);
            this.cmbCycleTime.Name = "cmbCycleTime";
            this.cmbCycleTime.Size = new System.Drawing.Size(77, 21);
            this.cmbCycleTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCycleTime.TabIndex = 25;
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "100ミリ秒";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "1秒";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "10秒";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "1分";
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.lblCycleTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCycleTime.Location = new System.Drawing.Point(4, 32);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(130, 16);
            this.lblCycleTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCycleTime.TabIndex = 23;
            this.lblCycleTime.Tag = "TXT=SENSOR_MONITOR_CYCLE_TIME";
            this.lblCycleTime.Text = "Logging cycle:";
            this.lblCycleTime.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblCycleTime.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblMaxRecordTime
            // 
            this.lblMaxRecordTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.lblMaxRecordTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaxRecordTime.Location = new System.Drawing.Point(4, 8);
            this.lblMaxRecordTime.Name = "lblMaxRecordTime";
            this.lblMaxRecordTime.Size = new System.Drawing.Size(130, 17);
            this.lblMaxRecordTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMaxRecordTime.TabIndex = 23;
            this.lblMaxRecordTime.Tag = "TXT=SENSOR_MONITOR_MAX_RECORD_TIME";
            this.lblMaxRecordTime.Text = "Maximum Logging time:";
            this.lblMaxRecordTime.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblMaxRecordTime.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblDefaultMaxRecordTime
            // 
            this.lblDefaultMaxRecordTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefaultMaxRecordTime.AutoSize = true;
            // 
            // 
            // 
            this.lblDefaultMaxRecordTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDefaultMaxRecordTime.Location = new System.Drawing.Point(217, 8);
            this.lblDefaultMaxRecordTime.Name = "lblDefaultMaxRecordTime";
            this.lblDefaultMaxRecordTime.Size = new System.Drawing.Size(67, 17);
            this.lblDefaultMaxRecordTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDefaultMaxRecordTime.TabIndex = 23;
            this.lblDefaultMaxRecordTime.Tag = "TXT=SENSOR_MONITOR_DEFAULT_LOGGING_TIME";
            this.lblDefaultMaxRecordTime.Text = "(Default:10)";
            // 
            // nudMaxRecordTime
            // 
            this.nudMaxRecordTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudMaxRecordTime.Location = new System.Drawing.Point(136, 6);
            this.nudMaxRecordTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMaxRecordTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxRecordTime.Name = "nudMaxRecordTime";
            this.nudMaxRecordTime.Size = new System.Drawing.Size(77, 21);
            this.nudMaxRecordTime.TabIndex = 22;
            this.nudMaxRecordTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxRecordTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblRecordTime
            // 
            this.lblRecordTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.lblRecordTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRecordTime.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblRecordTime.Location = new System.Drawing.Point(912, 28);
            this.lblRecordTime.Name = "lblRecordTime";
            this.lblRecordTime.Size = new System.Drawing.Size(107, 20);
            this.lblRecordTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRecordTime.TabIndex = 14;
            this.lblRecordTime.Text = "Time：000:00:00";
            this.lblRecordTime.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblRecordTime.Visible = false;
            // 
            // lblReplayTime
            // 
            this.lblReplayTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.lblReplayTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReplayTime.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblReplayTime.Location = new System.Drawing.Point(840, 28);
            this.lblReplayTime.Name = "lblReplayTime";
            this.lblReplayTime.Size = new System.Drawing.Size(175, 20);
            this.lblReplayTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblReplayTime.TabIndex = 13;
            this.lblReplayTime.Text = "時間：000:00:00/000:00:00";
            this.lblReplayTime.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblReplayTime.Visible = false;
            // 
            // btnRecord
            // 
            this.btnRecord.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecord.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRecord.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRecord.Font = new System.Drawing.Font("ＭＳ 明朝", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRecord.Location = new System.Drawing.Point(352, 24);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(75, 29);
            this.btnRecord.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecord.TabIndex = 1;
            this.btnRecord.Tag = "TTP=SENSOR_DATA_MONITOR_RECORD_TOOL_TIPS;TXT=SENSOR_DATA_MONITOR_RECORD";
            this.btnRecord.Text = "●";
            this.btnRecord.TextColor = System.Drawing.Color.Red;
            // 
            // btnReplay
            // 
            this.btnReplay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReplay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReplay.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnReplay.Font = new System.Drawing.Font("ＭＳ 明朝", 18F);
            this.btnReplay.Location = new System.Drawing.Point(352, 24);
            this.btnReplay.Name = "btnReplay";
            this.btnReplay.Size = new System.Drawing.Size(75, 29);
            this.btnReplay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReplay.TabIndex = 2;
            this.btnReplay.Tag = "TTP=SENSOR_DATA_MONITOR_PLAY_TOOL_TIPS;TXT=SENSOR_DATA_MONITOR_PLAY";
            this.btnReplay.Text = "▶";
            this.btnReplay.Visible = false;
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.lblRecordCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRecordCount.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblRecordCount.Location = new System.Drawing.Point(640, 28);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(219, 20);
            this.lblRecordCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRecordCount.TabIndex = 11;
            this.lblRecordCount.Text = "Number of Frames：{9999}/{9999}";
            this.lblRecordCount.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblRecordCount.Visible = false;
            // 
            // sliderRecord
            // 
            this.sliderRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sliderRecord.BackColor = System.Drawing.Color.Transparent;
            this.sliderRecord.BarPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(94)))), ((int)(((byte)(110)))));
            this.sliderRecord.BarPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(60)))), ((int)(((byte)(74)))));
            this.sliderRecord.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sliderRecord.ElapsedInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(56)))), ((int)(((byte)(152)))));
            this.sliderRecord.ElapsedPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(130)))), ((int)(((byte)(208)))));
            this.sliderRecord.ElapsedPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(140)))), ((int)(((byte)(180)))));
            this.sliderRecord.Enabled = false;
            this.sliderRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.sliderRecord.ForeColor = System.Drawing.Color.White;
            this.sliderRecord.LargeChange = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sliderRecord.Location = new System.Drawing.Point(8, -2);
            this.sliderRecord.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.sliderRecord.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sliderRecord.MouseWheelBarPartitions = 1;
            this.sliderRecord.Name = "sliderRecord";
            this.sliderRecord.ScaleDivisions = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sliderRecord.ScaleSubDivisions = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sliderRecord.ShowDivisionsText = false;
            this.sliderRecord.ShowSmallScale = false;
            this.sliderRecord.Size = new System.Drawing.Size(1013, 26);
            this.sliderRecord.SmallChange = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sliderRecord.TabIndex = 0;
            this.sliderRecord.ThumbInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(56)))), ((int)(((byte)(152)))));
            this.sliderRecord.ThumbPenColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(56)))), ((int)(((byte)(152)))));
            this.sliderRecord.ThumbRoundRectSize = new System.Drawing.Size(16, 16);
            this.sliderRecord.ThumbSize = new System.Drawing.Size(16, 16);
            this.sliderRecord.TickAdd = ((float)(0F));
            this.sliderRecord.TickColor = System.Drawing.Color.White;
            this.sliderRecord.TickDivide = ((float)(0F));
            this.sliderRecord.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sliderRecord.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(621, 24);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 29);
            this.btnExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport.TabIndex = 5;
            this.btnExport.Tag = "TTP=SENSOR_DATA_MONITOR_RECORD_EXPORT_TOOL_TIPS;TXT=SENSOR_DATA_MONITOR_RECORD_EXP" +
                "ORT";
            this.btnExport.Text = "エクスポート";
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnImport.Location = new System.Drawing.Point(533, 24);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 29);
            this.btnImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImport.TabIndex = 4;
            this.btnImport.Tag = "TTP=SENSOR_DATA_MONITOR_RECORD_IMPORT_TOOL_TIPS;TXT=SENSOR_DATA_MONITOR_RECORD_IMP" +
                "ORT";
            this.btnImport.Text = "インポート";
            // 
            // btnReset
            // 
            this.btnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReset.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(445, 24);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 29);
            this.btnReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReset.TabIndex = 3;
            this.btnReset.Tag = "TTP=SENSOR_DATA_MONITOR_RESET_TOOL_TIPS;TXT=SENSOR_DATA_MONITOR_RESET";
            this.btnReset.Text = "RESET";
            // 
            // tmRecord
            // 
            this.tmRecord.Interval = 1000;
            // 
            // SensorDataMonitorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "SensorDataMonitorControl";
            this.Size = new System.Drawing.Size(1032, 65);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecordTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor

        /// <summary>
        /// 初期化処理
        /// </summary>
        public SensorDataMonitorControl()
        {
            InitializeComponent();
        }

        #endregion
    }
}
