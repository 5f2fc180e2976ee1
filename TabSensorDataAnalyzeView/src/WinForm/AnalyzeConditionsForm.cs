/*
 * Builds a fixed-size dialog of analysis condition inputs: time moving average, signal strength
 * filter, segment count and interval filter. Only the change-conditions checkbox starts enabled;
 * every other input, label and the create button starts disabled. The read-only properties hand
 * out the controls themselves, so outside code enables them, reads their values and attaches event
 * handlers. No events are wired inside this class. The start/end minute and second boxes are
 * hidden and have no property.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TabSensorDataAnalyzeView.WinForm
{
    public class AnalyzeConditionsForm : Form
    {
        #region Control
        private System.ComponentModel.IContainer components;
        private PanelEx pnlMain;
        private System.Windows.Forms.Label lblSegNum;
        private System.Windows.Forms.Label lblIntervalFilter;
        private System.Windows.Forms.Button btnCreateWave;
        private System.Windows.Forms.NumericUpDown nudSegNum;
        private System.Windows.Forms.NumericUpDown nudAmplitudeFilter;
        private System.Windows.Forms.Label lblAmplitudeFilter;
        private System.Windows.Forms.NumericUpDown nudIntervalFilter;
        private System.Windows.Forms.Label lblTimeMovingAverage;
        private System.Windows.Forms.NumericUpDown nudTimeMovingAverage;
        private CheckBoxX chkChangeConditions;
        private Label label2;
        private Label label1;
        private NumericUpDown nudEndSecond;
        private NumericUpDown nudStartSecond;
        private NumericUpDown nudEndMinute;
        private NumericUpDown nudStartMinute;
        private Label lblAmplitudeFilterRange;
        private Label lblIntervalFilterRange;
        private Label lblSegNumRange;
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor only builds the controls, so a new form opens with the designer
        /// defaults: moving average 1 (range 1 to NumericUpDown's default maximum of 100),
        /// amplitude 200 (0 to 65535), segment count 30 (1 to 50) and interval 200 (1 to 1000).
        /// </summary>
        public AnalyzeConditionsForm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Properity
        /// <summary>
        /// Each getter returns the live control, not a copy of its value, so a caller's changes to
        /// Enabled, Value or Text show on the form at once.
        /// </summary>
        public Label TimeMovingAverageLabel
        {
            get {
                return this.lblTimeMovingAverage;
            }
        }
        public NumericUpDown TimeMovingAverageNumericUpDown
        {
            get
            {
                return this.nudTimeMovingAverage;
            }
        }
        public Label AmplitudeFilterLabel
        {
            get
            {
                return this.lblAmplitudeFilter;
            }
        }
        public NumericUpDown AmplitudeFilterNumericUpDown
        {
            get
            {
                return this.nudAmplitudeFilter;
            }
        }
        public Label IntervalFilterLabel
        {
            get
            {
                return this.lblIntervalFilter;
            }
        }
        public NumericUpDown IntervalFilterNumericUpDown
        {
            get
            {
                return this.nudIntervalFilter;
            }
        }
        public Label SegNumLabel
        {
            get
            {
                return this.lblSegNum;
            }
        }
        public NumericUpDown SegNumNumericUpDown
        {
            get
            {
                return this.nudSegNum;
            }
        }
        /// <summary>
        /// Clicking does nothing until a caller subscribes to this button's Click event, and the
        /// button stays disabled until a caller enables it.
        /// </summary>
        public Button CreateWaveButton
        {
            get
            {
                return this.btnCreateWave;
            }
        }
        public CheckBoxX ChangeConditionsCheckBox
        {
            get
            {
                return this.chkChangeConditions;
            }
        }

        public Label AmplitudeFilterRangeLabel
        {
            get
            {
                return this.lblAmplitudeFilterRange;
            }
        }
        public Label IntervalFilterRangeLabel
        {
            get
            {
                return this.lblIntervalFilterRange;
            }
        }
        public Label SegNumRangeLabel
        {
            get
            {
                return this.lblSegNumRange;
            }
        }
        #endregion

        #region OverrideMethod
        /// <summary>
        /// The components container is disposed only when disposing is true; base.Dispose then
        /// releases the form and the controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Method
        /// <summary>
        /// BeginInit on each NumericUpDown delays range checks until EndInit. Minimum, Maximum and
        /// Value can then be set in any order without an out-of-range error partway through. Each
        /// decimal is built from four ints, where only the first is nonzero, so {30,0,0,0} is
        /// simply 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new PanelEx();
            this.lblIntervalFilterRange = new System.Windows.Forms.Label();
            this.lblSegNumRange = new System.Windows.Forms.Label();
            this.lblAmplitudeFilterRange = new System.Windows.Forms.Label();
            this.chkChangeConditions = new CheckBoxX();
            this.lblSegNum = new System.Windows.Forms.Label();
            this.lblIntervalFilter = new System.Windows.Forms.Label();
            this.btnCreateWave = new System.Windows.Forms.Button();
            this.nudSegNum = new System.Windows.Forms.NumericUpDown();
            this.nudAmplitudeFilter = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAmplitudeFilter = new System.Windows.Forms.Label();
            this.nudEndSecond = new System.Windows.Forms.NumericUpDown();
            this.nudStartSecond = new System.Windows.Forms.NumericUpDown();
            this.nudEndMinute = new System.Windows.Forms.NumericUpDown();
            this.nudStartMinute = new System.Windows.Forms.NumericUpDown();
            this.nudIntervalFilter = new System.Windows.Forms.NumericUpDown();
            this.lblTimeMovingAverage = new System.Windows.Forms.Label();
            this.nudTimeMovingAverage = new System.Windows.Forms.NumericUpDown();
            ((System.Windows.Forms.Control)this.pnlMain).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervalFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeMovingAverage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblIntervalFilterRange);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblSegNumRange);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblAmplitudeFilterRange);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.chkChangeConditions);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblSegNum);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblIntervalFilter);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.btnCreateWave);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudSegNum);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudAmplitudeFilter);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.label2);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.label1);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblAmplitudeFilter);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudEndSecond);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudStartSecond);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudEndMinute);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudStartMinute);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudIntervalFilter);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.lblTimeMovingAverage);
            ((System.Windows.Forms.Control)this.pnlMain).Controls.Add((System.Windows.Forms.Control)this.nudTimeMovingAverage);
            ((System.Windows.Forms.Control)this.pnlMain).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)this.pnlMain).Font = new System.Drawing.Font("Tahoma", 8.25F);
            ((System.Windows.Forms.Control)this.pnlMain).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.pnlMain).Name = "pnlMain";
            ((System.Windows.Forms.Control)this.pnlMain).Size = new System.Drawing.Size(571, 174);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 6;
            // 
            // lblIntervalFilterRange
            // 
            this.lblIntervalFilterRange.AutoSize = true;
            this.lblIntervalFilterRange.Enabled = false;
            this.lblIntervalFilterRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblIntervalFilterRange.Location = new System.Drawing.Point(416, 114);
            this.lblIntervalFilterRange.Name = "lblIntervalFilterRange";
            this.lblIntervalFilterRange.Size = new System.Drawing.Size(74, 13);
            this.lblIntervalFilterRange.TabIndex = 58;
            this.lblIntervalFilterRange.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_INTERVAL_FILTER";
            this.lblIntervalFilterRange.Text = "Interval filter:";
            // 
            // lblSegNumRange
            // 
            this.lblSegNumRange.AutoSize = true;
            this.lblSegNumRange.Enabled = false;
            this.lblSegNumRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSegNumRange.Location = new System.Drawing.Point(152, 114);
            this.lblSegNumRange.Name = "lblSegNumRange";
            this.lblSegNumRange.Size = new System.Drawing.Size(74, 13);
            this.lblSegNumRange.TabIndex = 57;
            this.lblSegNumRange.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_INTERVAL_FILTER";
            this.lblSegNumRange.Text = "Interval filter:";
            // 
            // lblAmplitudeFilterRange
            // 
            this.lblAmplitudeFilterRange.AutoSize = true;
            this.lblAmplitudeFilterRange.Enabled = false;
            this.lblAmplitudeFilterRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAmplitudeFilterRange.Location = new System.Drawing.Point(416, 68);
            this.lblAmplitudeFilterRange.Name = "lblAmplitudeFilterRange";
            this.lblAmplitudeFilterRange.Size = new System.Drawing.Size(74, 13);
            this.lblAmplitudeFilterRange.TabIndex = 56;
            this.lblAmplitudeFilterRange.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_INTERVAL_FILTER";
            this.lblAmplitudeFilterRange.Text = "Interval filter:";
            // 
            // chkChangeConditions
            // 
            this.chkChangeConditions.AutoSize = true;
            this.chkChangeConditions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ((System.Windows.Forms.Control)this.chkChangeConditions).Font = new System.Drawing.Font("Tahoma", 8.25F);
            ((System.Windows.Forms.Control)this.chkChangeConditions).Location = new System.Drawing.Point(8, 12);
            ((System.Windows.Forms.Control)this.chkChangeConditions).Name = "chkChangeConditions";
            ((System.Windows.Forms.Control)this.chkChangeConditions).Size = new System.Drawing.Size(130, 17);
            this.chkChangeConditions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ((System.Windows.Forms.Control)this.chkChangeConditions).TabIndex = 0;
            ((System.Windows.Forms.Control)this.chkChangeConditions).Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_CONDIONTS_CHANGE";
            ((System.Windows.Forms.Control)this.chkChangeConditions).Text = "設定条件を変更する";
            // 
            // lblSegNum
            // 
            this.lblSegNum.AutoSize = true;
            this.lblSegNum.Enabled = false;
            this.lblSegNum.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSegNum.Location = new System.Drawing.Point(22, 90);
            this.lblSegNum.Name = "lblSegNum";
            this.lblSegNum.Size = new System.Drawing.Size(54, 13);
            this.lblSegNum.TabIndex = 50;
            this.lblSegNum.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_SEG_NUM";
            this.lblSegNum.Text = "Seg.Num:";
            this.lblSegNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIntervalFilter
            // 
            this.lblIntervalFilter.AutoSize = true;
            this.lblIntervalFilter.Enabled = false;
            this.lblIntervalFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblIntervalFilter.Location = new System.Drawing.Point(294, 90);
            this.lblIntervalFilter.Name = "lblIntervalFilter";
            this.lblIntervalFilter.Size = new System.Drawing.Size(74, 13);
            this.lblIntervalFilter.TabIndex = 48;
            this.lblIntervalFilter.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_INTERVAL_FILTER";
            this.lblIntervalFilter.Text = "Interval filter:";
            // 
            // btnCreateWave
            // 
            this.btnCreateWave.Enabled = false;
            this.btnCreateWave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCreateWave.Location = new System.Drawing.Point(240, 133);
            this.btnCreateWave.Name = "btnCreateWave";
            this.btnCreateWave.Size = new System.Drawing.Size(128, 30);
            this.btnCreateWave.TabIndex = 5;
            this.btnCreateWave.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_CREATE";
            this.btnCreateWave.Text = "Waveform Analysis";
            this.btnCreateWave.UseVisualStyleBackColor = true;
            // 
            // nudSegNum
            // 
            this.nudSegNum.Enabled = false;
            this.nudSegNum.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudSegNum.Location = new System.Drawing.Point(144, 87);
            this.nudSegNum.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudSegNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSegNum.Name = "nudSegNum";
            this.nudSegNum.Size = new System.Drawing.Size(120, 21);
            this.nudSegNum.TabIndex = 3;
            this.nudSegNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSegNum.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudAmplitudeFilter
            // 
            this.nudAmplitudeFilter.Enabled = false;
            this.nudAmplitudeFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudAmplitudeFilter.Location = new System.Drawing.Point(408, 41);
            this.nudAmplitudeFilter.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudAmplitudeFilter.Name = "nudAmplitudeFilter";
            this.nudAmplitudeFilter.Size = new System.Drawing.Size(120, 21);
            this.nudAmplitudeFilter.TabIndex = 2;
            this.nudAmplitudeFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAmplitudeFilter.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(672, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = ":";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(672, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = ":";
            this.label1.Visible = false;
            // 
            // lblAmplitudeFilter
            // 
            this.lblAmplitudeFilter.AutoSize = true;
            this.lblAmplitudeFilter.Enabled = false;
            this.lblAmplitudeFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAmplitudeFilter.Location = new System.Drawing.Point(294, 43);
            this.lblAmplitudeFilter.Name = "lblAmplitudeFilter";
            this.lblAmplitudeFilter.Size = new System.Drawing.Size(113, 13);
            this.lblAmplitudeFilter.TabIndex = 45;
            this.lblAmplitudeFilter.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_AMPLITUDE_FILTER";
            this.lblAmplitudeFilter.Text = "Signal Strength Filter：";
            // 
            // nudEndSecond
            // 
            this.nudEndSecond.Enabled = false;
            this.nudEndSecond.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudEndSecond.Location = new System.Drawing.Point(688, 104);
            this.nudEndSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudEndSecond.Name = "nudEndSecond";
            this.nudEndSecond.Size = new System.Drawing.Size(40, 21);
            this.nudEndSecond.TabIndex = 44;
            this.nudEndSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEndSecond.Visible = false;
            // 
            // nudStartSecond
            // 
            this.nudStartSecond.Enabled = false;
            this.nudStartSecond.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudStartSecond.Location = new System.Drawing.Point(688, 76);
            this.nudStartSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudStartSecond.Name = "nudStartSecond";
            this.nudStartSecond.Size = new System.Drawing.Size(40, 21);
            this.nudStartSecond.TabIndex = 44;
            this.nudStartSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStartSecond.Visible = false;
            // 
            // nudEndMinute
            // 
            this.nudEndMinute.Enabled = false;
            this.nudEndMinute.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudEndMinute.Location = new System.Drawing.Point(624, 104);
            this.nudEndMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudEndMinute.Name = "nudEndMinute";
            this.nudEndMinute.Size = new System.Drawing.Size(40, 21);
            this.nudEndMinute.TabIndex = 44;
            this.nudEndMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEndMinute.Visible = false;
            // 
            // nudStartMinute
            // 
            this.nudStartMinute.Enabled = false;
            this.nudStartMinute.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudStartMinute.Location = new System.Drawing.Point(624, 76);
            this.nudStartMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudStartMinute.Name = "nudStartMinute";
            this.nudStartMinute.Size = new System.Drawing.Size(40, 21);
            this.nudStartMinute.TabIndex = 44;
            this.nudStartMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStartMinute.Visible = false;
            // 
            // nudIntervalFilter
            // 
            this.nudIntervalFilter.Enabled = false;
            this.nudIntervalFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudIntervalFilter.Location = new System.Drawing.Point(408, 87);
            this.nudIntervalFilter.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudIntervalFilter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIntervalFilter.Name = "nudIntervalFilter";
            this.nudIntervalFilter.Size = new System.Drawing.Size(120, 21);
            this.nudIntervalFilter.TabIndex = 4;
            this.nudIntervalFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudIntervalFilter.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // lblTimeMovingAverage
            // 
            this.lblTimeMovingAverage.AutoSize = true;
            this.lblTimeMovingAverage.Enabled = false;
            this.lblTimeMovingAverage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTimeMovingAverage.Location = new System.Drawing.Point(22, 43);
            this.lblTimeMovingAverage.Name = "lblTimeMovingAverage";
            this.lblTimeMovingAverage.Size = new System.Drawing.Size(113, 13);
            this.lblTimeMovingAverage.TabIndex = 41;
            this.lblTimeMovingAverage.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_TIME_MOVING_AVERAGE";
            this.lblTimeMovingAverage.Text = "Time moving average:";
            this.lblTimeMovingAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTimeMovingAverage
            // 
            this.nudTimeMovingAverage.Enabled = false;
            this.nudTimeMovingAverage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudTimeMovingAverage.Location = new System.Drawing.Point(143, 41);
            this.nudTimeMovingAverage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimeMovingAverage.Name = "nudTimeMovingAverage";
            this.nudTimeMovingAverage.Size = new System.Drawing.Size(120, 21);
            this.nudTimeMovingAverage.TabIndex = 1;
            this.nudTimeMovingAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTimeMovingAverage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // AnalyzeConditionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 174);
            this.Controls.Add((System.Windows.Forms.Control)this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalyzeConditionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_CONDIONTS";
            this.Text = "データ分析条件";
            ((System.Windows.Forms.Control)this.pnlMain).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlMain).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervalFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeMovingAverage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
