namespace TabSensorSettings.Controls
{
    public partial class TabSensorBasicSettingsControl : global::System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart2()
        {
			this.pnlOUT1ActionMode.Location = new global::System.Drawing.Point(3, 57);
			this.pnlOUT1ActionMode.Name = "pnlOUT1ActionMode";
			this.pnlOUT1ActionMode.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1ActionMode.TabIndex = 2;
			this.cmbOUT1ExternalInputActionMode.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1ExternalInputActionMode.DisplayMember = "Text";

			this.cmbOUT1ExternalInputActionMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1ExternalInputActionMode.FormattingEnabled = true;
			this.cmbOUT1ExternalInputActionMode.ItemHeight = 15;
			this.cmbOUT1ExternalInputActionMode.Items.AddRange(new global::System.Object[] {
			this.comboItem1,
			this.comboItem2,
			this.comboItem3});
			this.cmbOUT1ExternalInputActionMode.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1ExternalInputActionMode.Name = "cmbOUT1ExternalInputActionMode";
			this.cmbOUT1ExternalInputActionMode.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1ExternalInputActionMode.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1ExternalInputActionMode.TabIndex = 2;
			// 
			// comboItem1
			// 
			this.comboItem1.Text = "NPN出力";
			// 
			// comboItem2
			// 
			this.comboItem2.Text = "PNP出力";
			// 
			// comboItem3
			// 
			this.comboItem3.Text = "IO-Link出力";
			// 
			// cmbOUT1ActionMode
			// 
			this.cmbOUT1ActionMode.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1ActionMode.DisplayMember = "Text";

			this.cmbOUT1ActionMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1ActionMode.FormattingEnabled = true;
			this.cmbOUT1ActionMode.ItemHeight = 15;
			this.cmbOUT1ActionMode.Items.AddRange(new global::System.Object[] {
			this.comboItem4,
			this.comboItem5,
			this.comboItem6});
			this.cmbOUT1ActionMode.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1ActionMode.Name = "cmbOUT1ActionMode";
			this.cmbOUT1ActionMode.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1ActionMode.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1ActionMode.TabIndex = 1;
			// 
			// comboItem4
			// 
			this.comboItem4.Text = "NPN出力";
			// 
			// comboItem5
			// 
			this.comboItem5.Text = "PNP出力";
			// 
			// comboItem6
			// 
			this.comboItem6.Text = "IO-Link出力";
			// 
			// lblOUT1ActionMode
			// 
			this.lblOUT1ActionMode.AutoSize = true;
			this.lblOUT1ActionMode.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1ActionMode.Location = new global::System.Drawing.Point(8, 3);
			this.lblOUT1ActionMode.Name = "lblOUT1ActionMode";
			this.lblOUT1ActionMode.Size = new global::System.Drawing.Size(85, 13);
			this.lblOUT1ActionMode.TabIndex = 362;
			this.lblOUT1ActionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ACTION_MODE";
			this.lblOUT1ActionMode.Text = "設定値のモード:";
			// 
			// pnlOUT1ExternalTeaching
			// 
			this.pnlOUT1ExternalTeaching.Controls.Add(this.rbtAnalogOutput);
			this.pnlOUT1ExternalTeaching.Controls.Add(this.rbtCQOutput);
			this.pnlOUT1ExternalTeaching.Location = new global::System.Drawing.Point(3, 84);
			this.pnlOUT1ExternalTeaching.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1ExternalTeaching.Name = "pnlOUT1ExternalTeaching";
			this.pnlOUT1ExternalTeaching.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1ExternalTeaching.TabIndex = 3;
			// 
			// rbtAnalogOutput
			// 
			this.rbtAnalogOutput.AutoSize = true;
			this.rbtAnalogOutput.Checked = true;
			this.rbtAnalogOutput.Location = new global::System.Drawing.Point(168, 2);
			this.rbtAnalogOutput.Name = "rbtAnalogOutput";
			this.rbtAnalogOutput.Size = new global::System.Drawing.Size(86, 17);
			this.rbtAnalogOutput.TabIndex = 3;
			this.rbtAnalogOutput.TabStop = true;
			this.rbtAnalogOutput.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_INPUT_ANALOG_OUTPUT";
			this.rbtAnalogOutput.Text = "アナログ出力";
			this.rbtAnalogOutput.UseVisualStyleBackColor = true;
			// 
			// rbtCQOutput
			// 
			this.rbtCQOutput.AutoSize = true;
			this.rbtCQOutput.Location = new global::System.Drawing.Point(272, 2);
			this.rbtCQOutput.Name = "rbtCQOutput";
			this.rbtCQOutput.Size = new global::System.Drawing.Size(175, 17);
			this.rbtCQOutput.TabIndex = 4;
			this.rbtCQOutput.TabStop = true;
			this.rbtCQOutput.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_INPUT_CQ_OUTPUT";
			this.rbtCQOutput.Text = "CQ出力(IOLINK/ON・OFF出力)";
			this.rbtCQOutput.UseVisualStyleBackColor = true;
			// 
			// pnlOUT1InputPolarity
			// 
			this.pnlOUT1InputPolarity.Controls.Add(this.lblOUT1InputPolarity);
			this.pnlOUT1InputPolarity.Controls.Add(this.cmbOUT1InputPolarity);
			this.pnlOUT1InputPolarity.Location = new global::System.Drawing.Point(3, 111);
			this.pnlOUT1InputPolarity.Name = "pnlOUT1InputPolarity";
			this.pnlOUT1InputPolarity.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1InputPolarity.TabIndex = 4;
			// 
			// lblOUT1InputPolarity
			// 
			this.lblOUT1InputPolarity.AutoSize = true;
			this.lblOUT1InputPolarity.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1InputPolarity.Location = new global::System.Drawing.Point(8, 3);
			this.lblOUT1InputPolarity.Name = "lblOUT1InputPolarity";
			this.lblOUT1InputPolarity.Size = new global::System.Drawing.Size(111, 13);
			this.lblOUT1InputPolarity.TabIndex = 352;
			this.lblOUT1InputPolarity.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUTPUT_ACTION";
			this.lblOUT1InputPolarity.Text = "設定値1の出力動作:";
			// 
			// cmbOUT1InputPolarity
			// 
			this.cmbOUT1InputPolarity.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1InputPolarity.DisplayMember = "Text";

