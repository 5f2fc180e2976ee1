namespace TabSensorSignalStrengthSettings.Controls
{
    partial class TabSensorSignalStrengthSettingsControl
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
            this.expGrpSignalStrengthSettings = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.pnlSignalStrength = new System.Windows.Forms.Panel();
            this.flpSignalStrength = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOutputMode = new System.Windows.Forms.Panel();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.cmbOutputMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.pnlPolarity = new System.Windows.Forms.Panel();
            this.lblPolarity = new System.Windows.Forms.Label();
            this.cmbPolarity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlMifrePolarity = new System.Windows.Forms.Panel();
            this.lblMifrePolarity = new System.Windows.Forms.Label();
            this.cmbMifrePolarity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlOutputJudgmentMethod = new System.Windows.Forms.Panel();
            this.lblOutputJudgmentMethod = new System.Windows.Forms.Label();
            this.cmbOutputJudgmentMethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlRadarReflectorDistance = new System.Windows.Forms.Panel();
            this.lblReflectorDistance = new System.Windows.Forms.Label();
            this.nudReflectorDistance = new UserControls.Controls.IATNumericUpDown();
            this.lblReflectorDistanceUnitType = new System.Windows.Forms.Label();
            this.lblReflectorDistanceRange = new System.Windows.Forms.Label();
            this.pnlReflectorAmplitude = new System.Windows.Forms.Panel();
            this.lblReflectorAmplitude = new System.Windows.Forms.Label();
            this.nudReflectorAmplitude = new UserControls.Controls.IATNumericUpDown();
            this.lblReflectorAmplitudeRange = new System.Windows.Forms.Label();
            this.pnlReflectorHysteresis = new System.Windows.Forms.Panel();
            this.lblReflectorHysteresis = new System.Windows.Forms.Label();
            this.nudReflectorHysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblReflectorHysteresisUnit = new System.Windows.Forms.Label();
            this.lblReflectorHysteresisRange = new System.Windows.Forms.Label();
            this.pnlShieldStrength = new System.Windows.Forms.Panel();
            this.lblShieldAmplitude = new System.Windows.Forms.Label();
            this.nudShieldAmplitude = new UserControls.Controls.IATNumericUpDown();
            this.lblShieldAmplitudeRange = new System.Windows.Forms.Label();
            this.pnlShieldHysteresis = new System.Windows.Forms.Panel();
            this.lblShieldHysteresis = new System.Windows.Forms.Label();
            this.nudShieldHysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblShieldHysteresisUnit = new System.Windows.Forms.Label();
            this.lblShieldAmplitudeHysteresisRange = new System.Windows.Forms.Label();
            this.pnlOutputType = new System.Windows.Forms.Panel();
            this.lblOutputType = new System.Windows.Forms.Label();
            this.cmbOutputType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlMinDetectionDistance = new System.Windows.Forms.Panel();
            this.lblMinAmplitude = new System.Windows.Forms.Label();
            this.nudMinAmplitude = new UserControls.Controls.IATNumericUpDown();
            this.lblMinAmplitudeRange = new System.Windows.Forms.Label();
            this.pnlMaxDetectionDistance = new System.Windows.Forms.Panel();
            this.lblMaxAmplitude = new System.Windows.Forms.Label();
            this.nudMaxAmplitude = new UserControls.Controls.IATNumericUpDown();
            this.lblMaxAmplitudeRange = new System.Windows.Forms.Label();
            this.pnlMinMaxHysteresis = new System.Windows.Forms.Panel();
            this.lblMinMaxHysteresis = new System.Windows.Forms.Label();
            this.nudMinMaxHysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblMinMaxHysteresisUnit = new System.Windows.Forms.Label();
            this.lblMinMaxHysteresisRange = new System.Windows.Forms.Label();
            this.pnlAmplitudeLower = new System.Windows.Forms.Panel();
            this.lblAmplitudeLower = new System.Windows.Forms.Label();
            this.nudAmplitudeLower = new UserControls.Controls.IATNumericUpDown();
            this.lblAmplitudeLowerRange = new System.Windows.Forms.Label();
            this.pnlAmplitudeLowerHysteresis = new System.Windows.Forms.Panel();
            this.lblAmplitudeLowerHysteresis = new System.Windows.Forms.Label();
            this.nudAmplitudeLowerHysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblAmplitudeLowerHysteresisUnit = new System.Windows.Forms.Label();
            this.lblAmplitudeLowerHysteresisRange = new System.Windows.Forms.Label();
            this.pnlAmplitudeFilter = new System.Windows.Forms.Panel();
            this.lblFilterAmplitude = new System.Windows.Forms.Label();
            this.nudAmplitudeFilter = new UserControls.Controls.IATNumericUpDown();
            this.lblAmplitudeFilterRange = new System.Windows.Forms.Label();
            this.lblFilterRecommend = new System.Windows.Forms.Label();
            this.pnlSparseFilterHysteresis = new UserControls.Controls.NumericalUpDownItemPanel();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarDefault)).BeginInit();
            this.explorerBarDefault.SuspendLayout();
            this.pnlSignalStrength.SuspendLayout();
            this.flpSignalStrength.SuspendLayout();
            this.pnlOutputMode.SuspendLayout();
            this.pnlPolarity.SuspendLayout();
            this.pnlMifrePolarity.SuspendLayout();
            this.pnlOutputJudgmentMethod.SuspendLayout();
            this.pnlRadarReflectorDistance.SuspendLayout();
            this.pnlReflectorAmplitude.SuspendLayout();
            this.pnlReflectorHysteresis.SuspendLayout();
            this.pnlShieldStrength.SuspendLayout();
            this.pnlShieldHysteresis.SuspendLayout();
            this.pnlOutputType.SuspendLayout();
            this.pnlMinDetectionDistance.SuspendLayout();
            this.pnlMaxDetectionDistance.SuspendLayout();
            this.pnlMinMaxHysteresis.SuspendLayout();
            this.pnlAmplitudeLower.SuspendLayout();
            this.pnlAmplitudeLowerHysteresis.SuspendLayout();
            this.pnlAmplitudeFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReflectorDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReflectorAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReflectorHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShieldAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShieldHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinMaxHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeLowerHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // explorerBarDefault
            // 
            this.explorerBarDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBarDefault.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBarDefault.BackStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarDefault.BackStyle.BackColor2 = System.Drawing.Color.White;
            this.explorerBarDefault.Controls.Add(this.pnlSignalStrength);
            this.explorerBarDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBarDefault.GroupImages = null;
            this.explorerBarDefault.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.expGrpSignalStrengthSettings});
            this.explorerBarDefault.Images = null;
            this.explorerBarDefault.Location = new System.Drawing.Point(0, 0);
            this.explorerBarDefault.Name = "explorerBarDefault";
            this.explorerBarDefault.Size = new System.Drawing.Size(440, 560);
            this.explorerBarDefault.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarDefault.TabIndex = 0;
            this.explorerBarDefault.TabStop = false;
            this.explorerBarDefault.Text = "explorerBarDefault";
            // 
            // expGrpSignalStrengthSettings
            // 
            this.expGrpSignalStrengthSettings.BackStyle.BackColor = System.Drawing.Color.White;
            this.expGrpSignalStrengthSettings.BackStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.expGrpSignalStrengthSettings.CanCustomize = false;
            this.expGrpSignalStrengthSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.expGrpSignalStrengthSettings.Expanded = true;
            this.expGrpSignalStrengthSettings.Name = "expGrpSignalStrengthSettings";
            this.expGrpSignalStrengthSettings.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.expGrpSignalStrengthSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1});
            this.expGrpSignalStrengthSettings.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_SIGNAL_STRENGTHE_SETTINGS";
            this.expGrpSignalStrengthSettings.Text = "Signal Strength Settings";
            this.expGrpSignalStrengthSettings.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expGrpSignalStrengthSettings.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.pnlSignalStrength;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // pnlSignalStrength
            // 
            this.pnlSignalStrength.BackColor = System.Drawing.Color.White;
            this.pnlSignalStrength.Controls.Add(this.flpSignalStrength);
            this.pnlSignalStrength.Location = new System.Drawing.Point(10, 29);
            this.pnlSignalStrength.Name = "pnlSignalStrength";
            this.pnlSignalStrength.Size = new System.Drawing.Size(428, 528);
            this.pnlSignalStrength.TabIndex = 1;
            // 
            // flpSignalStrength
            // 
            this.flpSignalStrength.Controls.Add(this.pnlOutputMode);
            this.flpSignalStrength.Controls.Add(this.pnlPolarity);
            this.flpSignalStrength.Controls.Add(this.pnlMifrePolarity);
            this.flpSignalStrength.Controls.Add(this.pnlOutputJudgmentMethod);
            this.flpSignalStrength.Controls.Add(this.pnlRadarReflectorDistance);
            this.flpSignalStrength.Controls.Add(this.pnlReflectorAmplitude);
            this.flpSignalStrength.Controls.Add(this.pnlReflectorHysteresis);
            this.flpSignalStrength.Controls.Add(this.pnlShieldStrength);
            this.flpSignalStrength.Controls.Add(this.pnlShieldHysteresis);
            this.flpSignalStrength.Controls.Add(this.pnlOutputType);
            this.flpSignalStrength.Controls.Add(this.pnlMinDetectionDistance);
            this.flpSignalStrength.Controls.Add(this.pnlMaxDetectionDistance);
            this.flpSignalStrength.Controls.Add(this.pnlMinMaxHysteresis);
            this.flpSignalStrength.Controls.Add(this.pnlAmplitudeLower);
            this.flpSignalStrength.Controls.Add(this.pnlAmplitudeLowerHysteresis);
            this.flpSignalStrength.Controls.Add(this.pnlAmplitudeFilter);
            this.flpSignalStrength.Controls.Add(this.pnlSparseFilterHysteresis);
            this.flpSignalStrength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSignalStrength.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpSignalStrength.Location = new System.Drawing.Point(0, 0);
            this.flpSignalStrength.Name = "flpSignalStrength";
            this.flpSignalStrength.Size = new System.Drawing.Size(428, 0);
            this.flpSignalStrength.TabIndex = 0;
            this.flpSignalStrength.WrapContents = false;
            // 
            // pnlOutputMode
            // 
            this.pnlOutputMode.Controls.Add(this.lblOutputMode);
            this.pnlOutputMode.Controls.Add(this.cmbOutputMode);
            this.pnlOutputMode.Controls.Add(this.btnHelp);
            this.pnlOutputMode.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlOutputMode.Name = "pnlOutputMode";
            this.pnlOutputMode.Size = new System.Drawing.Size(420, 24);
            this.pnlOutputMode.TabIndex = 0;
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.AutoSize = true;
            this.lblOutputMode.Location = new System.Drawing.Point(8, 4);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.TabIndex = 0;
            this.lblOutputMode.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_MODE";
            this.lblOutputMode.Text = "Output mode:";
            // 
            // cmbOutputMode
            // 
            this.cmbOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputMode.FormattingEnabled = true;
            this.cmbOutputMode.Location = new System.Drawing.Point(150, 0);
            this.cmbOutputMode.Name = "cmbOutputMode";
            this.cmbOutputMode.Size = new System.Drawing.Size(140, 21);
            this.cmbOutputMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOutputMode.TabIndex = 1;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Location = new System.Drawing.Point(295, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 21);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_HELP";
            this.btnHelp.Text = "Help";
            // 
            // pnlPolarity
            // 
            this.pnlPolarity.Controls.Add(this.lblPolarity);
            this.pnlPolarity.Controls.Add(this.cmbPolarity);
            this.pnlPolarity.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlPolarity.Name = "pnlPolarity";
            this.pnlPolarity.Size = new System.Drawing.Size(420, 24);
            this.pnlPolarity.TabIndex = 1;
            // 
            // lblPolarity
            // 
            this.lblPolarity.AutoSize = true;
            this.lblPolarity.Location = new System.Drawing.Point(8, 4);
            this.lblPolarity.Name = "lblPolarity";
            this.lblPolarity.TabIndex = 0;
            this.lblPolarity.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION";
            this.lblPolarity.Text = "Output action:";
            // 
            // cmbPolarity
            // 
            this.cmbPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPolarity.FormattingEnabled = true;
            this.cmbPolarity.Location = new System.Drawing.Point(150, 0);
            this.cmbPolarity.Name = "cmbPolarity";
            this.cmbPolarity.Size = new System.Drawing.Size(140, 21);
            this.cmbPolarity.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPolarity.TabIndex = 1;
            // 
            // pnlMifrePolarity
            // 
            this.pnlMifrePolarity.Controls.Add(this.lblMifrePolarity);
            this.pnlMifrePolarity.Controls.Add(this.cmbMifrePolarity);
            this.pnlMifrePolarity.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlMifrePolarity.Name = "pnlMifrePolarity";
            this.pnlMifrePolarity.Size = new System.Drawing.Size(420, 24);
            this.pnlMifrePolarity.TabIndex = 2;
            // 
            // lblMifrePolarity
            // 
            this.lblMifrePolarity.AutoSize = true;
            this.lblMifrePolarity.Location = new System.Drawing.Point(8, 4);
            this.lblMifrePolarity.Name = "lblMifrePolarity";
            this.lblMifrePolarity.TabIndex = 0;
            this.lblMifrePolarity.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION";
            this.lblMifrePolarity.Text = "Output action:";
            // 
            // cmbMifrePolarity
            // 
            this.cmbMifrePolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMifrePolarity.FormattingEnabled = true;
            this.cmbMifrePolarity.Location = new System.Drawing.Point(150, 0);
            this.cmbMifrePolarity.Name = "cmbMifrePolarity";
            this.cmbMifrePolarity.Size = new System.Drawing.Size(140, 21);
            this.cmbMifrePolarity.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbMifrePolarity.TabIndex = 1;
            // 
            // pnlOutputJudgmentMethod
            // 
            this.pnlOutputJudgmentMethod.Controls.Add(this.lblOutputJudgmentMethod);
            this.pnlOutputJudgmentMethod.Controls.Add(this.cmbOutputJudgmentMethod);
            this.pnlOutputJudgmentMethod.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlOutputJudgmentMethod.Name = "pnlOutputJudgmentMethod";
            this.pnlOutputJudgmentMethod.Size = new System.Drawing.Size(420, 24);
            this.pnlOutputJudgmentMethod.TabIndex = 3;
            // 
            // lblOutputJudgmentMethod
            // 
            this.lblOutputJudgmentMethod.AutoSize = true;
            this.lblOutputJudgmentMethod.Location = new System.Drawing.Point(8, 4);
            this.lblOutputJudgmentMethod.Name = "lblOutputJudgmentMethod";
            this.lblOutputJudgmentMethod.TabIndex = 0;
            this.lblOutputJudgmentMethod.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_JUDGMENT_METHOD";
            this.lblOutputJudgmentMethod.Text = "Judgment method:";
            // 
            // cmbOutputJudgmentMethod
            // 
            this.cmbOutputJudgmentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputJudgmentMethod.FormattingEnabled = true;
            this.cmbOutputJudgmentMethod.Location = new System.Drawing.Point(150, 0);
            this.cmbOutputJudgmentMethod.Name = "cmbOutputJudgmentMethod";
            this.cmbOutputJudgmentMethod.Size = new System.Drawing.Size(140, 21);
            this.cmbOutputJudgmentMethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOutputJudgmentMethod.TabIndex = 1;
            // 
            // pnlRadarReflectorDistance
            // 
            this.pnlRadarReflectorDistance.Controls.Add(this.lblReflectorDistance);
            this.pnlRadarReflectorDistance.Controls.Add(this.nudReflectorDistance);
            this.pnlRadarReflectorDistance.Controls.Add(this.lblReflectorDistanceUnitType);
            this.pnlRadarReflectorDistance.Controls.Add(this.lblReflectorDistanceRange);
            this.pnlRadarReflectorDistance.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlRadarReflectorDistance.Name = "pnlRadarReflectorDistance";
            this.pnlRadarReflectorDistance.Size = new System.Drawing.Size(420, 24);
            this.pnlRadarReflectorDistance.TabIndex = 4;
            // 
            // lblReflectorDistance
            // 
            this.lblReflectorDistance.AutoSize = true;
            this.lblReflectorDistance.Location = new System.Drawing.Point(8, 4);
            this.lblReflectorDistance.Name = "lblReflectorDistance";
            this.lblReflectorDistance.TabIndex = 0;
            this.lblReflectorDistance.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_REFLECTOR_DISTANCE";
            this.lblReflectorDistance.Text = "Reference distance:";
            // 
            // nudReflectorDistance
            // 
            this.nudReflectorDistance.Location = new System.Drawing.Point(150, 0);
            this.nudReflectorDistance.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudReflectorDistance.Name = "nudReflectorDistance";
            this.nudReflectorDistance.Size = new System.Drawing.Size(90, 21);
            this.nudReflectorDistance.TabIndex = 1;
            // 
            // lblReflectorDistanceUnitType
            // 
            this.lblReflectorDistanceUnitType.AutoSize = true;
            this.lblReflectorDistanceUnitType.Location = new System.Drawing.Point(245, 4);
            this.lblReflectorDistanceUnitType.Name = "lblReflectorDistanceUnitType";
            this.lblReflectorDistanceUnitType.TabIndex = 2;
            this.lblReflectorDistanceUnitType.Text = "mm";
            // 
            // lblReflectorDistanceRange
            // 
            this.lblReflectorDistanceRange.AutoSize = true;
            this.lblReflectorDistanceRange.Location = new System.Drawing.Point(275, 4);
            this.lblReflectorDistanceRange.Name = "lblReflectorDistanceRange";
            this.lblReflectorDistanceRange.TabIndex = 3;
            this.lblReflectorDistanceRange.Text = "";
            // 
            // pnlReflectorAmplitude
            // 
            this.pnlReflectorAmplitude.Controls.Add(this.lblReflectorAmplitude);
            this.pnlReflectorAmplitude.Controls.Add(this.nudReflectorAmplitude);
            this.pnlReflectorAmplitude.Controls.Add(this.lblReflectorAmplitudeRange);
            this.pnlReflectorAmplitude.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlReflectorAmplitude.Name = "pnlReflectorAmplitude";
            this.pnlReflectorAmplitude.Size = new System.Drawing.Size(420, 24);
            this.pnlReflectorAmplitude.TabIndex = 5;
            // 
            // lblReflectorAmplitude
            // 
            this.lblReflectorAmplitude.AutoSize = true;
            this.lblReflectorAmplitude.Location = new System.Drawing.Point(8, 4);
            this.lblReflectorAmplitude.Name = "lblReflectorAmplitude";
            this.lblReflectorAmplitude.TabIndex = 0;
            this.lblReflectorAmplitude.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_REFLECTOR_AMPLITUDE";
            this.lblReflectorAmplitude.Text = "Reference amplitude:";
            // 
            // nudReflectorAmplitude
            // 
            this.nudReflectorAmplitude.Location = new System.Drawing.Point(150, 0);
            this.nudReflectorAmplitude.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudReflectorAmplitude.Name = "nudReflectorAmplitude";
            this.nudReflectorAmplitude.Size = new System.Drawing.Size(90, 21);
            this.nudReflectorAmplitude.TabIndex = 1;
            // 
            // lblReflectorAmplitudeRange
            // 
            this.lblReflectorAmplitudeRange.AutoSize = true;
            this.lblReflectorAmplitudeRange.Location = new System.Drawing.Point(275, 4);
            this.lblReflectorAmplitudeRange.Name = "lblReflectorAmplitudeRange";
            this.lblReflectorAmplitudeRange.TabIndex = 2;
            this.lblReflectorAmplitudeRange.Text = "";
            // 
            // pnlReflectorHysteresis
            // 
            this.pnlReflectorHysteresis.Controls.Add(this.lblReflectorHysteresis);
            this.pnlReflectorHysteresis.Controls.Add(this.nudReflectorHysteresis);
            this.pnlReflectorHysteresis.Controls.Add(this.lblReflectorHysteresisUnit);
            this.pnlReflectorHysteresis.Controls.Add(this.lblReflectorHysteresisRange);
            this.pnlReflectorHysteresis.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlReflectorHysteresis.Name = "pnlReflectorHysteresis";
            this.pnlReflectorHysteresis.Size = new System.Drawing.Size(420, 24);
            this.pnlReflectorHysteresis.TabIndex = 6;
            // 
            // lblReflectorHysteresis
            // 
            this.lblReflectorHysteresis.AutoSize = true;
            this.lblReflectorHysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblReflectorHysteresis.Name = "lblReflectorHysteresis";
            this.lblReflectorHysteresis.TabIndex = 0;
            this.lblReflectorHysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblReflectorHysteresis.Text = "Hysteresis:";
            // 
            // nudReflectorHysteresis
            // 
            this.nudReflectorHysteresis.Location = new System.Drawing.Point(150, 0);
            this.nudReflectorHysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudReflectorHysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudReflectorHysteresis.Name = "nudReflectorHysteresis";
            this.nudReflectorHysteresis.Size = new System.Drawing.Size(90, 21);
            this.nudReflectorHysteresis.TabIndex = 1;
            // 
            // lblReflectorHysteresisUnit
            // 
            this.lblReflectorHysteresisUnit.AutoSize = true;
            this.lblReflectorHysteresisUnit.Location = new System.Drawing.Point(245, 4);
            this.lblReflectorHysteresisUnit.Name = "lblReflectorHysteresisUnit";
            this.lblReflectorHysteresisUnit.TabIndex = 2;
            this.lblReflectorHysteresisUnit.Text = "%";
            // 
            // lblReflectorHysteresisRange
            // 
            this.lblReflectorHysteresisRange.AutoSize = true;
            this.lblReflectorHysteresisRange.Location = new System.Drawing.Point(275, 4);
            this.lblReflectorHysteresisRange.Name = "lblReflectorHysteresisRange";
            this.lblReflectorHysteresisRange.TabIndex = 3;
            this.lblReflectorHysteresisRange.Text = "";
            // 
            // pnlShieldStrength
            // 
            this.pnlShieldStrength.Controls.Add(this.lblShieldAmplitude);
            this.pnlShieldStrength.Controls.Add(this.nudShieldAmplitude);
            this.pnlShieldStrength.Controls.Add(this.lblShieldAmplitudeRange);
            this.pnlShieldStrength.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlShieldStrength.Name = "pnlShieldStrength";
            this.pnlShieldStrength.Size = new System.Drawing.Size(420, 24);
            this.pnlShieldStrength.TabIndex = 7;
            // 
            // lblShieldAmplitude
            // 
            this.lblShieldAmplitude.AutoSize = true;
            this.lblShieldAmplitude.Location = new System.Drawing.Point(8, 4);
            this.lblShieldAmplitude.Name = "lblShieldAmplitude";
            this.lblShieldAmplitude.TabIndex = 0;
            this.lblShieldAmplitude.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_SHIELD_AMPLITUDE";
            this.lblShieldAmplitude.Text = "Shield amplitude:";
            // 
            // nudShieldAmplitude
            // 
            this.nudShieldAmplitude.Location = new System.Drawing.Point(150, 0);
            this.nudShieldAmplitude.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudShieldAmplitude.Name = "nudShieldAmplitude";
            this.nudShieldAmplitude.Size = new System.Drawing.Size(90, 21);
            this.nudShieldAmplitude.TabIndex = 1;
            // 
            // lblShieldAmplitudeRange
            // 
            this.lblShieldAmplitudeRange.AutoSize = true;
            this.lblShieldAmplitudeRange.Location = new System.Drawing.Point(275, 4);
            this.lblShieldAmplitudeRange.Name = "lblShieldAmplitudeRange";
            this.lblShieldAmplitudeRange.TabIndex = 2;
            this.lblShieldAmplitudeRange.Text = "";
            // 
            // pnlShieldHysteresis
            // 
            this.pnlShieldHysteresis.Controls.Add(this.lblShieldHysteresis);
            this.pnlShieldHysteresis.Controls.Add(this.nudShieldHysteresis);
            this.pnlShieldHysteresis.Controls.Add(this.lblShieldHysteresisUnit);
            this.pnlShieldHysteresis.Controls.Add(this.lblShieldAmplitudeHysteresisRange);
            this.pnlShieldHysteresis.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlShieldHysteresis.Name = "pnlShieldHysteresis";
            this.pnlShieldHysteresis.Size = new System.Drawing.Size(420, 24);
            this.pnlShieldHysteresis.TabIndex = 8;
            // 
            // lblShieldHysteresis
            // 
            this.lblShieldHysteresis.AutoSize = true;
            this.lblShieldHysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblShieldHysteresis.Name = "lblShieldHysteresis";
            this.lblShieldHysteresis.TabIndex = 0;
            this.lblShieldHysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblShieldHysteresis.Text = "Hysteresis:";
            // 
            // nudShieldHysteresis
            // 
            this.nudShieldHysteresis.Location = new System.Drawing.Point(150, 0);
            this.nudShieldHysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudShieldHysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudShieldHysteresis.Name = "nudShieldHysteresis";
            this.nudShieldHysteresis.Size = new System.Drawing.Size(90, 21);
            this.nudShieldHysteresis.TabIndex = 1;
            // 
            // lblShieldHysteresisUnit
            // 
            this.lblShieldHysteresisUnit.AutoSize = true;
            this.lblShieldHysteresisUnit.Location = new System.Drawing.Point(245, 4);
            this.lblShieldHysteresisUnit.Name = "lblShieldHysteresisUnit";
            this.lblShieldHysteresisUnit.TabIndex = 2;
            this.lblShieldHysteresisUnit.Text = "%";
            // 
            // lblShieldAmplitudeHysteresisRange
            // 
            this.lblShieldAmplitudeHysteresisRange.AutoSize = true;
            this.lblShieldAmplitudeHysteresisRange.Location = new System.Drawing.Point(275, 4);
            this.lblShieldAmplitudeHysteresisRange.Name = "lblShieldAmplitudeHysteresisRange";
            this.lblShieldAmplitudeHysteresisRange.TabIndex = 3;
            this.lblShieldAmplitudeHysteresisRange.Text = "";
            // 
            // pnlOutputType
            // 
            this.pnlOutputType.Controls.Add(this.lblOutputType);
            this.pnlOutputType.Controls.Add(this.cmbOutputType);
            this.pnlOutputType.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlOutputType.Name = "pnlOutputType";
            this.pnlOutputType.Size = new System.Drawing.Size(420, 24);
            this.pnlOutputType.TabIndex = 9;
            // 
            // lblOutputType
            // 
            this.lblOutputType.AutoSize = true;
            this.lblOutputType.Location = new System.Drawing.Point(8, 4);
            this.lblOutputType.Name = "lblOutputType";
            this.lblOutputType.TabIndex = 0;
            this.lblOutputType.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_TYPE";
            this.lblOutputType.Text = "Output type:";
            // 
            // cmbOutputType
            // 
            this.cmbOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType.FormattingEnabled = true;
            this.cmbOutputType.Location = new System.Drawing.Point(150, 0);
            this.cmbOutputType.Name = "cmbOutputType";
            this.cmbOutputType.Size = new System.Drawing.Size(140, 21);
            this.cmbOutputType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOutputType.TabIndex = 1;
            // 
            // pnlMinDetectionDistance
            // 
            this.pnlMinDetectionDistance.Controls.Add(this.lblMinAmplitude);
            this.pnlMinDetectionDistance.Controls.Add(this.nudMinAmplitude);
            this.pnlMinDetectionDistance.Controls.Add(this.lblMinAmplitudeRange);
            this.pnlMinDetectionDistance.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlMinDetectionDistance.Name = "pnlMinDetectionDistance";
            this.pnlMinDetectionDistance.Size = new System.Drawing.Size(420, 24);
            this.pnlMinDetectionDistance.TabIndex = 10;
            // 
            // lblMinAmplitude
            // 
            this.lblMinAmplitude.AutoSize = true;
            this.lblMinAmplitude.Location = new System.Drawing.Point(8, 4);
            this.lblMinAmplitude.Name = "lblMinAmplitude";
            this.lblMinAmplitude.TabIndex = 0;
            this.lblMinAmplitude.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_MIN_AMPLITUDE";
            this.lblMinAmplitude.Text = "Minimum amplitude:";
            // 
            // nudMinAmplitude
            // 
            this.nudMinAmplitude.Location = new System.Drawing.Point(150, 0);
            this.nudMinAmplitude.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudMinAmplitude.Name = "nudMinAmplitude";
            this.nudMinAmplitude.Size = new System.Drawing.Size(90, 21);
            this.nudMinAmplitude.TabIndex = 1;
            // 
            // lblMinAmplitudeRange
            // 
            this.lblMinAmplitudeRange.AutoSize = true;
            this.lblMinAmplitudeRange.Location = new System.Drawing.Point(275, 4);
            this.lblMinAmplitudeRange.Name = "lblMinAmplitudeRange";
            this.lblMinAmplitudeRange.TabIndex = 2;
            this.lblMinAmplitudeRange.Text = "";
            // 
            // pnlMaxDetectionDistance
            // 
            this.pnlMaxDetectionDistance.Controls.Add(this.lblMaxAmplitude);
            this.pnlMaxDetectionDistance.Controls.Add(this.nudMaxAmplitude);
            this.pnlMaxDetectionDistance.Controls.Add(this.lblMaxAmplitudeRange);
            this.pnlMaxDetectionDistance.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlMaxDetectionDistance.Name = "pnlMaxDetectionDistance";
            this.pnlMaxDetectionDistance.Size = new System.Drawing.Size(420, 24);
            this.pnlMaxDetectionDistance.TabIndex = 11;
            // 
            // lblMaxAmplitude
            // 
            this.lblMaxAmplitude.AutoSize = true;
            this.lblMaxAmplitude.Location = new System.Drawing.Point(8, 4);
            this.lblMaxAmplitude.Name = "lblMaxAmplitude";
            this.lblMaxAmplitude.TabIndex = 0;
            this.lblMaxAmplitude.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_MAX_AMPLITUDE";
            this.lblMaxAmplitude.Text = "Maximum amplitude:";
            // 
            // nudMaxAmplitude
            // 
            this.nudMaxAmplitude.Location = new System.Drawing.Point(150, 0);
            this.nudMaxAmplitude.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudMaxAmplitude.Name = "nudMaxAmplitude";
            this.nudMaxAmplitude.Size = new System.Drawing.Size(90, 21);
            this.nudMaxAmplitude.TabIndex = 1;
            // 
            // lblMaxAmplitudeRange
            // 
            this.lblMaxAmplitudeRange.AutoSize = true;
            this.lblMaxAmplitudeRange.Location = new System.Drawing.Point(275, 4);
            this.lblMaxAmplitudeRange.Name = "lblMaxAmplitudeRange";
            this.lblMaxAmplitudeRange.TabIndex = 2;
            this.lblMaxAmplitudeRange.Text = "";
            // 
            // pnlMinMaxHysteresis
            // 
            this.pnlMinMaxHysteresis.Controls.Add(this.lblMinMaxHysteresis);
            this.pnlMinMaxHysteresis.Controls.Add(this.nudMinMaxHysteresis);
            this.pnlMinMaxHysteresis.Controls.Add(this.lblMinMaxHysteresisUnit);
            this.pnlMinMaxHysteresis.Controls.Add(this.lblMinMaxHysteresisRange);
            this.pnlMinMaxHysteresis.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlMinMaxHysteresis.Name = "pnlMinMaxHysteresis";
            this.pnlMinMaxHysteresis.Size = new System.Drawing.Size(420, 24);
            this.pnlMinMaxHysteresis.TabIndex = 12;
            // 
            // lblMinMaxHysteresis
            // 
            this.lblMinMaxHysteresis.AutoSize = true;
            this.lblMinMaxHysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblMinMaxHysteresis.Name = "lblMinMaxHysteresis";
            this.lblMinMaxHysteresis.TabIndex = 0;
            this.lblMinMaxHysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblMinMaxHysteresis.Text = "Hysteresis:";
            // 
            // nudMinMaxHysteresis
            // 
            this.nudMinMaxHysteresis.Location = new System.Drawing.Point(150, 0);
            this.nudMinMaxHysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudMinMaxHysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudMinMaxHysteresis.Name = "nudMinMaxHysteresis";
            this.nudMinMaxHysteresis.Size = new System.Drawing.Size(90, 21);
            this.nudMinMaxHysteresis.TabIndex = 1;
            // 
            // lblMinMaxHysteresisUnit
            // 
            this.lblMinMaxHysteresisUnit.AutoSize = true;
            this.lblMinMaxHysteresisUnit.Location = new System.Drawing.Point(245, 4);
            this.lblMinMaxHysteresisUnit.Name = "lblMinMaxHysteresisUnit";
            this.lblMinMaxHysteresisUnit.TabIndex = 2;
            this.lblMinMaxHysteresisUnit.Text = "%";
            // 
            // lblMinMaxHysteresisRange
            // 
            this.lblMinMaxHysteresisRange.AutoSize = true;
            this.lblMinMaxHysteresisRange.Location = new System.Drawing.Point(275, 4);
            this.lblMinMaxHysteresisRange.Name = "lblMinMaxHysteresisRange";
            this.lblMinMaxHysteresisRange.TabIndex = 3;
            this.lblMinMaxHysteresisRange.Text = "";
            // 
            // pnlAmplitudeLower
            // 
            this.pnlAmplitudeLower.Controls.Add(this.lblAmplitudeLower);
            this.pnlAmplitudeLower.Controls.Add(this.nudAmplitudeLower);
            this.pnlAmplitudeLower.Controls.Add(this.lblAmplitudeLowerRange);
            this.pnlAmplitudeLower.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlAmplitudeLower.Name = "pnlAmplitudeLower";
            this.pnlAmplitudeLower.Size = new System.Drawing.Size(420, 24);
            this.pnlAmplitudeLower.TabIndex = 13;
            // 
            // lblAmplitudeLower
            // 
            this.lblAmplitudeLower.AutoSize = true;
            this.lblAmplitudeLower.Location = new System.Drawing.Point(8, 4);
            this.lblAmplitudeLower.Name = "lblAmplitudeLower";
            this.lblAmplitudeLower.TabIndex = 0;
            this.lblAmplitudeLower.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_LOWER_AMPLITUDE";
            this.lblAmplitudeLower.Text = "Lower limit amplitude:";
            // 
            // nudAmplitudeLower
            // 
            this.nudAmplitudeLower.Location = new System.Drawing.Point(150, 0);
            this.nudAmplitudeLower.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudAmplitudeLower.Name = "nudAmplitudeLower";
            this.nudAmplitudeLower.Size = new System.Drawing.Size(90, 21);
            this.nudAmplitudeLower.TabIndex = 1;
            // 
            // lblAmplitudeLowerRange
            // 
            this.lblAmplitudeLowerRange.AutoSize = true;
            this.lblAmplitudeLowerRange.Location = new System.Drawing.Point(275, 4);
            this.lblAmplitudeLowerRange.Name = "lblAmplitudeLowerRange";
            this.lblAmplitudeLowerRange.TabIndex = 2;
            this.lblAmplitudeLowerRange.Text = "";
            // 
            // pnlAmplitudeLowerHysteresis
            // 
            this.pnlAmplitudeLowerHysteresis.Controls.Add(this.lblAmplitudeLowerHysteresis);
            this.pnlAmplitudeLowerHysteresis.Controls.Add(this.nudAmplitudeLowerHysteresis);
            this.pnlAmplitudeLowerHysteresis.Controls.Add(this.lblAmplitudeLowerHysteresisUnit);
            this.pnlAmplitudeLowerHysteresis.Controls.Add(this.lblAmplitudeLowerHysteresisRange);
            this.pnlAmplitudeLowerHysteresis.MaximumSize = new System.Drawing.Size(420, 24);
            this.pnlAmplitudeLowerHysteresis.Name = "pnlAmplitudeLowerHysteresis";
            this.pnlAmplitudeLowerHysteresis.Size = new System.Drawing.Size(420, 24);
            this.pnlAmplitudeLowerHysteresis.TabIndex = 14;
            // 
            // lblAmplitudeLowerHysteresis
            // 
            this.lblAmplitudeLowerHysteresis.AutoSize = true;
            this.lblAmplitudeLowerHysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblAmplitudeLowerHysteresis.Name = "lblAmplitudeLowerHysteresis";
            this.lblAmplitudeLowerHysteresis.TabIndex = 0;
            this.lblAmplitudeLowerHysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblAmplitudeLowerHysteresis.Text = "Hysteresis:";
            // 
            // nudAmplitudeLowerHysteresis
            // 
            this.nudAmplitudeLowerHysteresis.Location = new System.Drawing.Point(150, 0);
            this.nudAmplitudeLowerHysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudAmplitudeLowerHysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudAmplitudeLowerHysteresis.Name = "nudAmplitudeLowerHysteresis";
            this.nudAmplitudeLowerHysteresis.Size = new System.Drawing.Size(90, 21);
            this.nudAmplitudeLowerHysteresis.TabIndex = 1;
            // 
            // lblAmplitudeLowerHysteresisUnit
            // 
            this.lblAmplitudeLowerHysteresisUnit.AutoSize = true;
            this.lblAmplitudeLowerHysteresisUnit.Location = new System.Drawing.Point(245, 4);
            this.lblAmplitudeLowerHysteresisUnit.Name = "lblAmplitudeLowerHysteresisUnit";
            this.lblAmplitudeLowerHysteresisUnit.TabIndex = 2;
            this.lblAmplitudeLowerHysteresisUnit.Text = "%";
            // 
            // lblAmplitudeLowerHysteresisRange
            // 
            this.lblAmplitudeLowerHysteresisRange.AutoSize = true;
            this.lblAmplitudeLowerHysteresisRange.Location = new System.Drawing.Point(275, 4);
            this.lblAmplitudeLowerHysteresisRange.Name = "lblAmplitudeLowerHysteresisRange";
            this.lblAmplitudeLowerHysteresisRange.TabIndex = 3;
            this.lblAmplitudeLowerHysteresisRange.Text = "";
            // 
            // pnlAmplitudeFilter
            // 
            this.pnlAmplitudeFilter.Controls.Add(this.lblFilterAmplitude);
            this.pnlAmplitudeFilter.Controls.Add(this.nudAmplitudeFilter);
            this.pnlAmplitudeFilter.Controls.Add(this.lblAmplitudeFilterRange);
            this.pnlAmplitudeFilter.Controls.Add(this.lblFilterRecommend);
            this.pnlAmplitudeFilter.MaximumSize = new System.Drawing.Size(420, 42);
            this.pnlAmplitudeFilter.Name = "pnlAmplitudeFilter";
            this.pnlAmplitudeFilter.Size = new System.Drawing.Size(420, 42);
            this.pnlAmplitudeFilter.TabIndex = 15;
            // 
            // lblFilterAmplitude
            // 
            this.lblFilterAmplitude.AutoSize = true;
            this.lblFilterAmplitude.Location = new System.Drawing.Point(8, 4);
            this.lblFilterAmplitude.Name = "lblFilterAmplitude";
            this.lblFilterAmplitude.TabIndex = 0;
            this.lblFilterAmplitude.Tag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_FILTER_AMPLITUDE";
            this.lblFilterAmplitude.Text = "Amplitude filter:";
            // 
            // nudAmplitudeFilter
            // 
            this.nudAmplitudeFilter.Location = new System.Drawing.Point(150, 0);
            this.nudAmplitudeFilter.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudAmplitudeFilter.Name = "nudAmplitudeFilter";
            this.nudAmplitudeFilter.Size = new System.Drawing.Size(90, 21);
            this.nudAmplitudeFilter.TabIndex = 1;
            // 
            // lblAmplitudeFilterRange
            // 
            this.lblAmplitudeFilterRange.AutoSize = true;
            this.lblAmplitudeFilterRange.Location = new System.Drawing.Point(275, 4);
            this.lblAmplitudeFilterRange.Name = "lblAmplitudeFilterRange";
            this.lblAmplitudeFilterRange.TabIndex = 2;
            this.lblAmplitudeFilterRange.Text = "";
            // 
            // lblFilterRecommend
            // 
            this.lblFilterRecommend.AutoSize = true;
            this.lblFilterRecommend.Location = new System.Drawing.Point(150, 25);
            this.lblFilterRecommend.Name = "lblFilterRecommend";
            this.lblFilterRecommend.TabIndex = 3;
            this.lblFilterRecommend.Text = "";
            // 
            // pnlSparseFilterHysteresis
            // 
            this.pnlSparseFilterHysteresis.BackColor = System.Drawing.Color.Transparent;
            this.pnlSparseFilterHysteresis.ItemMaximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.pnlSparseFilterHysteresis.ItemMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pnlSparseFilterHysteresis.NumericUpDownLocation = new System.Drawing.Point(139, 0);
            this.pnlSparseFilterHysteresis.NumericalUpDownSize = new System.Drawing.Size(90, 21);
            this.pnlSparseFilterHysteresis.UnitLabelVisible = false;
            this.pnlSparseFilterHysteresis.ItemLabelTag = "TXT=SENSOR_SINGAL_STRENGTH_DOCITEM_SPARSE_HYSTERESIS";
            this.pnlSparseFilterHysteresis.ItemNameLabel = "Sparse hysteresis:";
            this.pnlSparseFilterHysteresis.Margin = new System.Windows.Forms.Padding(11, 3, 3, 3);
            this.pnlSparseFilterHysteresis.MaximumSize = new System.Drawing.Size(412, 24);
            this.pnlSparseFilterHysteresis.Name = "pnlSparseFilterHysteresis";
            this.pnlSparseFilterHysteresis.Size = new System.Drawing.Size(412, 24);
            this.pnlSparseFilterHysteresis.TabIndex = 16;
            // 
            // TabSensorSignalStrengthSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.explorerBarDefault);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "TabSensorSignalStrengthSettingsControl";
            this.Size = new System.Drawing.Size(440, 560);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarDefault)).EndInit();
            this.explorerBarDefault.ResumeLayout(false);
            this.pnlSignalStrength.ResumeLayout(false);
            this.flpSignalStrength.ResumeLayout(false);
            this.pnlOutputMode.ResumeLayout(false);
            this.pnlOutputMode.PerformLayout();
            this.pnlPolarity.ResumeLayout(false);
            this.pnlPolarity.PerformLayout();
            this.pnlMifrePolarity.ResumeLayout(false);
            this.pnlMifrePolarity.PerformLayout();
            this.pnlOutputJudgmentMethod.ResumeLayout(false);
            this.pnlOutputJudgmentMethod.PerformLayout();
            this.pnlRadarReflectorDistance.ResumeLayout(false);
            this.pnlRadarReflectorDistance.PerformLayout();
            this.pnlReflectorAmplitude.ResumeLayout(false);
            this.pnlReflectorAmplitude.PerformLayout();
            this.pnlReflectorHysteresis.ResumeLayout(false);
            this.pnlReflectorHysteresis.PerformLayout();
            this.pnlShieldStrength.ResumeLayout(false);
            this.pnlShieldStrength.PerformLayout();
            this.pnlShieldHysteresis.ResumeLayout(false);
            this.pnlShieldHysteresis.PerformLayout();
            this.pnlOutputType.ResumeLayout(false);
            this.pnlOutputType.PerformLayout();
            this.pnlMinDetectionDistance.ResumeLayout(false);
            this.pnlMinDetectionDistance.PerformLayout();
            this.pnlMaxDetectionDistance.ResumeLayout(false);
            this.pnlMaxDetectionDistance.PerformLayout();
            this.pnlMinMaxHysteresis.ResumeLayout(false);
            this.pnlMinMaxHysteresis.PerformLayout();
            this.pnlAmplitudeLower.ResumeLayout(false);
            this.pnlAmplitudeLower.PerformLayout();
            this.pnlAmplitudeLowerHysteresis.ResumeLayout(false);
            this.pnlAmplitudeLowerHysteresis.PerformLayout();
            this.pnlAmplitudeFilter.ResumeLayout(false);
            this.pnlAmplitudeFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReflectorDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReflectorAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReflectorHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShieldAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShieldHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinMaxHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeLowerHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmplitudeFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExplorerBar explorerBarDefault;
        private DevComponents.DotNetBar.ExplorerBarGroupItem expGrpSignalStrengthSettings;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private System.Windows.Forms.Panel pnlSignalStrength;
        private System.Windows.Forms.FlowLayoutPanel flpSignalStrength;
        private System.Windows.Forms.Panel pnlOutputMode;
        private System.Windows.Forms.Label lblOutputMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOutputMode;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private System.Windows.Forms.Panel pnlPolarity;
        private System.Windows.Forms.Label lblPolarity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPolarity;
        private System.Windows.Forms.Panel pnlMifrePolarity;
        private System.Windows.Forms.Label lblMifrePolarity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMifrePolarity;
        private System.Windows.Forms.Panel pnlOutputJudgmentMethod;
        private System.Windows.Forms.Label lblOutputJudgmentMethod;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOutputJudgmentMethod;
        private System.Windows.Forms.Panel pnlRadarReflectorDistance;
        private System.Windows.Forms.Label lblReflectorDistance;
        private UserControls.Controls.IATNumericUpDown nudReflectorDistance;
        private System.Windows.Forms.Label lblReflectorDistanceUnitType;
        private System.Windows.Forms.Label lblReflectorDistanceRange;
        private System.Windows.Forms.Panel pnlReflectorAmplitude;
        private System.Windows.Forms.Label lblReflectorAmplitude;
        private UserControls.Controls.IATNumericUpDown nudReflectorAmplitude;
        private System.Windows.Forms.Label lblReflectorAmplitudeRange;
        private System.Windows.Forms.Panel pnlReflectorHysteresis;
        private System.Windows.Forms.Label lblReflectorHysteresis;
        private UserControls.Controls.IATNumericUpDown nudReflectorHysteresis;
        private System.Windows.Forms.Label lblReflectorHysteresisUnit;
        private System.Windows.Forms.Label lblReflectorHysteresisRange;
        private System.Windows.Forms.Panel pnlShieldStrength;
        private System.Windows.Forms.Label lblShieldAmplitude;
        private UserControls.Controls.IATNumericUpDown nudShieldAmplitude;
        private System.Windows.Forms.Label lblShieldAmplitudeRange;
        private System.Windows.Forms.Panel pnlShieldHysteresis;
        private System.Windows.Forms.Label lblShieldHysteresis;
        private UserControls.Controls.IATNumericUpDown nudShieldHysteresis;
        private System.Windows.Forms.Label lblShieldHysteresisUnit;
        private System.Windows.Forms.Label lblShieldAmplitudeHysteresisRange;
        private System.Windows.Forms.Panel pnlOutputType;
        private System.Windows.Forms.Label lblOutputType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOutputType;
        private System.Windows.Forms.Panel pnlMinDetectionDistance;
        private System.Windows.Forms.Label lblMinAmplitude;
        private UserControls.Controls.IATNumericUpDown nudMinAmplitude;
        private System.Windows.Forms.Label lblMinAmplitudeRange;
        private System.Windows.Forms.Panel pnlMaxDetectionDistance;
        private System.Windows.Forms.Label lblMaxAmplitude;
        private UserControls.Controls.IATNumericUpDown nudMaxAmplitude;
        private System.Windows.Forms.Label lblMaxAmplitudeRange;
        private System.Windows.Forms.Panel pnlMinMaxHysteresis;
        private System.Windows.Forms.Label lblMinMaxHysteresis;
        private UserControls.Controls.IATNumericUpDown nudMinMaxHysteresis;
        private System.Windows.Forms.Label lblMinMaxHysteresisUnit;
        private System.Windows.Forms.Label lblMinMaxHysteresisRange;
        private System.Windows.Forms.Panel pnlAmplitudeLower;
        private System.Windows.Forms.Label lblAmplitudeLower;
        private UserControls.Controls.IATNumericUpDown nudAmplitudeLower;
        private System.Windows.Forms.Label lblAmplitudeLowerRange;
        private System.Windows.Forms.Panel pnlAmplitudeLowerHysteresis;
        private System.Windows.Forms.Label lblAmplitudeLowerHysteresis;
        private UserControls.Controls.IATNumericUpDown nudAmplitudeLowerHysteresis;
        private System.Windows.Forms.Label lblAmplitudeLowerHysteresisUnit;
        private System.Windows.Forms.Label lblAmplitudeLowerHysteresisRange;
        private System.Windows.Forms.Panel pnlAmplitudeFilter;
        private System.Windows.Forms.Label lblFilterAmplitude;
        private UserControls.Controls.IATNumericUpDown nudAmplitudeFilter;
        private System.Windows.Forms.Label lblAmplitudeFilterRange;
        private System.Windows.Forms.Label lblFilterRecommend;
        private UserControls.Controls.NumericalUpDownItemPanel pnlSparseFilterHysteresis;
    }
}
