using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TabSensorSettings.Controls
{
    public partial class TabSensorBasicSettingsControl : UserControl
    {
        #region Part3
        private void InitializeComponentPart3()
        {
            this.cmbOUT2ExternalTeaching.Name = "cmbOUT2ExternalTeaching";
            this.cmbOUT2ExternalTeaching.Size = new System.Drawing.Size(180, 21);
            this.cmbOUT2ExternalTeaching.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOUT2ExternalTeaching.TabIndex = 372;
            // 
            // pnlOUT2SetPoints
            // 
            this.pnlOUT2SetPoints.Controls.Add(this.teachingPointer2);
            this.pnlOUT2SetPoints.Controls.Add(this.btnTeachOUT2);
            this.pnlOUT2SetPoints.Controls.Add(this.pnlOUT2Setpoint2Hysteresis);
            this.pnlOUT2SetPoints.Controls.Add(this.pnlOUT2SetPoint2);
            this.pnlOUT2SetPoints.Controls.Add(this.pnlOUT2Setpoint1Hysteresis);
            this.pnlOUT2SetPoints.Controls.Add(this.pnlOUT2SetPoint1);
            this.pnlOUT2SetPoints.Location = new System.Drawing.Point(3, 111);
            this.pnlOUT2SetPoints.Name = "pnlOUT2SetPoints";
            this.pnlOUT2SetPoints.Size = new System.Drawing.Size(565, 176);
            this.pnlOUT2SetPoints.TabIndex = 386;
            // 
            // teachingPointer2
            // 
            this.teachingPointer2.BackColor = System.Drawing.Color.Transparent;
            this.teachingPointer2.Location = new System.Drawing.Point(368, 12);
            this.teachingPointer2.Name = "teachingPointer2";
            this.teachingPointer2.Size = new System.Drawing.Size(29, 40);
            this.teachingPointer2.TabIndex = 369;
            this.teachingPointer2.TabStop = false;
            // 
            // btnTeachOUT2
            // 
            this.btnTeachOUT2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTeachOUT2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnTeachOUT2.Image = global::TabSensorSettings.Properties.Resources.icon2;
            this.btnTeachOUT2.Location = new System.Drawing.Point(407, 15);
            this.btnTeachOUT2.Name = "btnTeachOUT2";
            this.btnTeachOUT2.Size = new System.Drawing.Size(36, 36);
            this.btnTeachOUT2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTeachOUT2.TabIndex = 1;
            this.btnTeachOUT2.Tag = "";
            this.btnTeachOUT2.ThemeAware = true;
            // 
            // pnlOUT2Setpoint2Hysteresis
            // 
            this.pnlOUT2Setpoint2Hysteresis.Controls.Add(this.lblOUT2SetPoint2Hysteresis);
            this.pnlOUT2Setpoint2Hysteresis.Controls.Add(this.nudOUT2SetPoint2Hysteresis);
            this.pnlOUT2Setpoint2Hysteresis.Controls.Add(this.lblOUT2SetPoint2HysteresisPercent);
            this.pnlOUT2Setpoint2Hysteresis.Controls.Add(this.lblOUT2SetPoint2HysteresisRange);
            this.pnlOUT2Setpoint2Hysteresis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT2Setpoint2Hysteresis.Location = new System.Drawing.Point(0, 123);
            this.pnlOUT2Setpoint2Hysteresis.Name = "pnlOUT2Setpoint2Hysteresis";
            this.pnlOUT2Setpoint2Hysteresis.Size = new System.Drawing.Size(565, 41);
            this.pnlOUT2Setpoint2Hysteresis.TabIndex = 4;
            // 
            // lblOUT2SetPoint2Hysteresis
            // 
            this.lblOUT2SetPoint2Hysteresis.AutoSize = true;
            this.lblOUT2SetPoint2Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint2Hysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblOUT2SetPoint2Hysteresis.Name = "lblOUT2SetPoint2Hysteresis";
            this.lblOUT2SetPoint2Hysteresis.Size = new System.Drawing.Size(65, 13);
            this.lblOUT2SetPoint2Hysteresis.TabIndex = 368;
            this.lblOUT2SetPoint2Hysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblOUT2SetPoint2Hysteresis.Text = "ヒステリシス：";
            // 
            // nudOUT2SetPoint2Hysteresis
            // 
            this.nudOUT2SetPoint2Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2SetPoint2Hysteresis.Location = new System.Drawing.Point(160, 0);
            this.nudOUT2SetPoint2Hysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudOUT2SetPoint2Hysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudOUT2SetPoint2Hysteresis.Name = "nudOUT2SetPoint2Hysteresis";
            this.nudOUT2SetPoint2Hysteresis.Size = new System.Drawing.Size(180, 21);
            this.nudOUT2SetPoint2Hysteresis.TabIndex = 4;
            this.nudOUT2SetPoint2Hysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2SetPoint2Hysteresis.ThousandsSeparator = true;
            // 
            // lblOUT2SetPoint2HysteresisPercent
            // 
            this.lblOUT2SetPoint2HysteresisPercent.AutoSize = true;
            this.lblOUT2SetPoint2HysteresisPercent.Location = new System.Drawing.Point(342, 5);
            this.lblOUT2SetPoint2HysteresisPercent.Name = "lblOUT2SetPoint2HysteresisPercent";
            this.lblOUT2SetPoint2HysteresisPercent.Size = new System.Drawing.Size(18, 13);
            this.lblOUT2SetPoint2HysteresisPercent.TabIndex = 370;
            this.lblOUT2SetPoint2HysteresisPercent.Text = "%";
            // 
            // lblOUT2SetPoint2HysteresisRange
            // 
            this.lblOUT2SetPoint2HysteresisRange.AutoSize = true;
            this.lblOUT2SetPoint2HysteresisRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint2HysteresisRange.Location = new System.Drawing.Point(157, 24);
            this.lblOUT2SetPoint2HysteresisRange.Name = "lblOUT2SetPoint2HysteresisRange";
            this.lblOUT2SetPoint2HysteresisRange.Size = new System.Drawing.Size(118, 13);
            this.lblOUT2SetPoint2HysteresisRange.TabIndex = 371;
            this.lblOUT2SetPoint2HysteresisRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
            this.lblOUT2SetPoint2HysteresisRange.Text = "設定範囲　50 ~ 150%";
            // 
            // pnlOUT2SetPoint2
            // 
            this.pnlOUT2SetPoint2.Controls.Add(this.lblSetValue2Down);
            this.pnlOUT2SetPoint2.Controls.Add(this.nudOUT2SetPoint2);
            this.pnlOUT2SetPoint2.Controls.Add(this.lblOUT2SetPoint2Range);
            this.pnlOUT2SetPoint2.Controls.Add(this.lblSetValue2DownUnit);
            this.pnlOUT2SetPoint2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT2SetPoint2.Location = new System.Drawing.Point(0, 82);
            this.pnlOUT2SetPoint2.Name = "pnlOUT2SetPoint2";
            this.pnlOUT2SetPoint2.Size = new System.Drawing.Size(565, 41);
            this.pnlOUT2SetPoint2.TabIndex = 3;
            // 
            // lblSetValue2Down
            // 
            this.lblSetValue2Down.AutoSize = true;
            this.lblSetValue2Down.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetValue2Down.Location = new System.Drawing.Point(8, 4);
            this.lblSetValue2Down.Name = "lblSetValue2Down";
            this.lblSetValue2Down.Size = new System.Drawing.Size(113, 13);
            this.lblSetValue2Down.TabIndex = 351;
            this.lblSetValue2Down.Tag = "";
            this.lblSetValue2Down.Text = "設定値2下限ウインド:";
            // 
            // nudOUT2SetPoint2
            // 
            this.nudOUT2SetPoint2.DecimalPlaces = 2;
            this.nudOUT2SetPoint2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2SetPoint2.Location = new System.Drawing.Point(160, 0);
            this.nudOUT2SetPoint2.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudOUT2SetPoint2.Name = "nudOUT2SetPoint2";
            this.nudOUT2SetPoint2.Size = new System.Drawing.Size(180, 21);
            this.nudOUT2SetPoint2.TabIndex = 3;
            this.nudOUT2SetPoint2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2SetPoint2.ThousandsSeparator = true;
            // 
            // lblOUT2SetPoint2Range
            // 
            this.lblOUT2SetPoint2Range.AutoSize = true;
            this.lblOUT2SetPoint2Range.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint2Range.Location = new System.Drawing.Point(157, 24);
            this.lblOUT2SetPoint2Range.Name = "lblOUT2SetPoint2Range";
            this.lblOUT2SetPoint2Range.Size = new System.Drawing.Size(113, 13);
            this.lblOUT2SetPoint2Range.TabIndex = 371;
            this.lblOUT2SetPoint2Range.Tag = "";
            this.lblOUT2SetPoint2Range.Text = "設定範囲　0 ~ 12700";
            // 
            // lblSetValue2DownUnit
            // 
            this.lblSetValue2DownUnit.AutoSize = true;
            this.lblSetValue2DownUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetValue2DownUnit.Location = new System.Drawing.Point(342, 5);
            this.lblSetValue2DownUnit.Name = "lblSetValue2DownUnit";
            this.lblSetValue2DownUnit.Size = new System.Drawing.Size(23, 13);
            this.lblSetValue2DownUnit.TabIndex = 354;
            this.lblSetValue2DownUnit.Text = "mm";
            // 
            // pnlOUT2Setpoint1Hysteresis
            // 
            this.pnlOUT2Setpoint1Hysteresis.Controls.Add(this.lblOUT2SetPoint1Hysteresis);
            this.pnlOUT2Setpoint1Hysteresis.Controls.Add(this.nudOUT2SetPoint1Hysteresis);
            this.pnlOUT2Setpoint1Hysteresis.Controls.Add(this.lblOUT2SetPoint1HysteresisPercent);
            this.pnlOUT2Setpoint1Hysteresis.Controls.Add(this.lblOUT2SetPoint1HysteresisRange);
            this.pnlOUT2Setpoint1Hysteresis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT2Setpoint1Hysteresis.Location = new System.Drawing.Point(0, 41);
            this.pnlOUT2Setpoint1Hysteresis.Name = "pnlOUT2Setpoint1Hysteresis";
            this.pnlOUT2Setpoint1Hysteresis.Size = new System.Drawing.Size(565, 41);
            this.pnlOUT2Setpoint1Hysteresis.TabIndex = 2;
            // 
            // lblOUT2SetPoint1Hysteresis
            // 
            this.lblOUT2SetPoint1Hysteresis.AutoSize = true;
            this.lblOUT2SetPoint1Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint1Hysteresis.Location = new System.Drawing.Point(8, 4);
            this.lblOUT2SetPoint1Hysteresis.Name = "lblOUT2SetPoint1Hysteresis";
            this.lblOUT2SetPoint1Hysteresis.Size = new System.Drawing.Size(65, 13);
            this.lblOUT2SetPoint1Hysteresis.TabIndex = 368;
            this.lblOUT2SetPoint1Hysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
            this.lblOUT2SetPoint1Hysteresis.Text = "ヒステリシス：";
            // 
            // nudOUT2SetPoint1Hysteresis
            // 
            this.nudOUT2SetPoint1Hysteresis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2SetPoint1Hysteresis.Location = new System.Drawing.Point(160, 0);
            this.nudOUT2SetPoint1Hysteresis.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudOUT2SetPoint1Hysteresis.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.nudOUT2SetPoint1Hysteresis.Name = "nudOUT2SetPoint1Hysteresis";
            this.nudOUT2SetPoint1Hysteresis.Size = new System.Drawing.Size(180, 21);
            this.nudOUT2SetPoint1Hysteresis.TabIndex = 2;
            this.nudOUT2SetPoint1Hysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2SetPoint1Hysteresis.ThousandsSeparator = true;
            // 
            // lblOUT2SetPoint1HysteresisPercent
            // 
            this.lblOUT2SetPoint1HysteresisPercent.AutoSize = true;
            this.lblOUT2SetPoint1HysteresisPercent.Location = new System.Drawing.Point(342, 5);
            this.lblOUT2SetPoint1HysteresisPercent.Name = "lblOUT2SetPoint1HysteresisPercent";
            this.lblOUT2SetPoint1HysteresisPercent.Size = new System.Drawing.Size(18, 13);
            this.lblOUT2SetPoint1HysteresisPercent.TabIndex = 370;
            this.lblOUT2SetPoint1HysteresisPercent.Text = "%";
            // 
            // lblOUT2SetPoint1HysteresisRange
            // 
            this.lblOUT2SetPoint1HysteresisRange.AutoSize = true;
            this.lblOUT2SetPoint1HysteresisRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint1HysteresisRange.Location = new System.Drawing.Point(157, 24);
            this.lblOUT2SetPoint1HysteresisRange.Name = "lblOUT2SetPoint1HysteresisRange";
            this.lblOUT2SetPoint1HysteresisRange.Size = new System.Drawing.Size(118, 13);
            this.lblOUT2SetPoint1HysteresisRange.TabIndex = 371;
            this.lblOUT2SetPoint1HysteresisRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
            this.lblOUT2SetPoint1HysteresisRange.Text = "設定範囲　50 ~ 150%";
            // 
            // pnlOUT2SetPoint1
            // 
            this.pnlOUT2SetPoint1.Controls.Add(this.lblSetValue2Up);
            this.pnlOUT2SetPoint1.Controls.Add(this.nudOUT2SetPoint1);
            this.pnlOUT2SetPoint1.Controls.Add(this.lblOUT2SetPoint1Range);
            this.pnlOUT2SetPoint1.Controls.Add(this.lblSetValue2UpUnit);
            this.pnlOUT2SetPoint1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT2SetPoint1.Location = new System.Drawing.Point(0, 0);
            this.pnlOUT2SetPoint1.Name = "pnlOUT2SetPoint1";
            this.pnlOUT2SetPoint1.Size = new System.Drawing.Size(565, 41);
            this.pnlOUT2SetPoint1.TabIndex = 0;
            // 
            // lblSetValue2Up
            // 
            this.lblSetValue2Up.AutoSize = true;
            this.lblSetValue2Up.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetValue2Up.Location = new System.Drawing.Point(8, 8);
            this.lblSetValue2Up.Name = "lblSetValue2Up";
            this.lblSetValue2Up.Size = new System.Drawing.Size(53, 13);
            this.lblSetValue2Up.TabIndex = 346;
            this.lblSetValue2Up.Tag = "";
            this.lblSetValue2Up.Text = "設定値2:";
            // 
            // nudOUT2SetPoint1
            // 
            this.nudOUT2SetPoint1.DecimalPlaces = 2;
            this.nudOUT2SetPoint1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2SetPoint1.Location = new System.Drawing.Point(160, 0);
            this.nudOUT2SetPoint1.Maximum = new decimal(new int[] {
            12700,
            0,
            0,
            0});
            this.nudOUT2SetPoint1.Name = "nudOUT2SetPoint1";
            this.nudOUT2SetPoint1.Size = new System.Drawing.Size(180, 21);
            this.nudOUT2SetPoint1.TabIndex = 0;
            this.nudOUT2SetPoint1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2SetPoint1.ThousandsSeparator = true;
            // 
            // lblOUT2SetPoint1Range
            // 
            this.lblOUT2SetPoint1Range.AutoSize = true;
            this.lblOUT2SetPoint1Range.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint1Range.Location = new System.Drawing.Point(157, 24);
            this.lblOUT2SetPoint1Range.Name = "lblOUT2SetPoint1Range";
            this.lblOUT2SetPoint1Range.Size = new System.Drawing.Size(113, 13);
            this.lblOUT2SetPoint1Range.TabIndex = 371;
            this.lblOUT2SetPoint1Range.Tag = "";
            this.lblOUT2SetPoint1Range.Text = "設定範囲　0 ~ 12700";
            // 
            // lblSetValue2UpUnit
            // 
            this.lblSetValue2UpUnit.AutoSize = true;
            this.lblSetValue2UpUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetValue2UpUnit.Location = new System.Drawing.Point(342, 3);
            this.lblSetValue2UpUnit.Name = "lblSetValue2UpUnit";
            this.lblSetValue2UpUnit.Size = new System.Drawing.Size(23, 13);
            this.lblSetValue2UpUnit.TabIndex = 349;
            this.lblSetValue2UpUnit.Text = "mm";
            // 
            // pnlOUT2TeachOffset
            // 
            this.pnlOUT2TeachOffset.Controls.Add(this.nudOUT2TeachOffset);
            this.pnlOUT2TeachOffset.Controls.Add(this.lblOUT2TeachOffset);
            this.pnlOUT2TeachOffset.Controls.Add(this.lblOUT2TeachOffsetRange);
            this.pnlOUT2TeachOffset.Controls.Add(this.lblOUT2TeachOffsetPercent);
            this.pnlOUT2TeachOffset.Location = new System.Drawing.Point(3, 293);
            this.pnlOUT2TeachOffset.Name = "pnlOUT2TeachOffset";
            this.pnlOUT2TeachOffset.Size = new System.Drawing.Size(565, 41);
            this.pnlOUT2TeachOffset.TabIndex = 389;
            // 
            // nudOUT2TeachOffset
            // 
            this.nudOUT2TeachOffset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2TeachOffset.Location = new System.Drawing.Point(160, 0);
            this.nudOUT2TeachOffset.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudOUT2TeachOffset.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.nudOUT2TeachOffset.Name = "nudOUT2TeachOffset";
            this.nudOUT2TeachOffset.Size = new System.Drawing.Size(180, 21);
            this.nudOUT2TeachOffset.TabIndex = 377;
            this.nudOUT2TeachOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2TeachOffset.ThousandsSeparator = true;
            this.nudOUT2TeachOffset.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lblOUT2TeachOffset
            // 
            this.lblOUT2TeachOffset.AutoSize = true;
            this.lblOUT2TeachOffset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2TeachOffset.Location = new System.Drawing.Point(8, 4);
            this.lblOUT2TeachOffset.Name = "lblOUT2TeachOffset";
            this.lblOUT2TeachOffset.Size = new System.Drawing.Size(106, 13);
            this.lblOUT2TeachOffset.TabIndex = 378;
            this.lblOUT2TeachOffset.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TEACHING_OFFSET";
            this.lblOUT2TeachOffset.Text = "ティーチングオフセット:";
            // 
            // lblOUT2TeachOffsetRange
            // 
            this.lblOUT2TeachOffsetRange.AutoSize = true;
            this.lblOUT2TeachOffsetRange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2TeachOffsetRange.Location = new System.Drawing.Point(157, 24);
            this.lblOUT2TeachOffsetRange.Name = "lblOUT2TeachOffsetRange";
            this.lblOUT2TeachOffsetRange.Size = new System.Drawing.Size(118, 13);
            this.lblOUT2TeachOffsetRange.TabIndex = 380;
            this.lblOUT2TeachOffsetRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
            this.lblOUT2TeachOffsetRange.Text = "設定範囲　50 ~ 150%";
            // 
            // lblOUT2TeachOffsetPercent
            // 
            this.lblOUT2TeachOffsetPercent.AutoSize = true;
            this.lblOUT2TeachOffsetPercent.Location = new System.Drawing.Point(342, 5);
            this.lblOUT2TeachOffsetPercent.Name = "lblOUT2TeachOffsetPercent";
            this.lblOUT2TeachOffsetPercent.Size = new System.Drawing.Size(18, 13);
            this.lblOUT2TeachOffsetPercent.TabIndex = 379;
            this.lblOUT2TeachOffsetPercent.Text = "%";
            // 
            // pnlOUT2Polarity
            // 
            this.pnlOUT2Polarity.Controls.Add(this.lblOUT2Polarity);
            this.pnlOUT2Polarity.Controls.Add(this.cmbOUT2Polarity);
            this.pnlOUT2Polarity.Location = new System.Drawing.Point(3, 340);
            this.pnlOUT2Polarity.Name = "pnlOUT2Polarity";
            this.pnlOUT2Polarity.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT2Polarity.TabIndex = 390;
            // 
            // lblOUT2Polarity
            // 
            this.lblOUT2Polarity.AutoSize = true;
            this.lblOUT2Polarity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2Polarity.Location = new System.Drawing.Point(8, 4);
            this.lblOUT2Polarity.Name = "lblOUT2Polarity";
            this.lblOUT2Polarity.Size = new System.Drawing.Size(113, 13);
            this.lblOUT2Polarity.TabIndex = 355;
            this.lblOUT2Polarity.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUTPUT_ACTION";
            this.lblOUT2Polarity.Text = "設定値2の出力動作：";
            // 
            // cmbOUT2Polarity
            // 
            this.cmbOUT2Polarity.DisplayMember = "Text";
            this.cmbOUT2Polarity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOUT2Polarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOUT2Polarity.FormattingEnabled = true;
            this.cmbOUT2Polarity.ItemHeight = 15;
            this.cmbOUT2Polarity.Items.AddRange(new object[] {
            this.comboItem32,
            this.comboItem53});
            this.cmbOUT2Polarity.Location = new System.Drawing.Point(160, 0);
            this.cmbOUT2Polarity.Name = "cmbOUT2Polarity";
            this.cmbOUT2Polarity.Size = new System.Drawing.Size(180, 21);
            this.cmbOUT2Polarity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOUT2Polarity.TabIndex = 8;
            // 
            // comboItem32
            // 
            this.comboItem32.Text = "設定値より手前でON";
            // 
            // comboItem53
            // 
            this.comboItem53.Text = "設定値より手前でOFF";
            // 
            // pnlOUT2DetectionSensitivity
            // 
            this.pnlOUT2DetectionSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.pnlOUT2DetectionSensitivity.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlOUT2DetectionSensitivity.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlOUT2DetectionSensitivity.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SPEED";
            this.pnlOUT2DetectionSensitivity.ItemNameLabel = "検出感度:";
            this.pnlOUT2DetectionSensitivity.Location = new System.Drawing.Point(3, 367);
            this.pnlOUT2DetectionSensitivity.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlOUT2DetectionSensitivity.Name = "pnlOUT2DetectionSensitivity";
            this.pnlOUT2DetectionSensitivity.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT2DetectionSensitivity.TabIndex = 391;
            this.pnlOUT2DetectionSensitivity.UnitLabelTag = null;
            this.pnlOUT2DetectionSensitivity.UnitLabelVisible = false;
            // 
            // pnlOUT2StationaryObjects
            // 
            this.pnlOUT2StationaryObjects.BackColor = System.Drawing.Color.Transparent;
            this.pnlOUT2StationaryObjects.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlOUT2StationaryObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_STATIONARY_OBJECTS";
            this.pnlOUT2StationaryObjects.ItemMaximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.pnlOUT2StationaryObjects.ItemMinimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pnlOUT2StationaryObjects.ItemNameLabel = "物体検出感度:";
            this.pnlOUT2StationaryObjects.Location = new System.Drawing.Point(3, 394);
            this.pnlOUT2StationaryObjects.MaximumSize = new System.Drawing.Size(565, 38);
            this.pnlOUT2StationaryObjects.Name = "pnlOUT2StationaryObjects";
            this.pnlOUT2StationaryObjects.NumericalUpDownSize = new System.Drawing.Size(180, 21);
            this.pnlOUT2StationaryObjects.NumericUpDownLocation = new System.Drawing.Point(160, 0);
            this.pnlOUT2StationaryObjects.RangeLabelLocation = new System.Drawing.Point(157, 24);
            this.pnlOUT2StationaryObjects.RangeLabelText = "設定範囲　100 ~ 1000";
            this.pnlOUT2StationaryObjects.Size = new System.Drawing.Size(565, 38);
            this.pnlOUT2StationaryObjects.TabIndex = 392;
            this.pnlOUT2StationaryObjects.UnitLabelLocation = new System.Drawing.Point(342, 3);
            this.pnlOUT2StationaryObjects.UnitLabelTag = null;
            this.pnlOUT2StationaryObjects.UnitLabelText = "ms";
            this.pnlOUT2StationaryObjects.UnitLabelVisible = false;
            // 
            // pnlOUT2MovingObjects
            // 
            this.pnlOUT2MovingObjects.BackColor = System.Drawing.Color.Transparent;
            this.pnlOUT2MovingObjects.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlOUT2MovingObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_MOVING_OBJECTS";
            this.pnlOUT2MovingObjects.ItemMaximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.pnlOUT2MovingObjects.ItemMinimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pnlOUT2MovingObjects.ItemNameLabel = "移動体検出感度:";
            this.pnlOUT2MovingObjects.Location = new System.Drawing.Point(3, 438);
            this.pnlOUT2MovingObjects.MaximumSize = new System.Drawing.Size(565, 38);
            this.pnlOUT2MovingObjects.Name = "pnlOUT2MovingObjects";
            this.pnlOUT2MovingObjects.NumericalUpDownSize = new System.Drawing.Size(180, 21);
            this.pnlOUT2MovingObjects.NumericUpDownLocation = new System.Drawing.Point(160, 0);
            this.pnlOUT2MovingObjects.RangeLabelLocation = new System.Drawing.Point(157, 24);
            this.pnlOUT2MovingObjects.RangeLabelText = "設定範囲　100 ~ 1000";
            this.pnlOUT2MovingObjects.Size = new System.Drawing.Size(565, 38);
            this.pnlOUT2MovingObjects.TabIndex = 393;
            this.pnlOUT2MovingObjects.UnitLabelLocation = new System.Drawing.Point(342, 3);
            this.pnlOUT2MovingObjects.UnitLabelTag = null;
            this.pnlOUT2MovingObjects.UnitLabelText = "ms";
            this.pnlOUT2MovingObjects.UnitLabelVisible = false;
            // 
            // pnlOUT2DetectionAccuracy
            // 
            this.pnlOUT2DetectionAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.pnlOUT2DetectionAccuracy.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlOUT2DetectionAccuracy.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlOUT2DetectionAccuracy.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ACCURACY";
            this.pnlOUT2DetectionAccuracy.ItemNameLabel = "検出精度:";
            this.pnlOUT2DetectionAccuracy.Location = new System.Drawing.Point(3, 482);
            this.pnlOUT2DetectionAccuracy.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlOUT2DetectionAccuracy.Name = "pnlOUT2DetectionAccuracy";
            this.pnlOUT2DetectionAccuracy.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT2DetectionAccuracy.TabIndex = 394;
            this.pnlOUT2DetectionAccuracy.UnitLabelTag = null;
            this.pnlOUT2DetectionAccuracy.UnitLabelVisible = false;
            // 
            // pnlOUT2NumberOfStationaryObjects
            // 
            this.pnlOUT2NumberOfStationaryObjects.BackColor = System.Drawing.Color.Transparent;
            this.pnlOUT2NumberOfStationaryObjects.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlOUT2NumberOfStationaryObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_STATIONARY_OBJECTS_COUNT";
            this.pnlOUT2NumberOfStationaryObjects.ItemMaximum = new decimal(new int[] {
            27,
            0,
            0,
            0});
            this.pnlOUT2NumberOfStationaryObjects.ItemMinimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pnlOUT2NumberOfStationaryObjects.ItemNameLabel = "物体検出精度:";
            this.pnlOUT2NumberOfStationaryObjects.Location = new System.Drawing.Point(3, 509);
            this.pnlOUT2NumberOfStationaryObjects.MaximumSize = new System.Drawing.Size(565, 38);
            this.pnlOUT2NumberOfStationaryObjects.Name = "pnlOUT2NumberOfStationaryObjects";
            this.pnlOUT2NumberOfStationaryObjects.NumericalUpDownSize = new System.Drawing.Size(180, 21);
            this.pnlOUT2NumberOfStationaryObjects.NumericUpDownLocation = new System.Drawing.Point(160, 0);
            this.pnlOUT2NumberOfStationaryObjects.RangeLabelLocation = new System.Drawing.Point(157, 24);
            this.pnlOUT2NumberOfStationaryObjects.RangeLabelText = "設定範囲　100 ~ 1000";
            this.pnlOUT2NumberOfStationaryObjects.Size = new System.Drawing.Size(565, 38);
            this.pnlOUT2NumberOfStationaryObjects.TabIndex = 395;
            this.pnlOUT2NumberOfStationaryObjects.UnitLabelLocation = new System.Drawing.Point(342, 3);
            this.pnlOUT2NumberOfStationaryObjects.UnitLabelTag = null;
            this.pnlOUT2NumberOfStationaryObjects.UnitLabelText = "ms";
            this.pnlOUT2NumberOfStationaryObjects.UnitLabelVisible = false;
            // 
            // pnlOUT2NumberOfMovingObjects
            // 
            this.pnlOUT2NumberOfMovingObjects.BackColor = System.Drawing.Color.Transparent;
            this.pnlOUT2NumberOfMovingObjects.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlOUT2NumberOfMovingObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_NUMBER_OF_MOVING_OBJECTS_COUNT";
            this.pnlOUT2NumberOfMovingObjects.ItemMaximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.pnlOUT2NumberOfMovingObjects.ItemMinimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pnlOUT2NumberOfMovingObjects.ItemNameLabel = "移動体検出精度:";
            this.pnlOUT2NumberOfMovingObjects.Location = new System.Drawing.Point(3, 553);
            this.pnlOUT2NumberOfMovingObjects.MaximumSize = new System.Drawing.Size(565, 38);
            this.pnlOUT2NumberOfMovingObjects.Name = "pnlOUT2NumberOfMovingObjects";
            this.pnlOUT2NumberOfMovingObjects.NumericalUpDownSize = new System.Drawing.Size(180, 21);
            this.pnlOUT2NumberOfMovingObjects.NumericUpDownLocation = new System.Drawing.Point(160, 0);
            this.pnlOUT2NumberOfMovingObjects.RangeLabelLocation = new System.Drawing.Point(157, 24);
            this.pnlOUT2NumberOfMovingObjects.RangeLabelText = "設定範囲　100 ~ 1000";
            this.pnlOUT2NumberOfMovingObjects.Size = new System.Drawing.Size(565, 38);
            this.pnlOUT2NumberOfMovingObjects.TabIndex = 396;
            this.pnlOUT2NumberOfMovingObjects.UnitLabelLocation = new System.Drawing.Point(342, 3);
            this.pnlOUT2NumberOfMovingObjects.UnitLabelTag = null;
            this.pnlOUT2NumberOfMovingObjects.UnitLabelText = "ms";
            this.pnlOUT2NumberOfMovingObjects.UnitLabelVisible = false;
            // 
            // pnlOUT2LossSignal
            // 
            this.pnlOUT2LossSignal.Controls.Add(this.lblOUT2LossSignal);
            this.pnlOUT2LossSignal.Controls.Add(this.cmbOUT2LossSignal);
            this.pnlOUT2LossSignal.Location = new System.Drawing.Point(3, 597);
            this.pnlOUT2LossSignal.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlOUT2LossSignal.Name = "pnlOUT2LossSignal";
            this.pnlOUT2LossSignal.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT2LossSignal.TabIndex = 397;
            // 
            // lblOUT2LossSignal
            // 
            this.lblOUT2LossSignal.AutoSize = true;
            this.lblOUT2LossSignal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2LossSignal.Location = new System.Drawing.Point(8, 4);
            this.lblOUT2LossSignal.Name = "lblOUT2LossSignal";
            this.lblOUT2LossSignal.Size = new System.Drawing.Size(105, 13);
            this.lblOUT2LossSignal.TabIndex = 375;
            this.lblOUT2LossSignal.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST";
            this.lblOUT2LossSignal.Text = "信号の消失の出力：";
            // 
            // cmbOUT2LossSignal
            // 
            this.cmbOUT2LossSignal.DisplayMember = "Text";
            this.cmbOUT2LossSignal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOUT2LossSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOUT2LossSignal.FormattingEnabled = true;
            this.cmbOUT2LossSignal.ItemHeight = 15;
            this.cmbOUT2LossSignal.Items.AddRange(new object[] {
            this.comboItem12,
            this.comboItem19,
            this.comboItem20});
            this.cmbOUT2LossSignal.Location = new System.Drawing.Point(160, 0);
            this.cmbOUT2LossSignal.Name = "cmbOUT2LossSignal";
            this.cmbOUT2LossSignal.Size = new System.Drawing.Size(180, 21);
            this.cmbOUT2LossSignal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOUT2LossSignal.TabIndex = 374;
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "0V";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "10V";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "保持";
            // 
            // pnlOUT2DelayMode
            // 
            this.pnlOUT2DelayMode.Controls.Add(this.lblOUT2Timer);
            this.pnlOUT2DelayMode.Controls.Add(this.cmbOUT2DelayMode);
            this.pnlOUT2DelayMode.Location = new System.Drawing.Point(3, 624);
            this.pnlOUT2DelayMode.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlOUT2DelayMode.Name = "pnlOUT2DelayMode";
            this.pnlOUT2DelayMode.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT2DelayMode.TabIndex = 398;
            // 
            // lblOUT2Timer
            // 
            this.lblOUT2Timer.AutoSize = true;
            this.lblOUT2Timer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2Timer.Location = new System.Drawing.Point(8, 4);
            this.lblOUT2Timer.Name = "lblOUT2Timer";
            this.lblOUT2Timer.Size = new System.Drawing.Size(39, 13);
            this.lblOUT2Timer.TabIndex = 359;
            this.lblOUT2Timer.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TIMER_TYPE";
            this.lblOUT2Timer.Text = "タイマ：";
            // 
            // cmbOUT2DelayMode
            // 
            this.cmbOUT2DelayMode.DisplayMember = "Text";
            this.cmbOUT2DelayMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOUT2DelayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOUT2DelayMode.FormattingEnabled = true;
            this.cmbOUT2DelayMode.ItemHeight = 15;
            this.cmbOUT2DelayMode.Location = new System.Drawing.Point(160, 0);
            this.cmbOUT2DelayMode.Name = "cmbOUT2DelayMode";
            this.cmbOUT2DelayMode.Size = new System.Drawing.Size(180, 21);
            this.cmbOUT2DelayMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOUT2DelayMode.TabIndex = 9;
            // 
            // pnlOUT2DelayTime
            // 
            this.pnlOUT2DelayTime.Controls.Add(this.lblTimerValueOUT2);
            this.pnlOUT2DelayTime.Controls.Add(this.nudSetValue2Timer);
            this.pnlOUT2DelayTime.Controls.Add(this.lblOUT2TimerUnit);
            this.pnlOUT2DelayTime.Location = new System.Drawing.Point(3, 651);
            this.pnlOUT2DelayTime.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlOUT2DelayTime.Name = "pnlOUT2DelayTime";
            this.pnlOUT2DelayTime.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT2DelayTime.TabIndex = 399;
            // 
            // lblTimerValueOUT2
            // 
            this.lblTimerValueOUT2.AutoSize = true;
            this.lblTimerValueOUT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTimerValueOUT2.Location = new System.Drawing.Point(8, 4);
            this.lblTimerValueOUT2.Name = "lblTimerValueOUT2";
            this.lblTimerValueOUT2.Size = new System.Drawing.Size(63, 13);
            this.lblTimerValueOUT2.TabIndex = 361;
            this.lblTimerValueOUT2.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TIMER";
            this.lblTimerValueOUT2.Text = "タイマ時間：";
            // 
            // nudSetValue2Timer
            // 
            this.nudSetValue2Timer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudSetValue2Timer.Location = new System.Drawing.Point(160, 0);
            this.nudSetValue2Timer.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudSetValue2Timer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSetValue2Timer.Name = "nudSetValue2Timer";
            this.nudSetValue2Timer.Size = new System.Drawing.Size(180, 21);
            this.nudSetValue2Timer.TabIndex = 10;
            this.nudSetValue2Timer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSetValue2Timer.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblOUT2TimerUnit
            // 
            this.lblOUT2TimerUnit.AutoSize = true;
            this.lblOUT2TimerUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2TimerUnit.Location = new System.Drawing.Point(342, 3);
            this.lblOUT2TimerUnit.Name = "lblOUT2TimerUnit";
            this.lblOUT2TimerUnit.Size = new System.Drawing.Size(20, 13);
            this.lblOUT2TimerUnit.TabIndex = 363;
            this.lblOUT2TimerUnit.Text = "ms";
            // 
            // pnlAnalog
            // 
            this.pnlAnalog.BackColor = System.Drawing.Color.White;
            this.pnlAnalog.Controls.Add(this.flpAnalogSettings);
            this.pnlAnalog.Location = new System.Drawing.Point(10, 1586);
            this.pnlAnalog.Name = "pnlAnalog";
            this.pnlAnalog.Size = new System.Drawing.Size(782, 205);
            this.pnlAnalog.TabIndex = 346;
            // 
            // flpAnalogSettings
            // 
            this.flpAnalogSettings.Controls.Add(this.pnlAnalogOutputMode);
            this.flpAnalogSettings.Controls.Add(this.pnlAnalogOutputType);
            this.flpAnalogSettings.Controls.Add(this.pnlAnalogSetPoints);
            this.flpAnalogSettings.Controls.Add(this.pnlSignalLost);
            this.flpAnalogSettings.Controls.Add(this.pnlAnalogPolarity);
            this.flpAnalogSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAnalogSettings.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAnalogSettings.Location = new System.Drawing.Point(0, 0);
            this.flpAnalogSettings.Name = "flpAnalogSettings";
            this.flpAnalogSettings.Size = new System.Drawing.Size(782, 205);
            this.flpAnalogSettings.TabIndex = 378;
            // 
            // pnlAnalogOutputMode
            // 
            this.pnlAnalogOutputMode.Controls.Add(this.lblAnalogOutputMode);
            this.pnlAnalogOutputMode.Controls.Add(this.cmbAnalogOutputMode);
            this.pnlAnalogOutputMode.Location = new System.Drawing.Point(3, 3);
            this.pnlAnalogOutputMode.Name = "pnlAnalogOutputMode";
            this.pnlAnalogOutputMode.Size = new System.Drawing.Size(565, 21);
            this.pnlAnalogOutputMode.TabIndex = 0;
            // 
            // lblAnalogOutputMode
            // 
            this.lblAnalogOutputMode.AutoSize = true;
            this.lblAnalogOutputMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogOutputMode.Location = new System.Drawing.Point(8, 4);
            this.lblAnalogOutputMode.Name = "lblAnalogOutputMode";
            this.lblAnalogOutputMode.Size = new System.Drawing.Size(61, 13);
            this.lblAnalogOutputMode.TabIndex = 371;
            this.lblAnalogOutputMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_MODE";
            this.lblAnalogOutputMode.Text = "出力方式：";
            // 
            // cmbAnalogOutputMode
            // 
            this.cmbAnalogOutputMode.DisplayMember = "Text";
            this.cmbAnalogOutputMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAnalogOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalogOutputMode.FormattingEnabled = true;
            this.cmbAnalogOutputMode.ItemHeight = 15;
            this.cmbAnalogOutputMode.Items.AddRange(new object[] {
            this.comboItem33,
            this.comboItem34});
            this.cmbAnalogOutputMode.Location = new System.Drawing.Point(160, 0);
            this.cmbAnalogOutputMode.Name = "cmbAnalogOutputMode";
            this.cmbAnalogOutputMode.Size = new System.Drawing.Size(180, 21);
            this.cmbAnalogOutputMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAnalogOutputMode.TabIndex = 0;
            // 
            // comboItem33
            // 
            this.comboItem33.Text = "電圧出力0～10V";
            // 
            // comboItem34
            // 
            this.comboItem34.Text = "電流出力4～20ｍA";
            // 
            // pnlAnalogOutputType
            // 
            this.pnlAnalogOutputType.Controls.Add(this.lblAnalogOutputType);
            this.pnlAnalogOutputType.Controls.Add(this.cmbAnalogOutputType);
            this.pnlAnalogOutputType.Location = new System.Drawing.Point(3, 30);
            this.pnlAnalogOutputType.Name = "pnlAnalogOutputType";
            this.pnlAnalogOutputType.Size = new System.Drawing.Size(565, 21);
            this.pnlAnalogOutputType.TabIndex = 1;
            // 
            // lblAnalogOutputType
            // 
            this.lblAnalogOutputType.AutoSize = true;
            this.lblAnalogOutputType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogOutputType.Location = new System.Drawing.Point(8, 4);
            this.lblAnalogOutputType.Name = "lblAnalogOutputType";
            this.lblAnalogOutputType.Size = new System.Drawing.Size(74, 13);
            this.lblAnalogOutputType.TabIndex = 358;
            this.lblAnalogOutputType.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT";
            this.lblAnalogOutputType.Text = "アナログ出力：";
            // 
            // cmbAnalogOutputType
            // 
            this.cmbAnalogOutputType.DisplayMember = "Text";
            this.cmbAnalogOutputType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAnalogOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalogOutputType.FormattingEnabled = true;
            this.cmbAnalogOutputType.ItemHeight = 15;
            this.cmbAnalogOutputType.Items.AddRange(new object[] {
            this.comboItem54,
            this.comboItem55});
            this.cmbAnalogOutputType.Location = new System.Drawing.Point(160, 0);
            this.cmbAnalogOutputType.Name = "cmbAnalogOutputType";
            this.cmbAnalogOutputType.Size = new System.Drawing.Size(180, 21);
            this.cmbAnalogOutputType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAnalogOutputType.TabIndex = 1;
            // 
            // comboItem54
            // 
            this.comboItem54.Text = "電圧出力0～10V";
            // 
            // comboItem55
            // 
            this.comboItem55.Text = "電流出力4～20ｍA";
            // 
            // pnlAnalogSetPoints
            // 
            this.pnlAnalogSetPoints.Controls.Add(this.btnAnalogTeach);
            this.pnlAnalogSetPoints.Controls.Add(this.guideAnalog);
            this.pnlAnalogSetPoints.Controls.Add(this.pnlAnalogSetPoint2);
            this.pnlAnalogSetPoints.Controls.Add(this.pnlAnalogSetPoint1);
            this.pnlAnalogSetPoints.Location = new System.Drawing.Point(3, 57);
            this.pnlAnalogSetPoints.Name = "pnlAnalogSetPoints";
            this.pnlAnalogSetPoints.Size = new System.Drawing.Size(565, 79);
            this.pnlAnalogSetPoints.TabIndex = 2;
            // 
            // btnAnalogTeach
            // 
            this.btnAnalogTeach.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAnalogTeach.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAnalogTeach.Image = global::TabSensorSettings.Properties.Resources.icon2;
            this.btnAnalogTeach.Location = new System.Drawing.Point(407, 15);
            this.btnAnalogTeach.Name = "btnAnalogTeach";
            this.btnAnalogTeach.Size = new System.Drawing.Size(36, 36);
            this.btnAnalogTeach.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAnalogTeach.TabIndex = 1;
            this.btnAnalogTeach.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TEACHING";
            this.btnAnalogTeach.ThemeAware = true;
            // 
            // guideAnalog
            // 
            this.guideAnalog.BackColor = System.Drawing.Color.Transparent;
            this.guideAnalog.Location = new System.Drawing.Point(368, 12);
            this.guideAnalog.Name = "guideAnalog";
            this.guideAnalog.Size = new System.Drawing.Size(29, 40);
            this.guideAnalog.TabIndex = 370;
            this.guideAnalog.TabStop = false;
            // 
            // pnlAnalogSetPoint2
            // 
            this.pnlAnalogSetPoint2.Controls.Add(this.lblAnalogSetPoint2Range);
            this.pnlAnalogSetPoint2.Controls.Add(this.lblOutputDistance2);
            this.pnlAnalogSetPoint2.Controls.Add(this.nudAnalogSetPoint2);
            this.pnlAnalogSetPoint2.Controls.Add(this.lblAnalogSetpoint2Unit);
            this.pnlAnalogSetPoint2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnalogSetPoint2.Location = new System.Drawing.Point(0, 41);
            this.pnlAnalogSetPoint2.Name = "pnlAnalogSetPoint2";
            this.pnlAnalogSetPoint2.Size = new System.Drawing.Size(565, 38);
            this.pnlAnalogSetPoint2.TabIndex = 2;
            // 
            // lblAnalogSetPoint2Range
            // 
            this.lblAnalogSetPoint2Range.AutoSize = true;
            this.lblAnalogSetPoint2Range.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogSetPoint2Range.Location = new System.Drawing.Point(157, 24);
            this.lblAnalogSetPoint2Range.Name = "lblAnalogSetPoint2Range";
            this.lblAnalogSetPoint2Range.Size = new System.Drawing.Size(113, 13);
            this.lblAnalogSetPoint2Range.TabIndex = 355;
            this.lblAnalogSetPoint2Range.Tag = "";
            this.lblAnalogSetPoint2Range.Text = "設定範囲　0 ~ 12700";
            // 
            // lblOutputDistance2
            // 
            this.lblOutputDistance2.AutoSize = true;
            this.lblOutputDistance2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOutputDistance2.Location = new System.Drawing.Point(8, 4);
            this.lblOutputDistance2.Name = "lblOutputDistance2";
            this.lblOutputDistance2.Size = new System.Drawing.Size(81, 13);
            this.lblOutputDistance2.TabIndex = 350;
            this.lblOutputDistance2.Tag = "";
            this.lblOutputDistance2.Text = "1０V出力距離：";
            // 
            // nudAnalogSetPoint2
            // 
            this.nudAnalogSetPoint2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudAnalogSetPoint2.Location = new System.Drawing.Point(160, 0);
            this.nudAnalogSetPoint2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudAnalogSetPoint2.Name = "nudAnalogSetPoint2";
            this.nudAnalogSetPoint2.Size = new System.Drawing.Size(180, 21);
            this.nudAnalogSetPoint2.TabIndex = 1;
            this.nudAnalogSetPoint2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogSetPoint2.ThousandsSeparator = true;
            this.nudAnalogSetPoint2.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // 
            // lblAnalogSetpoint2Unit
            // 
            this.lblAnalogSetpoint2Unit.AutoSize = true;
            this.lblAnalogSetpoint2Unit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogSetpoint2Unit.Location = new System.Drawing.Point(342, 5);
            this.lblAnalogSetpoint2Unit.Name = "lblAnalogSetpoint2Unit";
            this.lblAnalogSetpoint2Unit.Size = new System.Drawing.Size(23, 13);
            this.lblAnalogSetpoint2Unit.TabIndex = 352;
            this.lblAnalogSetpoint2Unit.Text = "mm";
            // 
            // pnlAnalogSetPoint1
            // 
            this.pnlAnalogSetPoint1.Controls.Add(this.lblAnalogSetPoint1Range);
            this.pnlAnalogSetPoint1.Controls.Add(this.lblOutputDistance1);
            this.pnlAnalogSetPoint1.Controls.Add(this.nudAnalogSetPoint1);
            this.pnlAnalogSetPoint1.Controls.Add(this.lblAnalogSetpoint1Unit);
            this.pnlAnalogSetPoint1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnalogSetPoint1.Location = new System.Drawing.Point(0, 0);
            this.pnlAnalogSetPoint1.Name = "pnlAnalogSetPoint1";
            this.pnlAnalogSetPoint1.Size = new System.Drawing.Size(565, 41);
            this.pnlAnalogSetPoint1.TabIndex = 0;
            // 
            // lblAnalogSetPoint1Range
            // 
            this.lblAnalogSetPoint1Range.AutoSize = true;
            this.lblAnalogSetPoint1Range.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogSetPoint1Range.Location = new System.Drawing.Point(157, 24);
            this.lblAnalogSetPoint1Range.Name = "lblAnalogSetPoint1Range";
            this.lblAnalogSetPoint1Range.Size = new System.Drawing.Size(113, 13);
            this.lblAnalogSetPoint1Range.TabIndex = 350;
            this.lblAnalogSetPoint1Range.Tag = "";
            this.lblAnalogSetPoint1Range.Text = "設定範囲　0 ~ 12700";
            // 
            // lblOutputDistance1
            // 
            this.lblOutputDistance1.AutoSize = true;
            this.lblOutputDistance1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOutputDistance1.Location = new System.Drawing.Point(8, 4);
            this.lblOutputDistance1.Name = "lblOutputDistance1";
            this.lblOutputDistance1.Size = new System.Drawing.Size(75, 13);
            this.lblOutputDistance1.TabIndex = 347;
            this.lblOutputDistance1.Tag = "";
            this.lblOutputDistance1.Text = "０V出力距離：";
            // 
            // nudAnalogSetPoint1
            // 
            this.nudAnalogSetPoint1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudAnalogSetPoint1.Location = new System.Drawing.Point(160, 0);
            this.nudAnalogSetPoint1.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudAnalogSetPoint1.Name = "nudAnalogSetPoint1";
            this.nudAnalogSetPoint1.Size = new System.Drawing.Size(180, 21);
            this.nudAnalogSetPoint1.TabIndex = 0;
            this.nudAnalogSetPoint1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnalogSetPoint1.ThousandsSeparator = true;
            this.nudAnalogSetPoint1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblAnalogSetpoint1Unit
            // 
            this.lblAnalogSetpoint1Unit.AutoSize = true;
            this.lblAnalogSetpoint1Unit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogSetpoint1Unit.Location = new System.Drawing.Point(342, 5);
            this.lblAnalogSetpoint1Unit.Name = "lblAnalogSetpoint1Unit";
            this.lblAnalogSetpoint1Unit.Size = new System.Drawing.Size(23, 13);
            this.lblAnalogSetpoint1Unit.TabIndex = 349;
            this.lblAnalogSetpoint1Unit.Text = "mm";
            // 
            // pnlSignalLost
            // 
            this.pnlSignalLost.Controls.Add(this.lblLostSignal);
            this.pnlSignalLost.Controls.Add(this.cmbSignalLostV);
            this.pnlSignalLost.Location = new System.Drawing.Point(3, 142);
            this.pnlSignalLost.Name = "pnlSignalLost";
            this.pnlSignalLost.Size = new System.Drawing.Size(565, 21);
            this.pnlSignalLost.TabIndex = 3;
            // 
            // lblLostSignal
            // 
            this.lblLostSignal.AutoSize = true;
            this.lblLostSignal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLostSignal.Location = new System.Drawing.Point(8, 4);
            this.lblLostSignal.Name = "lblLostSignal";
            this.lblLostSignal.Size = new System.Drawing.Size(105, 13);
            this.lblLostSignal.TabIndex = 355;
            this.lblLostSignal.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST";
            this.lblLostSignal.Text = "信号の消失の出力：";
            // 
            // cmbSignalLostV
            // 
            this.cmbSignalLostV.DisplayMember = "Text";
            this.cmbSignalLostV.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSignalLostV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSignalLostV.FormattingEnabled = true;
            this.cmbSignalLostV.ItemHeight = 15;
            this.cmbSignalLostV.Items.AddRange(new object[] {
            this.comboItem59,
            this.comboItem60,
            this.comboItem61});
            this.cmbSignalLostV.Location = new System.Drawing.Point(160, 0);
            this.cmbSignalLostV.Name = "cmbSignalLostV";
            this.cmbSignalLostV.Size = new System.Drawing.Size(180, 21);
            this.cmbSignalLostV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSignalLostV.TabIndex = 5;
            // 
            // comboItem59
            // 
            this.comboItem59.Text = "0V";
            // 
            // comboItem60
            // 
            this.comboItem60.Text = "10V";
            // 
            // comboItem61
            // 
            this.comboItem61.Text = "保持";
            // 
            // pnlAnalogPolarity
            // 
            this.pnlAnalogPolarity.Controls.Add(this.lblAnalogPolarity);
            this.pnlAnalogPolarity.Controls.Add(this.cmbAnalogPolarity);
            this.pnlAnalogPolarity.Location = new System.Drawing.Point(3, 169);
            this.pnlAnalogPolarity.Name = "pnlAnalogPolarity";
            this.pnlAnalogPolarity.Size = new System.Drawing.Size(565, 21);
            this.pnlAnalogPolarity.TabIndex = 4;
            // 
            // lblAnalogPolarity
            // 
            this.lblAnalogPolarity.AutoSize = true;
            this.lblAnalogPolarity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogPolarity.Location = new System.Drawing.Point(8, 4);
            this.lblAnalogPolarity.Name = "lblAnalogPolarity";
            this.lblAnalogPolarity.Size = new System.Drawing.Size(98, 13);
            this.lblAnalogPolarity.TabIndex = 355;
            this.lblAnalogPolarity.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_POLARITY";
            this.lblAnalogPolarity.Text = "アナログ出力極性：";
            // 
            // cmbAnalogPolarity
            // 
            this.cmbAnalogPolarity.DisplayMember = "Text";
            this.cmbAnalogPolarity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAnalogPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnalogPolarity.FormattingEnabled = true;
            this.cmbAnalogPolarity.ItemHeight = 15;
            this.cmbAnalogPolarity.Items.AddRange(new object[] {
            this.comboItem25,
            this.comboItem26,
            this.comboItem27});
            this.cmbAnalogPolarity.Location = new System.Drawing.Point(160, 0);
            this.cmbAnalogPolarity.Name = "cmbAnalogPolarity";
            this.cmbAnalogPolarity.Size = new System.Drawing.Size(180, 21);
            this.cmbAnalogPolarity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAnalogPolarity.TabIndex = 6;
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "4mA";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "20mA";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "保持";
            // 
            // pnlRS485
            // 
            this.pnlRS485.BackColor = System.Drawing.Color.White;
            this.pnlRS485.Controls.Add(this.flpRS485);
            this.pnlRS485.Location = new System.Drawing.Point(10, 1834);
            this.pnlRS485.Name = "pnlRS485";
            this.pnlRS485.Size = new System.Drawing.Size(782, 111);
            this.pnlRS485.TabIndex = 347;
            // 
            // flpRS485
            // 
            this.flpRS485.Controls.Add(this.pnlBaudRate);
            this.flpRS485.Controls.Add(this.pnlSlaveID);
            this.flpRS485.Controls.Add(this.pnlParity);
            this.flpRS485.Controls.Add(this.pnlStopBit);
            this.flpRS485.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRS485.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRS485.Location = new System.Drawing.Point(0, 0);
            this.flpRS485.Name = "flpRS485";
            this.flpRS485.Size = new System.Drawing.Size(782, 111);
            this.flpRS485.TabIndex = 312;
            // 
            // pnlBaudRate
            // 
            this.pnlBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaudRate.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlBaudRate.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlBaudRate.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE";
            this.pnlBaudRate.ItemNameLabel = "検出モード:";
            this.pnlBaudRate.Location = new System.Drawing.Point(3, 3);
        }
        #endregion
    }
}