			this.cmbOUT1InputPolarity.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1InputPolarity.FormattingEnabled = true;
			this.cmbOUT1InputPolarity.ItemHeight = 15;
			this.cmbOUT1InputPolarity.Items.AddRange(new global::System.Object[] {
			this.comboItem40,
			this.comboItem41});
			this.cmbOUT1InputPolarity.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1InputPolarity.Name = "cmbOUT1InputPolarity";
			this.cmbOUT1InputPolarity.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1InputPolarity.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1InputPolarity.TabIndex = 5;
			// 
			// comboItem40
			// 
			this.comboItem40.Text = "設定値より手前でON";
			// 
			// comboItem41
			// 
			this.comboItem41.Text = "設定値より手前でOFF";
			// 
			// pnlOUT1TeachingMode
			// 
			this.pnlOUT1TeachingMode.Controls.Add(this.lblOUT1ExternalTeaching);
			this.pnlOUT1TeachingMode.Controls.Add(this.cmbOUT1ExternalTeaching);
			this.pnlOUT1TeachingMode.Location = new global::System.Drawing.Point(3, 138);
			this.pnlOUT1TeachingMode.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1TeachingMode.Name = "pnlOUT1TeachingMode";
			this.pnlOUT1TeachingMode.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1TeachingMode.TabIndex = 5;
			// 
			// lblOUT1ExternalTeaching
			// 
			this.lblOUT1ExternalTeaching.AutoSize = true;
			this.lblOUT1ExternalTeaching.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1ExternalTeaching.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT1ExternalTeaching.Name = "lblOUT1ExternalTeaching";
			this.lblOUT1ExternalTeaching.Size = new global::System.Drawing.Size(112, 13);
			this.lblOUT1ExternalTeaching.TabIndex = 375;
			this.lblOUT1ExternalTeaching.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_TEACHING";
			this.lblOUT1ExternalTeaching.Text = "外部入力ティーチング:";
			// 
			// cmbOUT1ExternalTeaching
			// 
			this.cmbOUT1ExternalTeaching.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1ExternalTeaching.DisplayMember = "Text";

