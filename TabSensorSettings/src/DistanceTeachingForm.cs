/*
 * Builds a fixed-width teaching dialog and hands its controls to outside code through read-only
 * properties. InitializeComponent runs from the constructor. It creates a strip of three mode
 * buttons at the top. Below that it stacks rows for the current reading, two set points, two
 * hysteresis values, a teaching offset and a button bar. Several buttons share one position in
 * that bar, so the caller chooses which one shows by switching Visible. The components container
 * owns the timer and releases it when the form is disposed.
 */
using System.Windows.Forms;
using ButtonX = DevComponents.DotNetBar.ButtonX;

namespace TabSensorSettings
{
    /// <summary>
    /// Holds no event handlers or teaching logic; all behaviour comes from the code that reads
    /// these properties and drives the controls.
    /// </summary>
    internal class DistanceTeachingForm : Form
    {
        public DistanceTeachingForm()
        {
            // Assigns every private control field, so the properties below return built controls
            // as soon as construction finishes.
            InitializeComponent();
        }

        /// <summary>
        /// Starts hidden and sits between the two button columns.
        /// </summary>
        public Label ArrowLabel
        {
            get { return this.lblArrow; }
        }

        /// <summary>
        /// Shares location 184,9 with ForwardButtonEnd but is 104 wide against its 112.
        /// ForwardButtonEnd is added to the button bar first, so it is drawn over this one when
        /// both are visible.
        /// </summary>
        public ButtonX Point2Button
        {
            get { return this.btnPoint2; }
        }

        /// <summary>
        /// All three mode radio buttons have pnlSettingsType as parent, so checking one unchecks
        /// the others. None starts checked, so no mode is selected until the caller sets one.
        /// </summary>
        public RadioButton OneTuningRadioButton
        {
            get { return this.rbOneTuning; }
        }

        public RadioButton TwoTuningRadioButton
        {
            get { return this.rbTwoTuning; }
        }

        /// <summary>
        /// The timer is registered in components, so disposing the form stops and releases it.
        /// </summary>
        public Timer DotsTimer
        {
            // Interval and Enabled keep the Windows Forms defaults of 100 ms and off, so the timer
            // ticks only after the caller starts it and handles Tick.
            get { return tmDots; }
        }

        /// <summary>
        /// Sits at the same spot as TeachingButton and ForwardButtonStart, so the caller must leave
        /// only one of the three visible or they overlap.
        /// </summary>
        public ButtonX Point1Button
        {
            get { return this.btnPoint1; }
        }

        /// <summary>
        /// Unlike Point1Button and ForwardButtonStart, this button gets a Tag but no Text here, so
        /// it shows no caption unless text is assigned elsewhere.
        /// </summary>
        public ButtonX TeachingButton
        {
            get { return this.btnTeaching; }
        }

        public RadioButton ForwardRadioButton
        {
            get { return this.rbForward; }
        }

        /// <summary>
        /// Shares its spot with Point1Button and TeachingButton; of these, the control added to the
        /// panel first is drawn on top when several are visible.
        /// </summary>
        public ButtonX ForwardButtonStart
        {
            get { return this.btnForwardStart; }
        }

        /// <summary>
        /// Shares its spot with Point2Button, which starts hidden, so this button shows there until
        /// the caller changes Visible.
        /// </summary>
        public ButtonX ForwardButtonEnd
        {
            get { return this.btnForwardEnd; }
        }

        public Label SetPoint1Label
        {
            get { return this.lblSetPoint1; }
        }

        /// <summary>
        /// Starts disabled, with two decimals, a range of 0 to 999999 and an initial value of
        /// 65535; the same holds for SetPoint2NumericUpDown.
        /// </summary>
        public NumericUpDown SetPoint1NumericUpDown
        {
            get { return this.nudSetPoint1; }
        }

        /// <summary>
        /// Starts disabled with a range of -99 to 99, wider than the ±50% shown in its range label.
        /// </summary>
        public NumericUpDown SetPoint1HysteresisNumericUpDown
        {
            get { return this.nudSetPoint1Hysteresis; }
        }

        /// <summary>
        /// Starts with the same Tag and Text as SetPoint1Label, and the two hysteresis labels
        /// likewise match each other, so both columns read alike until one is changed.
        /// </summary>
        public Label SetPoint2Label
        {
            get { return this.lblSetPoint2; }
        }

