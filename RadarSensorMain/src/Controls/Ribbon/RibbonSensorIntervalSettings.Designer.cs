//=====[Imports]===============================================================
using System.Windows.Forms;

//=====[Declaration]===========================================================
namespace RadarSensorMain.Controls.Ribbon
{
    public partial class RibbonSensorIntervalSettings : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.RibbonBar ribbonBarIntervalSettings;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelItem lblSpliter1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private System.Windows.Forms.Label lblUnitType;
        private UserControls.Controls.ZALVAVIANumericUpDown nudInterval;
        private System.Windows.Forms.RadioButton rbManualScale;
        private System.Windows.Forms.RadioButton rbAutoScale;
        private System.Windows.Forms.Label label1;
        private UserControls.Controls.ZALVAVIANumericUpDown nudYMaxValue;
        private System.Windows.Forms.RadioButton rbYMaxManual;
        private System.Windows.Forms.RadioButton rbYMaxAuto;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Panel pnlUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUnitType;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private System.Windows.Forms.Panel pnlWaveformInterval;
        private UserControls.Controls.ZALVAVIANumericUpDown nudWaveInterval;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkWaveInterval;
        private System.Windows.Forms.Label lblWaveInterval;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ControlContainerItem cciWaveformInterval;
        private System.Windows.Forms.Label lblWaveIntervalUnit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ribbonBarIntervalSettings = new DevComponents.DotNetBar.RibbonBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUnitType = new System.Windows.Forms.Label();
            this.nudInterval = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.rbManualScale = new System.Windows.Forms.RadioButton();
            this.rbAutoScale = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nudYMaxValue = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.rbYMaxManual = new System.Windows.Forms.RadioButton();
            this.rbYMaxAuto = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlUnit = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbUnitType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlWaveformInterval = new System.Windows.Forms.Panel();
            this.nudWaveInterval = new UserControls.Controls.ZALVAVIANumericUpDown();
            this.chkWaveInterval = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblWaveIntervalUnit = new System.Windows.Forms.Label();
            this.lblWaveInterval = new System.Windows.Forms.Label();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblSpliter1 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.cciWaveformInterval = new DevComponents.DotNetBar.ControlContainerItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.ribbonBarIntervalSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYMaxValue)).BeginInit();
            this.pnlUnit.SuspendLayout();
            this.pnlWaveformInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaveInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonBarIntervalSettings
            // 
            this.ribbonBarIntervalSettings.AutoOverflowEnabled = true;
            this.ribbonBarIntervalSettings.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarIntervalSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarIntervalSettings.CanCustomize = false;
            this.ribbonBarIntervalSettings.ContainerControlProcessDialogKey = true;
            this.ribbonBarIntervalSettings.Controls.Add(this.panel1);
            this.ribbonBarIntervalSettings.Controls.Add(this.panel2);
            this.ribbonBarIntervalSettings.Controls.Add(this.pnlUnit);
            this.ribbonBarIntervalSettings.Controls.Add(this.pnlWaveformInterval);
            this.ribbonBarIntervalSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarIntervalSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ribbonBarIntervalSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.lblSpliter1,
            this.itemContainer2,
            this.labelItem1,
            this.controlContainerItem3,
            this.labelItem2,
            this.itemContainer3});
            this.ribbonBarIntervalSettings.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBarIntervalSettings.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarIntervalSettings.Name = "ribbonBarIntervalSettings";
            this.ribbonBarIntervalSettings.Size = new System.Drawing.Size(528, 104);
            this.ribbonBarIntervalSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBarIntervalSettings.TabIndex = 2;
            this.ribbonBarIntervalSettings.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_TEXT";
            this.ribbonBarIntervalSettings.Text = "間隔・最大値・単位";
            this.ribbonBarIntervalSettings.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarIntervalSettings.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblUnitType);
            this.panel1.Controls.Add(this.nudInterval);
            this.panel1.Controls.Add(this.rbManualScale);
            this.panel1.Controls.Add(this.rbAutoScale);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(6, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(154, 75);
            this.panel1.TabIndex = 0;
            // 
            // lblUnitType
            // 
            this.lblUnitType.AutoSize = true;
            this.lblUnitType.Location = new System.Drawing.Point(127, 49);
            this.lblUnitType.Name = "lblUnitType";
            this.lblUnitType.Size = new System.Drawing.Size(23, 13);
            this.lblUnitType.TabIndex = 4;
            this.lblUnitType.Text = "mm";
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(66, 44);
            this.nudInterval.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudInterval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(56, 21);
            this.nudInterval.TabIndex = 3;
            this.nudInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudInterval.Value = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            // 
            // rbManualScale
            // 
            this.rbManualScale.AutoSize = true;
            this.rbManualScale.Location = new System.Drawing.Point(4, 47);
            this.rbManualScale.Name = "rbManualScale";
            this.rbManualScale.Size = new System.Drawing.Size(61, 17);
            this.rbManualScale.TabIndex = 2;
            this.rbManualScale.TabStop = true;
            this.rbManualScale.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_VALUE";
            this.rbManualScale.Text = "固定値";
            this.rbManualScale.UseVisualStyleBackColor = true;
            // 
            // rbAutoScale
            // 
            this.rbAutoScale.AutoSize = true;
            this.rbAutoScale.Checked = true;
            this.rbAutoScale.Location = new System.Drawing.Point(4, 21);
            this.rbAutoScale.Name = "rbAutoScale";
            this.rbAutoScale.Size = new System.Drawing.Size(49, 17);
            this.rbAutoScale.TabIndex = 1;
            this.rbAutoScale.TabStop = true;
            this.rbAutoScale.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_AUTO";
            this.rbAutoScale.Text = "自動";
            this.rbAutoScale.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_AXIS_X";
            this.label1.Text = "横軸の間隔";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.nudYMaxValue);
            this.panel2.Controls.Add(this.rbYMaxManual);
            this.panel2.Controls.Add(this.rbYMaxAuto);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(168, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(128, 75);
            this.panel2.TabIndex = 1;
            // 
            // nudYMaxValue
            // 
            this.nudYMaxValue.Enabled = false;
            this.nudYMaxValue.Location = new System.Drawing.Point(66, 44);
            this.nudYMaxValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudYMaxValue.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudYMaxValue.Name = "nudYMaxValue";
            this.nudYMaxValue.Size = new System.Drawing.Size(60, 21);
            this.nudYMaxValue.TabIndex = 8;
            this.nudYMaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudYMaxValue.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // rbYMaxManual
            // 
            this.rbYMaxManual.AutoSize = true;
            this.rbYMaxManual.Location = new System.Drawing.Point(4, 47);
            this.rbYMaxManual.Name = "rbYMaxManual";
            this.rbYMaxManual.Size = new System.Drawing.Size(61, 17);
            this.rbYMaxManual.TabIndex = 7;
            this.rbYMaxManual.TabStop = true;
            this.rbYMaxManual.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_VALUE";
            this.rbYMaxManual.Text = "固定値";
            this.rbYMaxManual.UseVisualStyleBackColor = true;
            // 
            // rbYMaxAuto
            // 
            this.rbYMaxAuto.AutoSize = true;
            this.rbYMaxAuto.Checked = true;
            this.rbYMaxAuto.Location = new System.Drawing.Point(4, 21);
            this.rbYMaxAuto.Name = "rbYMaxAuto";
            this.rbYMaxAuto.Size = new System.Drawing.Size(49, 17);
            this.rbYMaxAuto.TabIndex = 6;
            this.rbYMaxAuto.TabStop = true;
            this.rbYMaxAuto.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_AUTO";
            this.rbYMaxAuto.Text = "自動";
            this.rbYMaxAuto.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 5;
            this.label4.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_AXIS_Y";
            this.label4.Text = "縦軸の最大値";
            // 
            // pnlUnit
            // 
            this.pnlUnit.AutoSize = true;
            this.pnlUnit.BackColor = System.Drawing.Color.Transparent;
            this.pnlUnit.Controls.Add(this.label3);
            this.pnlUnit.Controls.Add(this.cmbUnitType);
            this.pnlUnit.Controls.Add(this.label2);
            this.pnlUnit.Location = new System.Drawing.Point(304, 3);
            this.pnlUnit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUnit.Name = "pnlUnit";
            this.pnlUnit.Size = new System.Drawing.Size(81, 75);
            this.pnlUnit.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 10;
            this.label3.Tag = "TXT=SENSOR_RIBBON_DISPLAY_DISTANCE";
            this.label3.Text = "距離:";
            // 
            // cmbUnitType
            // 
            this.cmbUnitType.DisplayMember = "Text";
            this.cmbUnitType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitType.FormattingEnabled = true;
            this.cmbUnitType.ItemHeight = 15;
            this.cmbUnitType.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.cmbUnitType.Location = new System.Drawing.Point(4, 44);
            this.cmbUnitType.Name = "cmbUnitType";
            this.cmbUnitType.Size = new System.Drawing.Size(50, 21);
            this.cmbUnitType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbUnitType.TabIndex = 9;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "mm";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "cm";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "m";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 1);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 5;
            this.label2.Tag = "TXT=SENSOR_RIBBON_DISPLAY_UNIT";
            this.label2.Text = "Displayed Unit";
            // 
            // pnlWaveformInterval
            // 
            this.pnlWaveformInterval.BackColor = System.Drawing.Color.Transparent;
            this.pnlWaveformInterval.Controls.Add(this.nudWaveInterval);
            this.pnlWaveformInterval.Controls.Add(this.chkWaveInterval);
            this.pnlWaveformInterval.Controls.Add(this.lblWaveIntervalUnit);
            this.pnlWaveformInterval.Controls.Add(this.lblWaveInterval);
            this.pnlWaveformInterval.Location = new System.Drawing.Point(393, 3);
            this.pnlWaveformInterval.MaximumSize = new System.Drawing.Size(125, 75);
            this.pnlWaveformInterval.MinimumSize = new System.Drawing.Size(82, 75);
            this.pnlWaveformInterval.Name = "pnlWaveformInterval";
            this.pnlWaveformInterval.Size = new System.Drawing.Size(125, 75);
            this.pnlWaveformInterval.TabIndex = 5;
            // 
            // nudWaveInterval
            // 
            this.nudWaveInterval.Enabled = false;
            this.nudWaveInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudWaveInterval.Location = new System.Drawing.Point(8, 25);
            this.nudWaveInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudWaveInterval.Name = "nudWaveInterval";
            this.nudWaveInterval.Size = new System.Drawing.Size(48, 21);
            this.nudWaveInterval.TabIndex = 21;
            this.nudWaveInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWaveInterval.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkWaveInterval
            // 
            this.chkWaveInterval.AutoSize = true;
            this.chkWaveInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWaveInterval.Location = new System.Drawing.Point(4, 1);
            this.chkWaveInterval.Name = "chkWaveInterval";
            this.chkWaveInterval.Size = new System.Drawing.Size(76, 17);
            this.chkWaveInterval.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWaveInterval.TabIndex = 19;
            this.chkWaveInterval.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_WAVE_INTERVAL_CHECK";
            this.chkWaveInterval.Text = "波形表示";
            // 
            // lblWaveIntervalUnit
            // 
            this.lblWaveIntervalUnit.AutoSize = true;
            this.lblWaveIntervalUnit.Enabled = false;
            this.lblWaveIntervalUnit.Location = new System.Drawing.Point(56, 30);
            this.lblWaveIntervalUnit.Name = "lblWaveIntervalUnit";
            this.lblWaveIntervalUnit.Size = new System.Drawing.Size(20, 13);
            this.lblWaveIntervalUnit.TabIndex = 20;
            this.lblWaveIntervalUnit.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_WAVE_INTERVAL_UNIT_TYPE";
            this.lblWaveIntervalUnit.Text = "ms";
            // 
            // lblWaveInterval
            // 
            this.lblWaveInterval.AutoSize = true;
            this.lblWaveInterval.Enabled = false;
            this.lblWaveInterval.Location = new System.Drawing.Point(80, 25);
            this.lblWaveInterval.Name = "lblWaveInterval";
            this.lblWaveInterval.Size = new System.Drawing.Size(35, 13);
            this.lblWaveInterval.TabIndex = 20;
            this.lblWaveInterval.Tag = "TXT=SENSOR_RIBBON_DISPLAY_INTERVAL_WAVE_INTERVAL_TEXT";
            this.lblWaveInterval.Text = "間隔:";
            this.lblWaveInterval.Visible = false;
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1});
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.panel1;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // lblSpliter1
            // 
            this.lblSpliter1.AutoCollapseOnClick = false;
            this.lblSpliter1.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblSpliter1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblSpliter1.CanCustomize = false;
            this.lblSpliter1.Name = "lblSpliter1";
            this.lblSpliter1.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.lblSpliter1.Width = 2;
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem2});
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = true;
            this.controlContainerItem2.CanCustomize = false;
            this.controlContainerItem2.Control = this.panel2;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // labelItem1
            // 
            this.labelItem1.AutoCollapseOnClick = false;
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.CanCustomize = false;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.labelItem1.Width = 2;
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.pnlUnit;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // labelItem2
            // 
            this.labelItem2.AutoCollapseOnClick = false;
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.CanCustomize = false;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.labelItem2.Width = 2;
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cciWaveformInterval});
            // 
            // cciWaveformInterval
            // 
            this.cciWaveformInterval.AllowItemResize = true;
            this.cciWaveformInterval.CanCustomize = false;
            this.cciWaveformInterval.Control = this.pnlWaveformInterval;
            this.cciWaveformInterval.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cciWaveformInterval.Name = "cciWaveformInterval";
            this.cciWaveformInterval.Text = "controlContainerItem4";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "ｍｍ";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "ｃｍ";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "ｍ";
            // 
            // RibbonSensorIntervalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ribbonBarIntervalSettings);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorIntervalSettings";
            this.Size = new System.Drawing.Size(529, 104);
            this.ribbonBarIntervalSettings.ResumeLayout(false);
            this.ribbonBarIntervalSettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYMaxValue)).EndInit();
            this.pnlUnit.ResumeLayout(false);
            this.pnlUnit.PerformLayout();
            this.pnlWaveformInterval.ResumeLayout(false);
            this.pnlWaveformInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaveInterval)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        public DevComponents.DotNetBar.RibbonBar IntervalSettingsRibbonBar
        {
            get
            {
                return this.ribbonBarIntervalSettings;
            }
            set
            {
                this.ribbonBarIntervalSettings = value;
            }
        }

        public RadioButton AutoScaleRadioButton
        {
            get
            {
                return this.rbAutoScale;
            }
            set
            {
                this.rbAutoScale = value;
            }
        }

        public RadioButton ManualScaleRadioButton
        {
            get
            {
                return this.rbManualScale;
            }
            set
            {
                this.rbManualScale = value;
            }
        }

        public NumericUpDown IntervalNumericUpDown
        {
            get
            {
                return this.nudInterval;
            }
        }

        public RadioButton AxisYMaxAutoRadioButton
        {
            get
            {
                return this.rbYMaxAuto;
            }
            set
            {
                this.rbYMaxAuto = value;
            }
        }

        public RadioButton AxisYMaxManualRadioButton
        {
            get
            {
                return this.rbYMaxManual;
            }
            set
            {
                this.rbYMaxManual = value;
            }
        }

        public NumericUpDown AxisYMaxAmplitudeNumericUpDown
        {
            get
            {
                return this.nudYMaxValue;
            }
        }

        public DevComponents.DotNetBar.Controls.ComboBoxEx UnitTypeComboBox
        {
            get
            {
                return this.cmbUnitType;
            }
            set
            {
                this.cmbUnitType = value;
            }
        }

        public Label UnitTypeLabel
        {
            get
            {
                return this.lblUnitType;
            }
            set
            {
                this.lblUnitType = value;
            }
        }
        #endregion

        #region New Properties
        public Label WaveIntervalLabel
        {
            get { return this.lblWaveInterval; }
            set { this.lblWaveInterval = value; }
        }

        public DevComponents.DotNetBar.Controls.CheckBoxX WaveIntervalCheckBox
        {
            get { return this.chkWaveInterval; }
            set { this.chkWaveInterval = value; }
        }

        public UserControls.Controls.ZALVAVIANumericUpDown WaveIntervalNumericUpDown
        {
            get { return this.nudWaveInterval; }
            set { this.nudWaveInterval = value; }
        }

        public Panel WaveformIntervalPanel
        {
            get { return this.pnlWaveformInterval; }
            set { this.pnlWaveformInterval = value; }
        }

        public Label WaveIntervalUnitLabel
        {
            get { return this.lblWaveIntervalUnit; }
            set { this.lblWaveIntervalUnit = value; }
        }
        #endregion
    }
}