			this.cmbOUT1ExternalTeaching.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1ExternalTeaching.FormattingEnabled = true;
			this.cmbOUT1ExternalTeaching.ItemHeight = 15;
			this.cmbOUT1ExternalTeaching.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1ExternalTeaching.Name = "cmbOUT1ExternalTeaching";
			this.cmbOUT1ExternalTeaching.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1ExternalTeaching.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1ExternalTeaching.TabIndex = 374;
			// 
			// pnlOUT1SetPoints
			// 
			this.pnlOUT1SetPoints.Controls.Add(this.btnTeachOUT1);
			this.pnlOUT1SetPoints.Controls.Add(this.teachingPointer1);
			this.pnlOUT1SetPoints.Controls.Add(this.pnlOUT1SetPoint2Hysteresis);
			this.pnlOUT1SetPoints.Controls.Add(this.pnlOUT1SetPoint2);
			this.pnlOUT1SetPoints.Controls.Add(this.pnlOUT1SetPoint1Hysteresis);
			this.pnlOUT1SetPoints.Controls.Add(this.pnlOUT1SetPoint1);
			this.pnlOUT1SetPoints.Location = new global::System.Drawing.Point(3, 165);
			this.pnlOUT1SetPoints.Name = "pnlOUT1SetPoints";
			this.pnlOUT1SetPoints.Size = new global::System.Drawing.Size(565, 173);
			this.pnlOUT1SetPoints.TabIndex = 5;
			// 
			// btnTeachOUT1
			// 
			this.btnTeachOUT1.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
			this.btnTeachOUT1.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnTeachOUT1.Image = global::TabSensorSettings.Properties.Resources.icon2;
			this.btnTeachOUT1.Location = new global::System.Drawing.Point(407, 15);
			this.btnTeachOUT1.Name = "btnTeachOUT1";
			this.btnTeachOUT1.Size = new global::System.Drawing.Size(36, 36);
			this.btnTeachOUT1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.btnTeachOUT1.TabIndex = 1;
			this.btnTeachOUT1.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TEACHING";
			this.btnTeachOUT1.ThemeAware = true;
			// 
			// teachingPointer1
			// 
			this.teachingPointer1.BackColor = global::System.Drawing.Color.Transparent;
			this.teachingPointer1.Location = new global::System.Drawing.Point(368, 12);
			this.teachingPointer1.Name = "teachingPointer1";
			this.teachingPointer1.Size = new global::System.Drawing.Size(29, 40);
			this.teachingPointer1.TabIndex = 370;
			this.teachingPointer1.TabStop = false;
			// 
			// pnlOUT1SetPoint2Hysteresis
			// 
			this.pnlOUT1SetPoint2Hysteresis.Controls.Add(this.lblOUT1SetPoint2Hysteresis);
			this.pnlOUT1SetPoint2Hysteresis.Controls.Add(this.lblOUT1SetPoint2HysteresisRange);
			this.pnlOUT1SetPoint2Hysteresis.Controls.Add(this.lblOUT1SetPoint2HysteresisPercent);
			this.pnlOUT1SetPoint2Hysteresis.Controls.Add(this.nudOUT1SetPoint2Hysteresis);
			this.pnlOUT1SetPoint2Hysteresis.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnlOUT1SetPoint2Hysteresis.Location = new global::System.Drawing.Point(0, 123);
			this.pnlOUT1SetPoint2Hysteresis.Name = "pnlOUT1SetPoint2Hysteresis";
			this.pnlOUT1SetPoint2Hysteresis.Size = new global::System.Drawing.Size(565, 41);
			this.pnlOUT1SetPoint2Hysteresis.TabIndex = 4;
			// 
			// lblOUT1SetPoint2Hysteresis
			// 
			this.lblOUT1SetPoint2Hysteresis.AutoSize = true;
			this.lblOUT1SetPoint2Hysteresis.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1SetPoint2Hysteresis.Location = new global::System.Drawing.Point(8, 5);
			this.lblOUT1SetPoint2Hysteresis.Name = "lblOUT1SetPoint2Hysteresis";
			this.lblOUT1SetPoint2Hysteresis.Size = new global::System.Drawing.Size(63, 13);
			this.lblOUT1SetPoint2Hysteresis.TabIndex = 366;
			this.lblOUT1SetPoint2Hysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
			this.lblOUT1SetPoint2Hysteresis.Text = "ヒステリシス:";
			// 
			// lblOUT1SetPoint2HysteresisRange
			// 
			this.lblOUT1SetPoint2HysteresisRange.AutoSize = true;
			this.lblOUT1SetPoint2HysteresisRange.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1SetPoint2HysteresisRange.Location = new global::System.Drawing.Point(157, 24);
			this.lblOUT1SetPoint2HysteresisRange.Name = "lblOUT1SetPoint2HysteresisRange";
			this.lblOUT1SetPoint2HysteresisRange.Size = new global::System.Drawing.Size(118, 13);
			this.lblOUT1SetPoint2HysteresisRange.TabIndex = 370;
			this.lblOUT1SetPoint2HysteresisRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
			this.lblOUT1SetPoint2HysteresisRange.Text = "設定範囲　50 ~ 150%";
			// 
			// lblOUT1SetPoint2HysteresisPercent
			// 
			this.lblOUT1SetPoint2HysteresisPercent.AutoSize = true;
			this.lblOUT1SetPoint2HysteresisPercent.Location = new global::System.Drawing.Point(342, 3);
			this.lblOUT1SetPoint2HysteresisPercent.Name = "lblOUT1SetPoint2HysteresisPercent";
			this.lblOUT1SetPoint2HysteresisPercent.Size = new global::System.Drawing.Size(18, 13);
			this.lblOUT1SetPoint2HysteresisPercent.TabIndex = 369;
			this.lblOUT1SetPoint2HysteresisPercent.Text = "%";
			// 
			// nudOUT1SetPoint2Hysteresis
			// 
			this.nudOUT1SetPoint2Hysteresis.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.nudOUT1SetPoint2Hysteresis.Location = new global::System.Drawing.Point(160, 0);
			this.nudOUT1SetPoint2Hysteresis.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudOUT1SetPoint2Hysteresis.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147483648});
			this.nudOUT1SetPoint2Hysteresis.Name = "nudOUT1SetPoint2Hysteresis";
			this.nudOUT1SetPoint2Hysteresis.Size = new global::System.Drawing.Size(180, 21);
			this.nudOUT1SetPoint2Hysteresis.TabIndex = 4;
			this.nudOUT1SetPoint2Hysteresis.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOUT1SetPoint2Hysteresis.ThousandsSeparator = true;
			this.nudOUT1SetPoint2Hysteresis.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
			// 
			// pnlOUT1SetPoint2
			// 
			this.pnlOUT1SetPoint2.Controls.Add(this.lblSetPoint2);
			this.pnlOUT1SetPoint2.Controls.Add(this.nudOUT1SetPoint2);
			this.pnlOUT1SetPoint2.Controls.Add(this.lblOUT1SetPoint2Range);
			this.pnlOUT1SetPoint2.Controls.Add(this.lblSetValue1DownUnit);
			this.pnlOUT1SetPoint2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnlOUT1SetPoint2.Location = new global::System.Drawing.Point(0, 82);
			this.pnlOUT1SetPoint2.Name = "pnlOUT1SetPoint2";
			this.pnlOUT1SetPoint2.Size = new global::System.Drawing.Size(565, 41);
			this.pnlOUT1SetPoint2.TabIndex = 3;
			// 
			// lblSetPoint2
			// 
			this.lblSetPoint2.AutoSize = true;
			this.lblSetPoint2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblSetPoint2.Location = new global::System.Drawing.Point(8, 5);
			this.lblSetPoint2.Name = "lblSetPoint2";
			this.lblSetPoint2.Size = new global::System.Drawing.Size(72, 13);
			this.lblSetPoint2.TabIndex = 354;
			this.lblSetPoint2.Tag = "";
			this.lblSetPoint2.Text = "OUT1の下限:";
			// 
			// nudOUT1SetPoint2
			// 
			this.nudOUT1SetPoint2.DecimalPlaces = 2;
			this.nudOUT1SetPoint2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.nudOUT1SetPoint2.Location = new global::System.Drawing.Point(160, 0);
			this.nudOUT1SetPoint2.Maximum = new decimal(new int[] {
			12700,
			0,
			0,
			0});
			this.nudOUT1SetPoint2.Name = "nudOUT1SetPoint2";
			this.nudOUT1SetPoint2.Size = new global::System.Drawing.Size(180, 21);
			this.nudOUT1SetPoint2.TabIndex = 3;
			this.nudOUT1SetPoint2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOUT1SetPoint2.ThousandsSeparator = true;
			// 
			// lblOUT1SetPoint2Range
			// 
			this.lblOUT1SetPoint2Range.AutoSize = true;
			this.lblOUT1SetPoint2Range.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1SetPoint2Range.Location = new global::System.Drawing.Point(157, 24);
			this.lblOUT1SetPoint2Range.Name = "lblOUT1SetPoint2Range";
			this.lblOUT1SetPoint2Range.Size = new global::System.Drawing.Size(118, 13);
			this.lblOUT1SetPoint2Range.TabIndex = 370;
			this.lblOUT1SetPoint2Range.Tag = "";
			this.lblOUT1SetPoint2Range.Text = "設定範囲　50 ~ 150%";
			// 
			// lblSetValue1DownUnit
			// 
			this.lblSetValue1DownUnit.AutoSize = true;
			this.lblSetValue1DownUnit.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblSetValue1DownUnit.Location = new global::System.Drawing.Point(342, 3);
			this.lblSetValue1DownUnit.Name = "lblSetValue1DownUnit";
			this.lblSetValue1DownUnit.Size = new global::System.Drawing.Size(23, 13);
			this.lblSetValue1DownUnit.TabIndex = 357;
			this.lblSetValue1DownUnit.Text = "mm";
			// 
			// pnlOUT1SetPoint1Hysteresis
			// 
			this.pnlOUT1SetPoint1Hysteresis.Controls.Add(this.lblOUT1SetPoint1HysteresisPercent);
			this.pnlOUT1SetPoint1Hysteresis.Controls.Add(this.lblOUT1SetPoint1Hysteresis);
			this.pnlOUT1SetPoint1Hysteresis.Controls.Add(this.nudOUT1SetPoint1Hysteresis);
			this.pnlOUT1SetPoint1Hysteresis.Controls.Add(this.lblOUT1SetPoint1HysteresisRange);
			this.pnlOUT1SetPoint1Hysteresis.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnlOUT1SetPoint1Hysteresis.Location = new global::System.Drawing.Point(0, 41);
			this.pnlOUT1SetPoint1Hysteresis.Name = "pnlOUT1SetPoint1Hysteresis";
			this.pnlOUT1SetPoint1Hysteresis.Size = new global::System.Drawing.Size(565, 41);
			this.pnlOUT1SetPoint1Hysteresis.TabIndex = 2;
			// 
			// lblOUT1SetPoint1HysteresisPercent
			// 
			this.lblOUT1SetPoint1HysteresisPercent.AutoSize = true;
			this.lblOUT1SetPoint1HysteresisPercent.Location = new global::System.Drawing.Point(342, 3);
			this.lblOUT1SetPoint1HysteresisPercent.Name = "lblOUT1SetPoint1HysteresisPercent";
			this.lblOUT1SetPoint1HysteresisPercent.Size = new global::System.Drawing.Size(18, 13);
			this.lblOUT1SetPoint1HysteresisPercent.TabIndex = 372;
			this.lblOUT1SetPoint1HysteresisPercent.Text = "%";
			// 
			// lblOUT1SetPoint1Hysteresis
			// 
			this.lblOUT1SetPoint1Hysteresis.AutoSize = true;
			this.lblOUT1SetPoint1Hysteresis.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1SetPoint1Hysteresis.Location = new global::System.Drawing.Point(8, 8);
			this.lblOUT1SetPoint1Hysteresis.Name = "lblOUT1SetPoint1Hysteresis";
			this.lblOUT1SetPoint1Hysteresis.Size = new global::System.Drawing.Size(63, 13);
			this.lblOUT1SetPoint1Hysteresis.TabIndex = 366;
			this.lblOUT1SetPoint1Hysteresis.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_HYSTERESIS";
			this.lblOUT1SetPoint1Hysteresis.Text = "ヒステリシス:";
			// 
			// nudOUT1SetPoint1Hysteresis
			// 
			this.nudOUT1SetPoint1Hysteresis.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.nudOUT1SetPoint1Hysteresis.Location = new global::System.Drawing.Point(160, 0);
			this.nudOUT1SetPoint1Hysteresis.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudOUT1SetPoint1Hysteresis.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147483648});
			this.nudOUT1SetPoint1Hysteresis.Name = "nudOUT1SetPoint1Hysteresis";
			this.nudOUT1SetPoint1Hysteresis.Size = new global::System.Drawing.Size(180, 21);
			this.nudOUT1SetPoint1Hysteresis.TabIndex = 2;
			this.nudOUT1SetPoint1Hysteresis.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOUT1SetPoint1Hysteresis.ThousandsSeparator = true;
			this.nudOUT1SetPoint1Hysteresis.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
			// 
			// lblOUT1SetPoint1HysteresisRange
			// 
			this.lblOUT1SetPoint1HysteresisRange.AutoSize = true;
			this.lblOUT1SetPoint1HysteresisRange.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1SetPoint1HysteresisRange.Location = new global::System.Drawing.Point(157, 24);
			this.lblOUT1SetPoint1HysteresisRange.Name = "lblOUT1SetPoint1HysteresisRange";
			this.lblOUT1SetPoint1HysteresisRange.Size = new global::System.Drawing.Size(118, 13);
			this.lblOUT1SetPoint1HysteresisRange.TabIndex = 370;
			this.lblOUT1SetPoint1HysteresisRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
			this.lblOUT1SetPoint1HysteresisRange.Text = "設定範囲　50 ~ 150%";
			// 
			// pnlOUT1SetPoint1
			// 
			this.pnlOUT1SetPoint1.Controls.Add(this.lblSetValue1UpUnit);
			this.pnlOUT1SetPoint1.Controls.Add(this.lblSetPoint1);
			this.pnlOUT1SetPoint1.Controls.Add(this.lblOUT1SetPoint1Range);
			this.pnlOUT1SetPoint1.Controls.Add(this.nudOUT1SetPoint1);
			this.pnlOUT1SetPoint1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnlOUT1SetPoint1.Location = new global::System.Drawing.Point(0, 0);
			this.pnlOUT1SetPoint1.Name = "pnlOUT1SetPoint1";
			this.pnlOUT1SetPoint1.Size = new global::System.Drawing.Size(565, 41);
			this.pnlOUT1SetPoint1.TabIndex = 0;
			// 
			// lblSetValue1UpUnit
			// 
			this.lblSetValue1UpUnit.AutoSize = true;
			this.lblSetValue1UpUnit.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblSetValue1UpUnit.Location = new global::System.Drawing.Point(342, 3);
			this.lblSetValue1UpUnit.Name = "lblSetValue1UpUnit";
			this.lblSetValue1UpUnit.Size = new global::System.Drawing.Size(23, 13);
			this.lblSetValue1UpUnit.TabIndex = 371;
			this.lblSetValue1UpUnit.Text = "mm";
			// 
			// lblSetPoint1
			// 
			this.lblSetPoint1.AutoSize = true;
			this.lblSetPoint1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblSetPoint1.Location = new global::System.Drawing.Point(8, 8);
			this.lblSetPoint1.Name = "lblSetPoint1";
			this.lblSetPoint1.Size = new global::System.Drawing.Size(72, 13);
			this.lblSetPoint1.TabIndex = 358;
			this.lblSetPoint1.Tag = "";
			this.lblSetPoint1.Text = "OUT1の上限:";
			// 
			// lblOUT1SetPoint1Range
			// 
			this.lblOUT1SetPoint1Range.AutoSize = true;
			this.lblOUT1SetPoint1Range.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1SetPoint1Range.Location = new global::System.Drawing.Point(157, 24);
			this.lblOUT1SetPoint1Range.Name = "lblOUT1SetPoint1Range";
			this.lblOUT1SetPoint1Range.Size = new global::System.Drawing.Size(113, 13);
			this.lblOUT1SetPoint1Range.TabIndex = 370;
			this.lblOUT1SetPoint1Range.Tag = "";
			this.lblOUT1SetPoint1Range.Text = "設定範囲　0 ~ 12700";
			// 
			// nudOUT1SetPoint1
			// 
			this.nudOUT1SetPoint1.DecimalPlaces = 2;
			this.nudOUT1SetPoint1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.nudOUT1SetPoint1.Location = new global::System.Drawing.Point(160, 0);
			this.nudOUT1SetPoint1.Maximum = new decimal(new int[] {
			12700,
			0,
			0,
			0});
			this.nudOUT1SetPoint1.Name = "nudOUT1SetPoint1";
			this.nudOUT1SetPoint1.Size = new global::System.Drawing.Size(180, 21);
			this.nudOUT1SetPoint1.TabIndex = 0;
			this.nudOUT1SetPoint1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOUT1SetPoint1.ThousandsSeparator = true;
			// 
			// pnlOUT1TeachOffset
			// 
			this.pnlOUT1TeachOffset.Controls.Add(this.lblOUT1TeachOffset);
			this.pnlOUT1TeachOffset.Controls.Add(this.lblOUT1TeachOffsetRange);
			this.pnlOUT1TeachOffset.Controls.Add(this.nudOUT1TeachOffset);
			this.pnlOUT1TeachOffset.Controls.Add(this.lblOUT1TeachOffsetPercent);
			this.pnlOUT1TeachOffset.Location = new global::System.Drawing.Point(3, 344);
			this.pnlOUT1TeachOffset.Name = "pnlOUT1TeachOffset";
			this.pnlOUT1TeachOffset.Size = new global::System.Drawing.Size(565, 41);
			this.pnlOUT1TeachOffset.TabIndex = 10;
			// 
			// lblOUT1TeachOffset
			// 
			this.lblOUT1TeachOffset.AutoSize = true;
			this.lblOUT1TeachOffset.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1TeachOffset.Location = new global::System.Drawing.Point(8, 5);
			this.lblOUT1TeachOffset.Name = "lblOUT1TeachOffset";
			this.lblOUT1TeachOffset.Size = new global::System.Drawing.Size(106, 13);
			this.lblOUT1TeachOffset.TabIndex = 374;
			this.lblOUT1TeachOffset.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TEACHING_OFFSET";
			this.lblOUT1TeachOffset.Text = "ティーチングオフセット:";
			// 
			// lblOUT1TeachOffsetRange
			// 
			this.lblOUT1TeachOffsetRange.AutoSize = true;
			this.lblOUT1TeachOffsetRange.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1TeachOffsetRange.Location = new global::System.Drawing.Point(157, 24);
			this.lblOUT1TeachOffsetRange.Name = "lblOUT1TeachOffsetRange";
			this.lblOUT1TeachOffsetRange.Size = new global::System.Drawing.Size(118, 13);
			this.lblOUT1TeachOffsetRange.TabIndex = 376;
			this.lblOUT1TeachOffsetRange.Tag = "TXT=SNSOR_COMMON_SETTINGS_HYSTERESIS_RANGE";
			this.lblOUT1TeachOffsetRange.Text = "設定範囲　50 ~ 150%";
			// 
			// nudOUT1TeachOffset
			// 
			this.nudOUT1TeachOffset.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.nudOUT1TeachOffset.Location = new global::System.Drawing.Point(160, 0);
			this.nudOUT1TeachOffset.Maximum = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.nudOUT1TeachOffset.Minimum = new decimal(new int[] {
			50,
			0,
			0,
			-2147483648});
			this.nudOUT1TeachOffset.Name = "nudOUT1TeachOffset";
			this.nudOUT1TeachOffset.Size = new global::System.Drawing.Size(180, 21);
			this.nudOUT1TeachOffset.TabIndex = 11;
			this.nudOUT1TeachOffset.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOUT1TeachOffset.ThousandsSeparator = true;
			this.nudOUT1TeachOffset.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
			// 
			// lblOUT1TeachOffsetPercent
			// 
			this.lblOUT1TeachOffsetPercent.AutoSize = true;
			this.lblOUT1TeachOffsetPercent.Location = new global::System.Drawing.Point(342, 3);
			this.lblOUT1TeachOffsetPercent.Name = "lblOUT1TeachOffsetPercent";
			this.lblOUT1TeachOffsetPercent.Size = new global::System.Drawing.Size(18, 13);
			this.lblOUT1TeachOffsetPercent.TabIndex = 375;
			this.lblOUT1TeachOffsetPercent.Text = "%";
			// 
			// pnlOUT1Polarity
			// 
			this.pnlOUT1Polarity.Controls.Add(this.cmbOUT1Polarity);
			this.pnlOUT1Polarity.Controls.Add(this.lblOUT1Polarity);
			this.pnlOUT1Polarity.Location = new global::System.Drawing.Point(3, 391);
			this.pnlOUT1Polarity.Name = "pnlOUT1Polarity";
			this.pnlOUT1Polarity.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1Polarity.TabIndex = 11;
			// 
			// cmbOUT1Polarity
			// 
			this.cmbOUT1Polarity.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1Polarity.DisplayMember = "Text";

			this.cmbOUT1Polarity.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1Polarity.FormattingEnabled = true;
			this.cmbOUT1Polarity.ItemHeight = 15;
			this.cmbOUT1Polarity.Items.AddRange(new global::System.Object[] {
			this.comboItem7,
			this.comboItem8});
			this.cmbOUT1Polarity.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1Polarity.Name = "cmbOUT1Polarity";
			this.cmbOUT1Polarity.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1Polarity.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1Polarity.TabIndex = 12;
			// 
			// comboItem7
			// 
			this.comboItem7.Text = "設定値より手前でON";
			// 
			// comboItem8
			// 
			this.comboItem8.Text = "設定値より手前でOFF";
			// 
			// lblOUT1Polarity
			// 
			this.lblOUT1Polarity.AutoSize = true;
			this.lblOUT1Polarity.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1Polarity.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT1Polarity.Name = "lblOUT1Polarity";
			this.lblOUT1Polarity.Size = new global::System.Drawing.Size(111, 13);
			this.lblOUT1Polarity.TabIndex = 350;
			this.lblOUT1Polarity.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUTPUT_ACTION";
			this.lblOUT1Polarity.Text = "設定値1の出力動作:";
			// 
			// pnlOUT1DetectionSensitivity
			// 
			this.pnlOUT1DetectionSensitivity.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlOUT1DetectionSensitivity.ComboboxLocation = new global::System.Drawing.Point(160, 0);
			this.pnlOUT1DetectionSensitivity.ComboboxSize = new global::System.Drawing.Size(180, 21);
			this.pnlOUT1DetectionSensitivity.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SPEED";
			this.pnlOUT1DetectionSensitivity.ItemNameLabel = "検出感度:";
			this.pnlOUT1DetectionSensitivity.Location = new global::System.Drawing.Point(3, 418);
			this.pnlOUT1DetectionSensitivity.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DetectionSensitivity.Name = "pnlOUT1DetectionSensitivity";
			this.pnlOUT1DetectionSensitivity.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DetectionSensitivity.TabIndex = 12;
			this.pnlOUT1DetectionSensitivity.UnitLabelTag = null;
			this.pnlOUT1DetectionSensitivity.UnitLabelVisible = false;
			// 
			// pnlOUT1StationaryObjects
			// 
			this.pnlOUT1StationaryObjects.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlOUT1StationaryObjects.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.pnlOUT1StationaryObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_STATIONARY_OBJECTS";
			this.pnlOUT1StationaryObjects.ItemMaximum = new decimal(new int[] {
			20000,
			0,
			0,
			0});
			this.pnlOUT1StationaryObjects.ItemMinimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.pnlOUT1StationaryObjects.ItemNameLabel = "静止物閾値";
			this.pnlOUT1StationaryObjects.Location = new global::System.Drawing.Point(3, 445);
			this.pnlOUT1StationaryObjects.MaximumSize = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1StationaryObjects.Name = "pnlOUT1StationaryObjects";
			this.pnlOUT1StationaryObjects.NumericalUpDownSize = new global::System.Drawing.Size(180, 21);
			this.pnlOUT1StationaryObjects.NumericUpDownLocation = new global::System.Drawing.Point(160, 0);
			this.pnlOUT1StationaryObjects.RangeLabelLocation = new global::System.Drawing.Point(157, 24);
			this.pnlOUT1StationaryObjects.RangeLabelText = "設定範囲　100 ~ 1000";
			this.pnlOUT1StationaryObjects.Size = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1StationaryObjects.TabIndex = 13;
			this.pnlOUT1StationaryObjects.UnitLabelLocation = new global::System.Drawing.Point(342, 3);
			this.pnlOUT1StationaryObjects.UnitLabelTag = null;
			this.pnlOUT1StationaryObjects.UnitLabelText = "ms";
			this.pnlOUT1StationaryObjects.UnitLabelVisible = false;
			// 
			// pnlOUT1MovingObjects
			// 
			this.pnlOUT1MovingObjects.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlOUT1MovingObjects.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.pnlOUT1MovingObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_MOVING_OBJECTS";
			this.pnlOUT1MovingObjects.ItemMaximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.pnlOUT1MovingObjects.ItemMinimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.pnlOUT1MovingObjects.ItemNameLabel = "移動体閾値:";
			this.pnlOUT1MovingObjects.Location = new global::System.Drawing.Point(3, 489);
			this.pnlOUT1MovingObjects.MaximumSize = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1MovingObjects.Name = "pnlOUT1MovingObjects";
			this.pnlOUT1MovingObjects.NumericalUpDownSize = new global::System.Drawing.Size(180, 21);
			this.pnlOUT1MovingObjects.NumericUpDownLocation = new global::System.Drawing.Point(160, 0);
			this.pnlOUT1MovingObjects.RangeLabelLocation = new global::System.Drawing.Point(157, 24);
			this.pnlOUT1MovingObjects.RangeLabelText = "設定範囲　100 ~ 1000";
			this.pnlOUT1MovingObjects.Size = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1MovingObjects.TabIndex = 14;
			this.pnlOUT1MovingObjects.UnitLabelLocation = new global::System.Drawing.Point(342, 3);
			this.pnlOUT1MovingObjects.UnitLabelTag = null;
			this.pnlOUT1MovingObjects.UnitLabelText = "ms";
			this.pnlOUT1MovingObjects.UnitLabelVisible = false;
			// 
			// pnlOUT1DetectionAccuracy
			// 
			this.pnlOUT1DetectionAccuracy.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlOUT1DetectionAccuracy.ComboboxLocation = new global::System.Drawing.Point(160, 0);
			this.pnlOUT1DetectionAccuracy.ComboboxSize = new global::System.Drawing.Size(180, 21);
			this.pnlOUT1DetectionAccuracy.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ACCURACY";
			this.pnlOUT1DetectionAccuracy.ItemNameLabel = "検出精度:";
			this.pnlOUT1DetectionAccuracy.Location = new global::System.Drawing.Point(3, 533);
			this.pnlOUT1DetectionAccuracy.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DetectionAccuracy.Name = "pnlOUT1DetectionAccuracy";
			this.pnlOUT1DetectionAccuracy.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DetectionAccuracy.TabIndex = 15;
			this.pnlOUT1DetectionAccuracy.UnitLabelTag = null;
			this.pnlOUT1DetectionAccuracy.UnitLabelVisible = false;
			// 
			// pnlOUT1NumberOfStationaryObjects
			// 
			this.pnlOUT1NumberOfStationaryObjects.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlOUT1NumberOfStationaryObjects.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.pnlOUT1NumberOfStationaryObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_STATIONARY_OBJECTS_COUNT";
			this.pnlOUT1NumberOfStationaryObjects.ItemMaximum = new decimal(new int[] {
			27,
			0,
			0,
			0});
			this.pnlOUT1NumberOfStationaryObjects.ItemMinimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.pnlOUT1NumberOfStationaryObjects.ItemNameLabel = "静止物判定回数:";
			this.pnlOUT1NumberOfStationaryObjects.Location = new global::System.Drawing.Point(3, 560);
			this.pnlOUT1NumberOfStationaryObjects.MaximumSize = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1NumberOfStationaryObjects.Name = "pnlOUT1NumberOfStationaryObjects";
			this.pnlOUT1NumberOfStationaryObjects.NumericalUpDownSize = new global::System.Drawing.Size(180, 21);
			this.pnlOUT1NumberOfStationaryObjects.NumericUpDownLocation = new global::System.Drawing.Point(160, 0);
			this.pnlOUT1NumberOfStationaryObjects.RangeLabelLocation = new global::System.Drawing.Point(157, 24);
			this.pnlOUT1NumberOfStationaryObjects.RangeLabelText = "設定範囲　100 ~ 1000";
			this.pnlOUT1NumberOfStationaryObjects.Size = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1NumberOfStationaryObjects.TabIndex = 16;
			this.pnlOUT1NumberOfStationaryObjects.UnitLabelLocation = new global::System.Drawing.Point(342, 3);
			this.pnlOUT1NumberOfStationaryObjects.UnitLabelTag = null;
			this.pnlOUT1NumberOfStationaryObjects.UnitLabelText = "ms";
			this.pnlOUT1NumberOfStationaryObjects.UnitLabelVisible = false;
			// 
			// pnlOUT1NumberOfMovingObjects
			// 
			this.pnlOUT1NumberOfMovingObjects.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlOUT1NumberOfMovingObjects.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.pnlOUT1NumberOfMovingObjects.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_NUMBER_OF_MOVING_OBJECTS_COUNT";
			this.pnlOUT1NumberOfMovingObjects.ItemMaximum = new decimal(new int[] {
			18,
			0,
			0,
			0});
			this.pnlOUT1NumberOfMovingObjects.ItemMinimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.pnlOUT1NumberOfMovingObjects.ItemNameLabel = "移動体判定回数:";
			this.pnlOUT1NumberOfMovingObjects.Location = new global::System.Drawing.Point(3, 604);
			this.pnlOUT1NumberOfMovingObjects.MaximumSize = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1NumberOfMovingObjects.Name = "pnlOUT1NumberOfMovingObjects";
			this.pnlOUT1NumberOfMovingObjects.NumericalUpDownSize = new global::System.Drawing.Size(180, 21);
			this.pnlOUT1NumberOfMovingObjects.NumericUpDownLocation = new global::System.Drawing.Point(160, 0);
			this.pnlOUT1NumberOfMovingObjects.RangeLabelLocation = new global::System.Drawing.Point(157, 24);
			this.pnlOUT1NumberOfMovingObjects.RangeLabelText = "設定範囲　100 ~ 1000";
			this.pnlOUT1NumberOfMovingObjects.Size = new global::System.Drawing.Size(565, 38);
			this.pnlOUT1NumberOfMovingObjects.TabIndex = 17;
			this.pnlOUT1NumberOfMovingObjects.UnitLabelLocation = new global::System.Drawing.Point(342, 3);
			this.pnlOUT1NumberOfMovingObjects.UnitLabelTag = null;
			this.pnlOUT1NumberOfMovingObjects.UnitLabelText = "ms";
			this.pnlOUT1NumberOfMovingObjects.UnitLabelVisible = false;
			// 
			// pnlOUT1LossSignal
			// 
			this.pnlOUT1LossSignal.Controls.Add(this.lblOUT1LossSignal);
			this.pnlOUT1LossSignal.Controls.Add(this.cmbOUT1LossSignal);
			this.pnlOUT1LossSignal.Location = new global::System.Drawing.Point(3, 648);
			this.pnlOUT1LossSignal.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1LossSignal.Name = "pnlOUT1LossSignal";
			this.pnlOUT1LossSignal.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1LossSignal.TabIndex = 18;
			// 
			// lblOUT1LossSignal
			// 
			this.lblOUT1LossSignal.AutoSize = true;
			this.lblOUT1LossSignal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1LossSignal.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT1LossSignal.Name = "lblOUT1LossSignal";
			this.lblOUT1LossSignal.Size = new global::System.Drawing.Size(105, 13);
			this.lblOUT1LossSignal.TabIndex = 372;
			this.lblOUT1LossSignal.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ANALOG_OUTPUT_SIGNAL_LOST";
			this.lblOUT1LossSignal.Text = "信号の消失の出力：";
			// 
			// cmbOUT1LossSignal
			// 
			this.cmbOUT1LossSignal.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1LossSignal.DisplayMember = "Text";

			this.cmbOUT1LossSignal.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1LossSignal.FormattingEnabled = true;
			this.cmbOUT1LossSignal.ItemHeight = 15;
			this.cmbOUT1LossSignal.Items.AddRange(new global::System.Object[] {
			this.comboItem9,
			this.comboItem10,
			this.comboItem11});
			this.cmbOUT1LossSignal.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1LossSignal.Name = "cmbOUT1LossSignal";
			this.cmbOUT1LossSignal.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1LossSignal.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1LossSignal.TabIndex = 13;
			// 
			// comboItem9
			// 
			this.comboItem9.Text = "0V";
			// 
			// comboItem10
			// 
			this.comboItem10.Text = "10V";
			// 
			// comboItem11
			// 
			this.comboItem11.Text = "保持";
			// 
			// pnlOUT1DelayMode
			// 
			this.pnlOUT1DelayMode.Controls.Add(this.lblTimerOUT1);
			this.pnlOUT1DelayMode.Controls.Add(this.cmbOUT1DelayMode);
			this.pnlOUT1DelayMode.Location = new global::System.Drawing.Point(3, 675);
			this.pnlOUT1DelayMode.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DelayMode.Name = "pnlOUT1DelayMode";
			this.pnlOUT1DelayMode.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DelayMode.TabIndex = 19;
			// 
			// lblTimerOUT1
			// 
			this.lblTimerOUT1.AutoSize = true;
			this.lblTimerOUT1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblTimerOUT1.Location = new global::System.Drawing.Point(8, 4);
			this.lblTimerOUT1.Name = "lblTimerOUT1";
			this.lblTimerOUT1.Size = new global::System.Drawing.Size(37, 13);
			this.lblTimerOUT1.TabIndex = 345;
			this.lblTimerOUT1.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TIMER_TYPE";
			this.lblTimerOUT1.Text = "タイマ:";
			// 
			// cmbOUT1DelayMode
			// 
			this.cmbOUT1DelayMode.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT1DelayMode.DisplayMember = "Text";

			this.cmbOUT1DelayMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT1DelayMode.FormattingEnabled = true;
			this.cmbOUT1DelayMode.ItemHeight = 15;
			this.cmbOUT1DelayMode.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT1DelayMode.Name = "cmbOUT1DelayMode";
			this.cmbOUT1DelayMode.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT1DelayMode.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT1DelayMode.TabIndex = 14;
			// 
			// pnlOUT1DelayTime
			// 
			this.pnlOUT1DelayTime.Controls.Add(this.lblOUT1DelayTime);
			this.pnlOUT1DelayTime.Controls.Add(this.lblOUT1TimerUnit);
			this.pnlOUT1DelayTime.Controls.Add(this.nudOUT1DelayTime);
			this.pnlOUT1DelayTime.Location = new global::System.Drawing.Point(3, 702);
			this.pnlOUT1DelayTime.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DelayTime.Name = "pnlOUT1DelayTime";
			this.pnlOUT1DelayTime.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT1DelayTime.TabIndex = 20;
			// 
			// lblOUT1DelayTime
			// 
			this.lblOUT1DelayTime.AutoSize = true;
			this.lblOUT1DelayTime.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1DelayTime.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT1DelayTime.Name = "lblOUT1DelayTime";
			this.lblOUT1DelayTime.Size = new global::System.Drawing.Size(61, 13);
			this.lblOUT1DelayTime.TabIndex = 347;
			this.lblOUT1DelayTime.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_TIMER";
			this.lblOUT1DelayTime.Text = "タイマ時間:";
			// 
			// lblOUT1TimerUnit
			// 
			this.lblOUT1TimerUnit.AutoSize = true;
			this.lblOUT1TimerUnit.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT1TimerUnit.Location = new global::System.Drawing.Point(342, 3);
			this.lblOUT1TimerUnit.Name = "lblOUT1TimerUnit";
			this.lblOUT1TimerUnit.Size = new global::System.Drawing.Size(20, 13);
			this.lblOUT1TimerUnit.TabIndex = 349;
			this.lblOUT1TimerUnit.Text = "ms";
			// 
			// nudOUT1DelayTime
			// 
			this.nudOUT1DelayTime.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.nudOUT1DelayTime.Location = new global::System.Drawing.Point(160, 0);
			this.nudOUT1DelayTime.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.nudOUT1DelayTime.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudOUT1DelayTime.Name = "nudOUT1DelayTime";
			this.nudOUT1DelayTime.Size = new global::System.Drawing.Size(180, 21);
			this.nudOUT1DelayTime.TabIndex = 15;
			this.nudOUT1DelayTime.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOUT1DelayTime.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// pnlOUT2
			// 
			this.pnlOUT2.BackColor = global::System.Drawing.Color.White;
			this.pnlOUT2.Controls.Add(this.pnlOUT2Settings);
			this.pnlOUT2.Location = new global::System.Drawing.Point(10, 821);
			this.pnlOUT2.Name = "pnlOUT2";
			this.pnlOUT2.Size = new global::System.Drawing.Size(782, 722);
			this.pnlOUT2.TabIndex = 345;
			// 
			// pnlOUT2Settings
			// 
			this.pnlOUT2Settings.Controls.Add(this.flpOUT2Settings);
			this.pnlOUT2Settings.Location = new global::System.Drawing.Point(0, 0);
			this.pnlOUT2Settings.Name = "pnlOUT2Settings";
			this.pnlOUT2Settings.Size = new global::System.Drawing.Size(782, 685);
			this.pnlOUT2Settings.TabIndex = 2;
			// 
			// flpOUT2Settings
			// 
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2OutputMode);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2SignalOption);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2ActionMode);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2TeachingMode);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2SetPoints);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2TeachOffset);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2Polarity);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2DetectionSensitivity);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2StationaryObjects);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2MovingObjects);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2DetectionAccuracy);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2NumberOfStationaryObjects);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2NumberOfMovingObjects);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2LossSignal);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2DelayMode);
			this.flpOUT2Settings.Controls.Add(this.pnlOUT2DelayTime);
			this.flpOUT2Settings.FlowDirection = global::System.Windows.Forms.FlowDirection.TopDown;
			this.flpOUT2Settings.Location = new global::System.Drawing.Point(0, 0);
			this.flpOUT2Settings.Name = "flpOUT2Settings";
			this.flpOUT2Settings.Size = new global::System.Drawing.Size(782, 682);
			this.flpOUT2Settings.TabIndex = 381;
			// 
			// pnlOUT2OutputMode
			// 
			this.pnlOUT2OutputMode.Controls.Add(this.lblOUT2OutputMode);
			this.pnlOUT2OutputMode.Controls.Add(this.cmbOUT2OutputMode);
			this.pnlOUT2OutputMode.Location = new global::System.Drawing.Point(3, 3);
			this.pnlOUT2OutputMode.Name = "pnlOUT2OutputMode";
			this.pnlOUT2OutputMode.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT2OutputMode.TabIndex = 382;
			// 
			// lblOUT2OutputMode
			// 
			this.lblOUT2OutputMode.AutoSize = true;
			this.lblOUT2OutputMode.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT2OutputMode.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT2OutputMode.Name = "lblOUT2OutputMode";
			this.lblOUT2OutputMode.Size = new global::System.Drawing.Size(74, 13);
			this.lblOUT2OutputMode.TabIndex = 357;
			this.lblOUT2OutputMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUTPUT_OUT2_SETTINGS";
			this.lblOUT2OutputMode.Text = "OUT2の設定：";
			// 
			// cmbOUT2OutputMode
			// 
			this.cmbOUT2OutputMode.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT2OutputMode.DisplayMember = "Text";

			this.cmbOUT2OutputMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT2OutputMode.FormattingEnabled = true;
			this.cmbOUT2OutputMode.ItemHeight = 15;
			this.cmbOUT2OutputMode.Items.AddRange(new global::System.Object[] {
			this.comboItem13,
			this.comboItem14,
			this.comboItem15});
			this.cmbOUT2OutputMode.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT2OutputMode.Name = "cmbOUT2OutputMode";
			this.cmbOUT2OutputMode.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT2OutputMode.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT2OutputMode.TabIndex = 1;
			// 
			// comboItem13
			// 
			this.comboItem13.Text = "NPN出力";
			// 
			// comboItem14
			// 
			this.comboItem14.Text = "PNP出力";
			// 
			// comboItem15
			// 
			this.comboItem15.Text = "IO-Link出力";
			// 
			// pnlOUT2SignalOption
			// 
			this.pnlOUT2SignalOption.Controls.Add(this.lblOUT2SignalOption);
			this.pnlOUT2SignalOption.Controls.Add(this.cmbOUT2SignalOption);
			this.pnlOUT2SignalOption.Location = new global::System.Drawing.Point(3, 30);
			this.pnlOUT2SignalOption.Name = "pnlOUT2SignalOption";
			this.pnlOUT2SignalOption.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT2SignalOption.TabIndex = 383;
			// 
			// lblOUT2SignalOption
			// 
			this.lblOUT2SignalOption.AutoSize = true;
			this.lblOUT2SignalOption.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT2SignalOption.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT2SignalOption.Name = "lblOUT2SignalOption";
			this.lblOUT2SignalOption.Size = new global::System.Drawing.Size(102, 13);
			this.lblOUT2SignalOption.TabIndex = 373;
			this.lblOUT2SignalOption.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SIGNAL_OPTION";
			this.lblOUT2SignalOption.Text = "電波強度オプション:";
			// 
			// cmbOUT2SignalOption
			// 
			this.cmbOUT2SignalOption.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT2SignalOption.DisplayMember = "Text";

			this.cmbOUT2SignalOption.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT2SignalOption.FormattingEnabled = true;
			this.cmbOUT2SignalOption.ItemHeight = 15;
			this.cmbOUT2SignalOption.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT2SignalOption.Name = "cmbOUT2SignalOption";
			this.cmbOUT2SignalOption.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT2SignalOption.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT2SignalOption.TabIndex = 372;
			// 
			// pnlOUT2ActionMode
			// 
			this.pnlOUT2ActionMode.Controls.Add(this.lblOUT2ActionMode);
			this.pnlOUT2ActionMode.Controls.Add(this.cmbOUT2ActionMode);
			this.pnlOUT2ActionMode.Location = new global::System.Drawing.Point(3, 57);
			this.pnlOUT2ActionMode.Name = "pnlOUT2ActionMode";
			this.pnlOUT2ActionMode.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT2ActionMode.TabIndex = 384;
			// 
			// lblOUT2ActionMode
			// 
			this.lblOUT2ActionMode.AutoSize = true;
			this.lblOUT2ActionMode.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT2ActionMode.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT2ActionMode.Name = "lblOUT2ActionMode";
			this.lblOUT2ActionMode.Size = new global::System.Drawing.Size(85, 13);
			this.lblOUT2ActionMode.TabIndex = 350;
			this.lblOUT2ActionMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_ACTION_MODE";
			this.lblOUT2ActionMode.Text = "設定値のモード:";
			// 
			// cmbOUT2ActionMode
			// 
			this.cmbOUT2ActionMode.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT2ActionMode.DisplayMember = "Text";

			this.cmbOUT2ActionMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT2ActionMode.FormattingEnabled = true;
			this.cmbOUT2ActionMode.ItemHeight = 15;
			this.cmbOUT2ActionMode.Items.AddRange(new global::System.Object[] {
			this.comboItem29,
			this.comboItem30,
			this.comboItem31});
			this.cmbOUT2ActionMode.Location = new global::System.Drawing.Point(160, 0);
			this.cmbOUT2ActionMode.Name = "cmbOUT2ActionMode";
			this.cmbOUT2ActionMode.Size = new global::System.Drawing.Size(180, 21);
			this.cmbOUT2ActionMode.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.cmbOUT2ActionMode.TabIndex = 2;
			// 
			// comboItem29
			// 
			this.comboItem29.Text = "NPN出力";
			// 
			// comboItem30
			// 
			this.comboItem30.Text = "PNP出力";
			// 
			// comboItem31
			// 
			this.comboItem31.Text = "IOｰLINK出力";
			// 
			// pnlOUT2TeachingMode
			// 
			this.pnlOUT2TeachingMode.Controls.Add(this.lblOUT2ExternalTeaching);
			this.pnlOUT2TeachingMode.Controls.Add(this.cmbOUT2ExternalTeaching);
			this.pnlOUT2TeachingMode.Location = new global::System.Drawing.Point(3, 84);
			this.pnlOUT2TeachingMode.MaximumSize = new global::System.Drawing.Size(565, 21);
			this.pnlOUT2TeachingMode.Name = "pnlOUT2TeachingMode";
			this.pnlOUT2TeachingMode.Size = new global::System.Drawing.Size(565, 21);
			this.pnlOUT2TeachingMode.TabIndex = 385;
			// 
			// lblOUT2ExternalTeaching
			// 
			this.lblOUT2ExternalTeaching.AutoSize = true;
			this.lblOUT2ExternalTeaching.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.lblOUT2ExternalTeaching.Location = new global::System.Drawing.Point(8, 4);
			this.lblOUT2ExternalTeaching.Name = "lblOUT2ExternalTeaching";
			this.lblOUT2ExternalTeaching.Size = new global::System.Drawing.Size(112, 13);
			this.lblOUT2ExternalTeaching.TabIndex = 373;
			this.lblOUT2ExternalTeaching.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_EXTERNAL_TEACHING";
			this.lblOUT2ExternalTeaching.Text = "外部入力ティーチング:";
			// 
			// cmbOUT2ExternalTeaching
			// 
			this.cmbOUT2ExternalTeaching.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOUT2ExternalTeaching.DisplayMember = "Text";

			this.cmbOUT2ExternalTeaching.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOUT2ExternalTeaching.FormattingEnabled = true;
			this.cmbOUT2ExternalTeaching.ItemHeight = 15;
			this.cmbOUT2ExternalTeaching.Location = new global::System.Drawing.Point(160, 0);
		}
    }
}