        public NumericUpDown SetPoint2NumericUpDown
        {
            get { return this.nudSetPoint2; }
        }

        public Label SetPoint1PercentLabel
        {
            get { return this.lblSetPoint1Percent; }
        }

        public Label SetPoint2PercentLabel
        {
            get { return this.lblSetPoint2Percent; }
        }

        public Label SetPoint1HysteresisLabel
        {
            get { return this.lblSetPoint1Hysteresis; }
        }

        public Label SetPoint2HysteresisLabel
        {
            get { return this.lblSetPoint2Hysteresis; }
        }

        public NumericUpDown SetPoint2HysteresisNumericUpDown
        {
            get { return this.nudSetPoint2Hysteresis; }
        }

        public Label SetPoint1UnitLabel
        {
            get { return this.lblSetPoint1Unit; }
        }

        public Label SetPoint2UnitLabel
        {
            get { return this.lblSetPoint2Unit; }
        }

        /// <summary>
        /// AutoSize with no text gives it zero width until text is assigned. It sits at x 295, just
        /// right of the current value unit label that starts at 271.
        /// </summary>
        public Label DotsLabel
        {
            get { return this.lblDots; }
        }

        /// <summary>
        /// Has AutoSize off, a fixed size of 144 by 32 and right-aligned 18 pt text that starts as
        /// a dash. A reading longer than that width is clipped rather than widening the label.
        /// </summary>
        public Label CurrentValueLabel
        {
            get { return this.lblCurrentValue; }
        }

        public Label CurrentValueUnitLabel
        {
            get { return this.lblCurrentValueUnit; }
        }

        /// <summary>
        /// AutoSize is on, so whatever text is written sets its width. It starts 169 wide under the
        /// set point input, and SetPoint2RangeLabel sits the same way under the second column.
        /// </summary>
        public Label SetPoint1RangeLabel
        {
            get { return this.lblSetPoint1Range; }
        }

        public Label SetPoint2RangeLabel
        {
            get { return this.lblSetPoint2Range; }
        }

        /// <summary>
        /// Unlike the set point range labels, this label and SetPoint2HysteresisRangeLabel have
        /// AutoSize off with a fixed size of 150 by 13. Text wider than that is cut off instead of
        /// growing the label.
        /// </summary>
        public Label SetPoint1HysteresisRangeLabel
        {
            get { return this.lblSetPoint1HysteresisRange; }
        }

        public Label SetPoint2HysteresisRangeLabel
        {
            get { return this.lblSetPoint2HysteresisRange; }
        }

        /// <summary>
        /// Lives in a FlowLayoutPanel, so hiding it moves the rows below it up.
        /// </summary>
        public Panel TeachOffsetPanel
        {
            get { return this.pnlTeachOffset; }
        }

        /// <summary>
        /// Unlike the set point inputs this one starts enabled, limited to -50 to 50.
        /// </summary>
        public NumericUpDown TeachOffsetNumericUpDown
        {
            get { return this.nudTeachOffset; }
        }

        /// <summary>
        /// Its DialogResult is Cancel, so when the form is shown with ShowDialog a click closes it
        /// with Cancel without any handler.
        /// </summary>
        public ButtonX CloseButton
        {
            get { return this.btnClose; }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は True を指定し、その他の場合は False を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so skipping this would leave it undisposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナのコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCurrentValue = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblDots = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCurrentValueUnit = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSetPoint1 = new System.Windows.Forms.Label();
            this.nudSetPoint1 = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.nudSetPoint2 = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.lblSetPoint2Range = new System.Windows.Forms.Label();
            this.lblSetPoint2 = new System.Windows.Forms.Label();
            this.lblSetPoint1Range = new System.Windows.Forms.Label();
            this.lblSetPoint2Unit = new System.Windows.Forms.Label();
            this.lblSetPoint1Unit = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSetPoint2HysteresisRange = new System.Windows.Forms.Label();
            this.nudSetPoint1Hysteresis = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.nudSetPoint2Hysteresis = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.lblSetPoint1HysteresisRange = new System.Windows.Forms.Label();
            this.lblSetPoint1Hysteresis = new System.Windows.Forms.Label();
            this.lblSetPoint2Hysteresis = new System.Windows.Forms.Label();
            this.lblSetPoint1Percent = new System.Windows.Forms.Label();
            this.lblSetPoint2Percent = new System.Windows.Forms.Label();
            this.pnlTeachOffset = new System.Windows.Forms.Panel();
            this.lblTeachOffsetRange = new System.Windows.Forms.Label();
            this.nudTeachOffset = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.lblTeachOffsetPercent = new System.Windows.Forms.Label();
            this.lblTeachOffset = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnForwardEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnForwardStart = new DevComponents.DotNetBar.ButtonX();
            this.btnTeaching = new DevComponents.DotNetBar.ButtonX();
            this.btnPoint1 = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblArrow = new System.Windows.Forms.Label();
            this.btnFinish = new DevComponents.DotNetBar.ButtonX();
            this.btnPoint2 = new DevComponents.DotNetBar.ButtonX();
            this.pnlSettingsType = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbForward = new System.Windows.Forms.RadioButton();
            this.rbTwoTuning = new System.Windows.Forms.RadioButton();
            this.rbOneTuning = new System.Windows.Forms.RadioButton();
            this.tmDots = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint1Hysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint2Hysteresis)).BeginInit();
            this.pnlTeachOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTeachOffset)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlSettingsType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnlMain.Controls.Add(this.flowLayoutPanel1);
            this.pnlMain.Controls.Add(this.pnlSettingsType);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(561, 291);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.pnlTeachOffset);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 35);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(561, 256);
            this.flowLayoutPanel1.TabIndex = 229;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCurrentValue);
            this.panel1.Controls.Add(this.lblCurrent);
            this.panel1.Controls.Add(this.lblDots);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblCurrentValueUnit);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 42);
            this.panel1.TabIndex = 0;
            // 
            // lblCurrentValue
            // 
            this.lblCurrentValue.BackColor = System.Drawing.Color.White;
            this.lblCurrentValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentValue.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblCurrentValue.Location = new System.Drawing.Point(127, 5);
            this.lblCurrentValue.Name = "lblCurrentValue";
            this.lblCurrentValue.Size = new System.Drawing.Size(144, 32);
            this.lblCurrentValue.TabIndex = 291;
            this.lblCurrentValue.Text = "-";
            this.lblCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent.Location = new System.Drawing.Point(8, 5);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(115, 29);
            this.lblCurrent.TabIndex = 241;
            this.lblCurrent.Tag = "TXT=SENSOR_INFO_DOCITEM_CURRENT_VALUE";
            this.lblCurrent.Text = "Distance：";
            // 
            // lblDots
            // 
            this.lblDots.AutoSize = true;
            this.lblDots.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDots.Location = new System.Drawing.Point(295, 15);
            this.lblDots.Name = "lblDots";
            this.lblDots.Size = new System.Drawing.Size(0, 13);
            this.lblDots.TabIndex = 243;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(263, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 243;
            // 
            // lblCurrentValueUnit
            // 
            this.lblCurrentValueUnit.AutoSize = true;
            this.lblCurrentValueUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCurrentValueUnit.Location = new System.Drawing.Point(271, 15);
            this.lblCurrentValueUnit.Name = "lblCurrentValueUnit";
            this.lblCurrentValueUnit.Size = new System.Drawing.Size(23, 13);
            this.lblCurrentValueUnit.TabIndex = 288;
            this.lblCurrentValueUnit.Text = "mm";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblSetPoint1);
            this.panel3.Controls.Add(this.nudSetPoint1);
            this.panel3.Controls.Add(this.nudSetPoint2);
            this.panel3.Controls.Add(this.lblSetPoint2Range);
            this.panel3.Controls.Add(this.lblSetPoint2);
            this.panel3.Controls.Add(this.lblSetPoint1Range);
            this.panel3.Controls.Add(this.lblSetPoint2Unit);
            this.panel3.Controls.Add(this.lblSetPoint1Unit);
            this.panel3.Location = new System.Drawing.Point(3, 51);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(557, 42);
            this.panel3.TabIndex = 230;
            // 
            // lblSetPoint1
            // 
            this.lblSetPoint1.AutoSize = true;
            this.lblSetPoint1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint1.Location = new System.Drawing.Point(8, 4);
            this.lblSetPoint1.Name = "lblSetPoint1";
            this.lblSetPoint1.Size = new System.Drawing.Size(119, 13);
            this.lblSetPoint1.TabIndex = 241;
            this.lblSetPoint1.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1";
            this.lblSetPoint1.Text = "20mA Output Distance:";
            // 
            // nudSetPoint1
            // 
            this.nudSetPoint1.DecimalPlaces = 2;
            this.nudSetPoint1.Enabled = false;
            this.nudSetPoint1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudSetPoint1.Location = new System.Drawing.Point(127, 0);
            this.nudSetPoint1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudSetPoint1.Name = "nudSetPoint1";
            this.nudSetPoint1.Size = new System.Drawing.Size(88, 21);
            this.nudSetPoint1.TabIndex = 3;
            this.nudSetPoint1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSetPoint1.ThousandsSeparator = true;
            this.nudSetPoint1.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // nudSetPoint2
            // 
            this.nudSetPoint2.DecimalPlaces = 2;
            this.nudSetPoint2.Enabled = false;
            this.nudSetPoint2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudSetPoint2.Location = new System.Drawing.Point(372, 0);
            this.nudSetPoint2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudSetPoint2.Name = "nudSetPoint2";
            this.nudSetPoint2.Size = new System.Drawing.Size(88, 21);
            this.nudSetPoint2.TabIndex = 4;
            this.nudSetPoint2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSetPoint2.ThousandsSeparator = true;
            this.nudSetPoint2.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // lblSetPoint2Range
            // 
            this.lblSetPoint2Range.AutoSize = true;
            this.lblSetPoint2Range.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint2Range.Location = new System.Drawing.Point(369, 24);
            this.lblSetPoint2Range.Name = "lblSetPoint2Range";
            this.lblSetPoint2Range.Size = new System.Drawing.Size(169, 13);
            this.lblSetPoint2Range.TabIndex = 293;
            this.lblSetPoint2Range.Tag = "";
            this.lblSetPoint2Range.Text = "Setting Range 12700～12700 mm";
            // 
            // lblSetPoint2
            // 
            this.lblSetPoint2.AutoSize = true;
            this.lblSetPoint2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint2.Location = new System.Drawing.Point(251, 4);
            this.lblSetPoint2.Name = "lblSetPoint2";
            this.lblSetPoint2.Size = new System.Drawing.Size(119, 13);
            this.lblSetPoint2.TabIndex = 241;
            this.lblSetPoint2.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1";
            this.lblSetPoint2.Text = "20mA Output Distance:";
            // 
            // lblSetPoint1Range
            // 
            this.lblSetPoint1Range.AutoSize = true;
            this.lblSetPoint1Range.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint1Range.Location = new System.Drawing.Point(126, 24);
            this.lblSetPoint1Range.Name = "lblSetPoint1Range";
            this.lblSetPoint1Range.Size = new System.Drawing.Size(169, 13);
            this.lblSetPoint1Range.TabIndex = 292;
            this.lblSetPoint1Range.Tag = "";
            this.lblSetPoint1Range.Text = "Setting Range 12700～12700 mm";
            // 
            // lblSetPoint2Unit
            // 
            this.lblSetPoint2Unit.AutoSize = true;
            this.lblSetPoint2Unit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint2Unit.Location = new System.Drawing.Point(462, 3);
            this.lblSetPoint2Unit.Name = "lblSetPoint2Unit";
            this.lblSetPoint2Unit.Size = new System.Drawing.Size(23, 13);
            this.lblSetPoint2Unit.TabIndex = 288;
            this.lblSetPoint2Unit.Text = "mm";
            // 
            // lblSetPoint1Unit
            // 
            this.lblSetPoint1Unit.AutoSize = true;
            this.lblSetPoint1Unit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint1Unit.Location = new System.Drawing.Point(217, 5);
            this.lblSetPoint1Unit.Name = "lblSetPoint1Unit";
            this.lblSetPoint1Unit.Size = new System.Drawing.Size(23, 13);
            this.lblSetPoint1Unit.TabIndex = 288;
            this.lblSetPoint1Unit.Text = "mm";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSetPoint2HysteresisRange);
            this.panel4.Controls.Add(this.nudSetPoint1Hysteresis);
            this.panel4.Controls.Add(this.nudSetPoint2Hysteresis);
            this.panel4.Controls.Add(this.lblSetPoint1HysteresisRange);
            this.panel4.Controls.Add(this.lblSetPoint1Hysteresis);
            this.panel4.Controls.Add(this.lblSetPoint2Hysteresis);
            this.panel4.Controls.Add(this.lblSetPoint1Percent);
            this.panel4.Controls.Add(this.lblSetPoint2Percent);
            this.panel4.Location = new System.Drawing.Point(3, 99);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(557, 41);
            this.panel4.TabIndex = 230;
            // 
            // lblSetPoint2HysteresisRange
            // 
            this.lblSetPoint2HysteresisRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint2HysteresisRange.Location = new System.Drawing.Point(369, 24);
            this.lblSetPoint2HysteresisRange.Name = "lblSetPoint2HysteresisRange";
            this.lblSetPoint2HysteresisRange.Size = new System.Drawing.Size(150, 13);
            this.lblSetPoint2HysteresisRange.TabIndex = 295;
            this.lblSetPoint2HysteresisRange.Tag = "";
            this.lblSetPoint2HysteresisRange.Text = "Setting Range -50%～+50%";
            // 
            // nudSetPoint1Hysteresis
            // 
            this.nudSetPoint1Hysteresis.Enabled = false;
            this.nudSetPoint1Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudSetPoint1Hysteresis.Location = new System.Drawing.Point(127, 0);
            this.nudSetPoint1Hysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudSetPoint1Hysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudSetPoint1Hysteresis.Name = "nudSetPoint1Hysteresis";
            this.nudSetPoint1Hysteresis.Size = new System.Drawing.Size(88, 21);
            this.nudSetPoint1Hysteresis.TabIndex = 5;
            this.nudSetPoint1Hysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSetPoint1Hysteresis.ThousandsSeparator = true;
            // 
            // nudSetPoint2Hysteresis
            // 
            this.nudSetPoint2Hysteresis.Enabled = false;
            this.nudSetPoint2Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudSetPoint2Hysteresis.Location = new System.Drawing.Point(372, 0);
            this.nudSetPoint2Hysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudSetPoint2Hysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudSetPoint2Hysteresis.Name = "nudSetPoint2Hysteresis";
            this.nudSetPoint2Hysteresis.Size = new System.Drawing.Size(88, 21);
            this.nudSetPoint2Hysteresis.TabIndex = 6;
            this.nudSetPoint2Hysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSetPoint2Hysteresis.ThousandsSeparator = true;
            // 
            // lblSetPoint1HysteresisRange
            // 
            this.lblSetPoint1HysteresisRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint1HysteresisRange.Location = new System.Drawing.Point(126, 24);
            this.lblSetPoint1HysteresisRange.Name = "lblSetPoint1HysteresisRange";
            this.lblSetPoint1HysteresisRange.Size = new System.Drawing.Size(150, 13);
            this.lblSetPoint1HysteresisRange.TabIndex = 294;
            this.lblSetPoint1HysteresisRange.Tag = "";
            this.lblSetPoint1HysteresisRange.Text = "Setting Range -50%～+50%";
            // 
            // lblSetPoint1Hysteresis
            // 
            this.lblSetPoint1Hysteresis.AutoSize = true;
            this.lblSetPoint1Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint1Hysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblSetPoint1Hysteresis.Name = "lblSetPoint1Hysteresis";
            this.lblSetPoint1Hysteresis.Size = new System.Drawing.Size(61, 13);
            this.lblSetPoint1Hysteresis.TabIndex = 241;
            this.lblSetPoint1Hysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblSetPoint1Hysteresis.Text = "Hysteresis:";
            // 
            // lblSetPoint2Hysteresis
            // 
            this.lblSetPoint2Hysteresis.AutoSize = true;
            this.lblSetPoint2Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint2Hysteresis.Location = new System.Drawing.Point(251, 4);
            this.lblSetPoint2Hysteresis.Name = "lblSetPoint2Hysteresis";
            this.lblSetPoint2Hysteresis.Size = new System.Drawing.Size(61, 13);
            this.lblSetPoint2Hysteresis.TabIndex = 241;
            this.lblSetPoint2Hysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblSetPoint2Hysteresis.Text = "Hysteresis:";
            // 
            // lblSetPoint1Percent
            // 
            this.lblSetPoint1Percent.AutoSize = true;
            this.lblSetPoint1Percent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint1Percent.Location = new System.Drawing.Point(217, 3);
            this.lblSetPoint1Percent.Name = "lblSetPoint1Percent";
            this.lblSetPoint1Percent.Size = new System.Drawing.Size(18, 13);
            this.lblSetPoint1Percent.TabIndex = 288;
            this.lblSetPoint1Percent.Text = "%";
            // 
            // lblSetPoint2Percent
            // 
            this.lblSetPoint2Percent.AutoSize = true;
            this.lblSetPoint2Percent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetPoint2Percent.Location = new System.Drawing.Point(462, 3);
            this.lblSetPoint2Percent.Name = "lblSetPoint2Percent";
            this.lblSetPoint2Percent.Size = new System.Drawing.Size(18, 13);
            this.lblSetPoint2Percent.TabIndex = 288;
            this.lblSetPoint2Percent.Text = "%";
            // 
            // pnlTeachOffset
            // 
            this.pnlTeachOffset.Controls.Add(this.lblTeachOffsetRange);
            this.pnlTeachOffset.Controls.Add(this.nudTeachOffset);
            this.pnlTeachOffset.Controls.Add(this.lblTeachOffsetPercent);
            this.pnlTeachOffset.Controls.Add(this.lblTeachOffset);
            this.pnlTeachOffset.Location = new System.Drawing.Point(3, 146);
            this.pnlTeachOffset.Name = "pnlTeachOffset";
            this.pnlTeachOffset.Size = new System.Drawing.Size(557, 41);
            this.pnlTeachOffset.TabIndex = 230;
            // 
            // lblTeachOffsetRange
            // 
            this.lblTeachOffsetRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTeachOffsetRange.Location = new System.Drawing.Point(126, 24);
            this.lblTeachOffsetRange.Name = "lblTeachOffsetRange";
            this.lblTeachOffsetRange.Size = new System.Drawing.Size(150, 13);
            this.lblTeachOffsetRange.TabIndex = 294;
            this.lblTeachOffsetRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
            this.lblTeachOffsetRange.Text = "Setting Range -50%～+50%";
            // 
            // nudTeachOffset
            // 
            this.nudTeachOffset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudTeachOffset.Location = new System.Drawing.Point(127, 0);
            this.nudTeachOffset.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudTeachOffset.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.nudTeachOffset.Name = "nudTeachOffset";
            this.nudTeachOffset.Size = new System.Drawing.Size(88, 21);
            this.nudTeachOffset.TabIndex = 5;
            this.nudTeachOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTeachOffset.ThousandsSeparator = true;
            // 
            // lblTeachOffsetPercent
            // 
            this.lblTeachOffsetPercent.AutoSize = true;
            this.lblTeachOffsetPercent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTeachOffsetPercent.Location = new System.Drawing.Point(217, 3);
            this.lblTeachOffsetPercent.Name = "lblTeachOffsetPercent";
            this.lblTeachOffsetPercent.Size = new System.Drawing.Size(18, 13);
            this.lblTeachOffsetPercent.TabIndex = 288;
            this.lblTeachOffsetPercent.Text = "%";
            // 
            // lblTeachOffset
            // 
            this.lblTeachOffset.AutoSize = true;
            this.lblTeachOffset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTeachOffset.Location = new System.Drawing.Point(8, 4);
            this.lblTeachOffset.Name = "lblTeachOffset";
            this.lblTeachOffset.Size = new System.Drawing.Size(86, 13);
            this.lblTeachOffset.TabIndex = 241;
            this.lblTeachOffset.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TEACHING_OFFSET";
            this.lblTeachOffset.Text = "Teaching offset:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnForwardEnd);
            this.panel2.Controls.Add(this.btnForwardStart);
            this.panel2.Controls.Add(this.btnTeaching);
            this.panel2.Controls.Add(this.btnPoint1);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.lblArrow);
            this.panel2.Controls.Add(this.btnFinish);
            this.panel2.Controls.Add(this.btnPoint2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 193);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(551, 60);
            this.panel2.TabIndex = 241;
            // 
            // btnForwardEnd
            // 
            this.btnForwardEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnForwardEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnForwardEnd.Location = new System.Drawing.Point(184, 9);
            this.btnForwardEnd.Name = "btnForwardEnd";
            this.btnForwardEnd.Size = new System.Drawing.Size(112, 40);
            this.btnForwardEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnForwardEnd.TabIndex = 11;
            this.btnForwardEnd.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_FORWARD_START";
            this.btnForwardEnd.Text = "フルオートティーチング\r\n開始";
            // 
            // btnForwardStart
            // 
            this.btnForwardStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnForwardStart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnForwardStart.Location = new System.Drawing.Point(8, 9);
            this.btnForwardStart.Name = "btnForwardStart";
            this.btnForwardStart.Size = new System.Drawing.Size(112, 40);
            this.btnForwardStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnForwardStart.TabIndex = 10;
            this.btnForwardStart.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_FORWARD_START";
            this.btnForwardStart.Text = "フルオートティーチング\r\n開始";
            // 
            // btnTeaching
            // 
            this.btnTeaching.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTeaching.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTeaching.Location = new System.Drawing.Point(8, 9);
            this.btnTeaching.Name = "btnTeaching";
            this.btnTeaching.Size = new System.Drawing.Size(104, 40);
            this.btnTeaching.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnTeaching.TabIndex = 7;
            this.btnTeaching.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_START";
            // 
            // btnPoint1
            // 
            this.btnPoint1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoint1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPoint1.Location = new System.Drawing.Point(8, 9);
            this.btnPoint1.Name = "btnPoint1";
            this.btnPoint1.Size = new System.Drawing.Size(104, 40);
            this.btnPoint1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnPoint1.TabIndex = 8;
            this.btnPoint1.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_ONE_POINT_START";
            this.btnPoint1.Text = "1点目のティーチング開始";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(464, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 40);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnClose.TabIndex = 12;
            this.btnClose.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_CLOSE";
            this.btnClose.Text = "閉じる";
            // 
            // lblArrow
            // 
            this.lblArrow.Image = global::TabSensorSettings.Properties.Resources.Arrow_12_48;
            this.lblArrow.Location = new System.Drawing.Point(128, 5);
            this.lblArrow.Name = "lblArrow";
            this.lblArrow.Size = new System.Drawing.Size(48, 48);
            this.lblArrow.TabIndex = 236;
            this.lblArrow.Visible = false;
            // 
            // btnFinish
            // 
            this.btnFinish.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFinish.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFinish.Location = new System.Drawing.Point(568, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 40);
            this.btnFinish.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnFinish.TabIndex = 229;
            this.btnFinish.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_STOP";
            this.btnFinish.Text = "中止";
            this.btnFinish.Visible = false;
            // 
            // btnPoint2
            // 
            this.btnPoint2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPoint2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPoint2.Location = new System.Drawing.Point(184, 9);
            this.btnPoint2.Name = "btnPoint2";
            this.btnPoint2.Size = new System.Drawing.Size(104, 40);
            this.btnPoint2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnPoint2.TabIndex = 9;
            this.btnPoint2.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_ONE_POINTS_START";
            this.btnPoint2.Text = "2点目のティーチング開始";
            this.btnPoint2.Visible = false;
            // 
            // pnlSettingsType
            // 
            this.pnlSettingsType.Controls.Add(this.label2);
            this.pnlSettingsType.Controls.Add(this.rbForward);
            this.pnlSettingsType.Controls.Add(this.rbTwoTuning);
            this.pnlSettingsType.Controls.Add(this.rbOneTuning);
            this.pnlSettingsType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettingsType.Location = new System.Drawing.Point(0, 0);
            this.pnlSettingsType.Name = "pnlSettingsType";
            this.pnlSettingsType.Size = new System.Drawing.Size(561, 35);
            this.pnlSettingsType.TabIndex = 223;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 219;
            this.label2.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_MODE";
            this.label2.Text = "Teaching Mode:";
            // 
            // rbForward
            // 
            this.rbForward.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbForward.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbForward.Location = new System.Drawing.Point(392, 5);
            this.rbForward.Name = "rbForward";
            this.rbForward.Size = new System.Drawing.Size(144, 25);
            this.rbForward.TabIndex = 2;
            this.rbForward.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_MODE_FORWARD";
            this.rbForward.Text = "Full Auto";
            this.rbForward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbForward.UseVisualStyleBackColor = true;
            // 
            // rbTwoTuning
            // 
            this.rbTwoTuning.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTwoTuning.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbTwoTuning.Location = new System.Drawing.Point(248, 5);
            this.rbTwoTuning.Name = "rbTwoTuning";
            this.rbTwoTuning.Size = new System.Drawing.Size(128, 25);
            this.rbTwoTuning.TabIndex = 1;
            this.rbTwoTuning.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_MODE_TWO_POINTS";
            this.rbTwoTuning.Text = "2-point Teaching";
            this.rbTwoTuning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTwoTuning.UseVisualStyleBackColor = true;
            // 
            // rbOneTuning
            // 
            this.rbOneTuning.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbOneTuning.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbOneTuning.Location = new System.Drawing.Point(104, 5);
            this.rbOneTuning.Name = "rbOneTuning";
            this.rbOneTuning.Size = new System.Drawing.Size(128, 25);
            this.rbOneTuning.TabIndex = 0;
            this.rbOneTuning.Tag = "TXT=SENSOR_TEACHING_DIALOG_TEACHING_MODE_ONE_POINT";
            this.rbOneTuning.Text = "1-point Teaching";
            this.rbOneTuning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbOneTuning.UseVisualStyleBackColor = true;
            // 
            // DistanceTeachingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(561, 291);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(577, 330);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(577, 287);
            this.Name = "DistanceTeachingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_TEACHING_DIALOG";
            this.Text = "Teaching";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint1Hysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetPoint2Hysteresis)).EndInit();
            this.pnlTeachOffset.ResumeLayout(false);
            this.pnlTeachOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTeachOffset)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlSettingsType.ResumeLayout(false);
            this.pnlSettingsType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Only tmDots is created with this container, so the timer is the one component Dispose
        /// releases through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pnlMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbForward;
        private System.Windows.Forms.RadioButton rbOneTuning;
        private System.Windows.Forms.RadioButton rbTwoTuning;
        private System.Windows.Forms.Panel pnlSettingsType;
        private System.Windows.Forms.Label lblSetPoint1;
        private UserControls.Controls.ZALVAVIANumericUpDown nudSetPoint1;
        private System.Windows.Forms.Timer tmDots;
        private System.Windows.Forms.Label lblDots;
        private System.Windows.Forms.Label lblSetPoint2Unit;
        private System.Windows.Forms.Label lblCurrentValueUnit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblSetPoint2;
        private UserControls.Controls.ZALVAVIANumericUpDown nudSetPoint2;
        private System.Windows.Forms.Label lblSetPoint1Unit;
        private System.Windows.Forms.Label lblCurrentValue;
        private System.Windows.Forms.Label lblSetPoint1Percent;
        private System.Windows.Forms.Label lblSetPoint2Percent;
        private System.Windows.Forms.Label lblSetPoint2Hysteresis;
        private System.Windows.Forms.Label lblSetPoint1Hysteresis;
        private UserControls.Controls.ZALVAVIANumericUpDown nudSetPoint2Hysteresis;
        private UserControls.Controls.ZALVAVIANumericUpDown nudSetPoint1Hysteresis;
        private System.Windows.Forms.Label lblSetPoint2Range;
        private System.Windows.Forms.Label lblSetPoint1Range;
        private System.Windows.Forms.Label lblSetPoint2HysteresisRange;
        private System.Windows.Forms.Label lblSetPoint1HysteresisRange;
        private System.Windows.Forms.Label lblTeachOffsetRange;
        private System.Windows.Forms.Label lblTeachOffsetPercent;
        private System.Windows.Forms.Label lblTeachOffset;
        private UserControls.Controls.ZALVAVIANumericUpDown nudTeachOffset;
        /// <summary>
        /// Fills the area below the 35-pixel mode strip and stacks the reading, set point,
        /// hysteresis, teaching offset and button rows in that order. The form's minimum and
        /// maximum widths are both 577, so only its height can vary, between 287 and 330.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlTeachOffset;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btnForwardEnd;
        private DevComponents.DotNetBar.ButtonX btnForwardStart;
        private DevComponents.DotNetBar.ButtonX btnTeaching;
        private DevComponents.DotNetBar.ButtonX btnPoint1;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.Label lblArrow;
        private DevComponents.DotNetBar.ButtonX btnFinish;
        private DevComponents.DotNetBar.ButtonX btnPoint2;
    }
}
