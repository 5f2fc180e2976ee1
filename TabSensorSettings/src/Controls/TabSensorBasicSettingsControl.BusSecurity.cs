using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace TabSensorSettings.Controls
{
    public partial class TabSensorBasicSettingsControl : UserControl
    {
        #region Methods

        /// <summary>
        /// Load InitializeComponent Part 4
        /// </summary>
        private void InitializeComponentPart4()

        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TabSensorBasicSettingsControl));

            #region pnlBaudRate

            this.pnlBaudRate.Name = "pnlBaudRate";
            this.pnlBaudRate.Size = new System.Drawing.Size(565, 21);
            this.pnlBaudRate.TabIndex = 347;
            this.pnlBaudRate.UnitLabelTag = null;
            this.pnlBaudRate.UnitLabelVisible = false;

            #endregion

            #region pnlSlaveID

            this.pnlSlaveID.BackColor = System.Drawing.Color.Transparent;
            this.pnlSlaveID.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_SLAVE_ID";
            this.pnlSlaveID.ItemMaximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.pnlSlaveID.ItemMinimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pnlSlaveID.ItemNameLabel = "検出モード:";
            this.pnlSlaveID.Location = new System.Drawing.Point(3, 30);
            this.pnlSlaveID.Name = "pnlSlaveID";
            this.pnlSlaveID.NumericalUpDownSize = new System.Drawing.Size(180, 21);
            this.pnlSlaveID.NumericUpDownLocation = new System.Drawing.Point(160, 0);
            this.pnlSlaveID.Size = new System.Drawing.Size(565, 21);
            this.pnlSlaveID.TabIndex = 348;
            this.pnlSlaveID.UnitLabelTag = null;
            this.pnlSlaveID.UnitLabelVisible = false;

            #endregion

            #region pnlParity

            this.pnlParity.BackColor = System.Drawing.Color.Transparent;
            this.pnlParity.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlParity.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlParity.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_PARITY";
            this.pnlParity.ItemNameLabel = "検出モード:";
            this.pnlParity.Location = new System.Drawing.Point(3, 57);
            this.pnlParity.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlParity.Name = "pnlParity";
            this.pnlParity.Size = new System.Drawing.Size(565, 21);
            this.pnlParity.TabIndex = 349;
            this.pnlParity.UnitLabelTag = null;
            this.pnlParity.UnitLabelVisible = false;

            #endregion

            #region pnlStopBit

            this.pnlStopBit.BackColor = System.Drawing.Color.Transparent;
            this.pnlStopBit.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlStopBit.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlStopBit.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_STOPBIT";
            this.pnlStopBit.ItemNameLabel = "検出モード:";
            this.pnlStopBit.Location = new System.Drawing.Point(3, 84);
            this.pnlStopBit.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlStopBit.Name = "pnlStopBit";
            this.pnlStopBit.Size = new System.Drawing.Size(565, 21);
            this.pnlStopBit.TabIndex = 350;
            this.pnlStopBit.UnitLabelTag = null;
            this.pnlStopBit.UnitLabelVisible = false;

            #endregion
            #region pnl485CAN

            this.pnl485CAN.BackColor = System.Drawing.Color.White;
            this.pnl485CAN.Controls.Add(this.flpCAN);
            this.pnl485CAN.Location = new System.Drawing.Point(10, 1988);
            this.pnl485CAN.Name = "pnl485CAN";

            this.pnl485CAN.Size = new System.Drawing.Size(782, 111);
            this.pnl485CAN.TabIndex = 347;
            #endregion
            #region flpCAN

            this.flpCAN.Controls.Add(this.pnlNodeID);
            this.flpCAN.Controls.Add(this.pnlBaudrateA);
            this.flpCAN.Controls.Add(this.pnlBaudrateD);
            this.flpCAN.Controls.Add(this.pnlCanFD);
            this.flpCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCAN.Location = new System.Drawing.Point(0, 0);
            this.flpCAN.Name = "flpCAN";
            this.flpCAN.Size = new System.Drawing.Size(782, 111);
            this.flpCAN.TabIndex = 312;

            #endregion
            #region pnlNodeID

            this.pnlNodeID.BackColor = System.Drawing.Color.Transparent;
            this.pnlNodeID.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_NODE_ID";
            this.pnlNodeID.ItemMaximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.pnlNodeID.ItemMinimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pnlNodeID.ItemNameLabel = "検出モード:";
            this.pnlNodeID.Location = new System.Drawing.Point(3, 3);
            this.pnlNodeID.Name = "pnlNodeID";
            this.pnlNodeID.NumericalUpDownSize = new System.Drawing.Size(180, 21);
            this.pnlNodeID.NumericUpDownLocation = new System.Drawing.Point(160, 0);
            this.pnlNodeID.Size = new System.Drawing.Size(565, 21);
            this.pnlNodeID.TabIndex = 7;
            this.pnlNodeID.UnitLabelTag = null;
            this.pnlNodeID.UnitLabelVisible = false;

            #endregion
            #region pnlBaudrateA

            this.pnlBaudrateA.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaudrateA.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlBaudrateA.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlBaudrateA.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_A";
            this.pnlBaudrateA.ItemNameLabel = "検出モード:";
            this.pnlBaudrateA.Location = new System.Drawing.Point(3, 30);
            this.pnlBaudrateA.Name = "pnlBaudrateA";
            this.pnlBaudrateA.Size = new System.Drawing.Size(565, 21);
            this.pnlBaudrateA.TabIndex = 8;
            this.pnlBaudrateA.UnitLabelTag = null;
            this.pnlBaudrateA.UnitLabelVisible = false;

            #endregion
            #region pnlBaudrateD

            this.pnlBaudrateD.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaudrateD.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlBaudrateD.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlBaudrateD.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_D";
            this.pnlBaudrateD.ItemNameLabel = "検出モード:";
            this.pnlBaudrateD.Location = new System.Drawing.Point(3, 57);
            this.pnlBaudrateD.MaximumSize = new System.Drawing.Size(565, 21);
            this.pnlBaudrateD.Name = "pnlBaudrateD";
            this.pnlBaudrateD.Size = new System.Drawing.Size(565, 21);
            this.pnlBaudrateD.TabIndex = 9;
            this.pnlBaudrateD.UnitLabelTag = null;
            this.pnlBaudrateD.UnitLabelVisible = false;

            #endregion
            #region pnlCanFD

            this.pnlCanFD.BackColor = System.Drawing.Color.Transparent;
            this.pnlCanFD.ComboboxLocation = new System.Drawing.Point(160, 0);
            this.pnlCanFD.ComboboxSize = new System.Drawing.Size(180, 21);
            this.pnlCanFD.ItemLabelTag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_CAN_FD";
            this.pnlCanFD.ItemNameLabel = "検出モード:";
            this.pnlCanFD.Location = new System.Drawing.Point(3, 84);
            this.pnlCanFD.Name = "pnlCanFD";
            this.pnlCanFD.Size = new System.Drawing.Size(565, 21);
            this.pnlCanFD.TabIndex = 10;
            this.pnlCanFD.UnitLabelTag = null;
            this.pnlCanFD.UnitLabelVisible = false;

            #endregion
            #region pnlBasic

            this.pnlBasic.BackColor = System.Drawing.Color.White;
            this.pnlBasic.Controls.Add(this.txtUserDefinedName);
            this.pnlBasic.Controls.Add(this.lblMeasureMode);
            this.pnlBasic.Controls.Add(this.lblSensorName);
            this.pnlBasic.Controls.Add(this.cmbMeasureMode);
            this.pnlBasic.Location = new System.Drawing.Point(10, 2142);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(782, 65);
            this.pnlBasic.TabIndex = 347;

            #endregion
            #region txtUserDefinedName

            this.txtUserDefinedName.Border.Class = "TextBoxBorder";
            this.txtUserDefinedName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserDefinedName.EnableTextEncoding = false;
            this.txtUserDefinedName.Location = new System.Drawing.Point(160, 38);
            this.txtUserDefinedName.MaxByteLength = ((uint)(29u));
            this.txtUserDefinedName.MaxLength = 29;
            this.txtUserDefinedName.MultilineWithoutEnter = false;
            this.txtUserDefinedName.Name = "txtUserDefinedName";
            this.txtUserDefinedName.Size = new System.Drawing.Size(180, 21);
            this.txtUserDefinedName.TabIndex = 1;
            this.txtUserDefinedName.Text = "1A1M_Test";
            this.txtUserDefinedName.TextEncoding = ((System.Text.Encoding)(resources.GetObject("txtUserDefinedName.TextEncoding")));

            #endregion
            #region lblMeasureMode

            this.lblMeasureMode.AutoSize = true;
            this.lblMeasureMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMeasureMode.Location = new System.Drawing.Point(8, 13);
            this.lblMeasureMode.Name = "lblMeasureMode";
            this.lblMeasureMode.Size = new System.Drawing.Size(61, 13);
            this.lblMeasureMode.TabIndex = 305;
            this.lblMeasureMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_MEASURE_MODE";
            this.lblMeasureMode.Text = "応答時間：";

            #endregion
            #region lblSensorName

            this.lblSensorName.AutoSize = true;
            this.lblSensorName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSensorName.Location = new System.Drawing.Point(8, 41);
            this.lblSensorName.Name = "lblSensorName";
            this.lblSensorName.Size = new System.Drawing.Size(54, 13);
            this.lblSensorName.TabIndex = 308;
            this.lblSensorName.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SENSOR_NAME";
            this.lblSensorName.Text = "センサ名：";

            #endregion
            #region cmbMeasureMode

            this.cmbMeasureMode.DisplayMember = "Text";
            this.cmbMeasureMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMeasureMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasureMode.FormattingEnabled = true;
            this.cmbMeasureMode.ItemHeight = 15;
            this.cmbMeasureMode.Items.AddRange(new object[] {
            this.comboItem62,
            this.comboItem63,
            this.comboItem64,
            this.comboItem65});
            this.cmbMeasureMode.Location = new System.Drawing.Point(160, 9);
            this.cmbMeasureMode.Name = "cmbMeasureMode";
            this.cmbMeasureMode.Size = new System.Drawing.Size(180, 21);
            this.cmbMeasureMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMeasureMode.TabIndex = 0;
            // comboItem62
            this.comboItem62.Text = "100ms";
            // comboItem63
            this.comboItem63.Text = "1s";
            // comboItem64
            this.comboItem64.Text = "10s";
            // comboItem65
            this.comboItem65.Text = "100s";

            #endregion
            #region pnlSecurity

            this.pnlSecurity.BackColor = System.Drawing.Color.White;
            this.pnlSecurity.Controls.Add(this.flpSecuritySettings);
            this.pnlSecurity.Location = new System.Drawing.Point(10, 2250);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(782, 203);
            this.pnlSecurity.TabIndex = 348;

            #endregion
            #region flpSecuritySettings
            this.flpSecuritySettings.Controls.Add(this.pnlPasswordAuthentication);
            this.flpSecuritySettings.Controls.Add(this.pnlPassword);
            this.flpSecuritySettings.Controls.Add(this.pnlShowSignalPasswordAuthentication);
            this.flpSecuritySettings.Controls.Add(this.pnlShowSignalPassword);
            this.flpSecuritySettings.Controls.Add(this.pnlSecurityNotify);
            this.flpSecuritySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSecuritySettings.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpSecuritySettings.Location = new System.Drawing.Point(0, 0);
            this.flpSecuritySettings.Name = "flpSecuritySettings";
            this.flpSecuritySettings.Size = new System.Drawing.Size(782, 203);
            this.flpSecuritySettings.TabIndex = 312;
            #endregion
            #region pnlPasswordAuthentication

            this.pnlPasswordAuthentication.Controls.Add(this.ckbPasswordAuthentication);
            this.pnlPasswordAuthentication.Location = new System.Drawing.Point(3, 3);
            this.pnlPasswordAuthentication.Name = "pnlPasswordAuthentication";
            this.pnlPasswordAuthentication.Size = new System.Drawing.Size(565, 21);
            this.pnlPasswordAuthentication.TabIndex = 387;

            #endregion
            #region ckbPasswordAuthentication

            this.ckbPasswordAuthentication.AutoSize = true;
            this.ckbPasswordAuthentication.Location = new System.Drawing.Point(8, 2);
            this.ckbPasswordAuthentication.Name = "ckbPasswordAuthentication";
            this.ckbPasswordAuthentication.Size = new System.Drawing.Size(104, 17);
            this.ckbPasswordAuthentication.TabIndex = 0;
            this.ckbPasswordAuthentication.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_PASSWORD_AUTHENTICATION";
            this.ckbPasswordAuthentication.Text = "設定変更認証：";
            this.ckbPasswordAuthentication.UseVisualStyleBackColor = true;

            #endregion
            #region pnlPassword

            this.pnlPassword.Controls.Add(this.lblPassword);
            this.pnlPassword.Controls.Add(this.lblComfirmPassword);
            this.pnlPassword.Controls.Add(this.txtPassword);
            this.pnlPassword.Controls.Add(this.txtComfirmPassword);
            this.pnlPassword.Location = new System.Drawing.Point(3, 30);
            this.pnlPassword.Name = "pnlPassword";
            this.pnlPassword.Size = new System.Drawing.Size(565, 48);
            this.pnlPassword.TabIndex = 388;

            #endregion
            #region lblPassword

            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPassword.Location = new System.Drawing.Point(24, 4);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(61, 13);
            this.lblPassword.TabIndex = 309;
            this.lblPassword.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_PASSWORD";
            this.lblPassword.Text = "暗証番号：";

            #endregion
            #region lblComfirmPassword

            this.lblComfirmPassword.AutoSize = true;
            this.lblComfirmPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblComfirmPassword.Location = new System.Drawing.Point(24, 31);
            this.lblComfirmPassword.Name = "lblComfirmPassword";
            this.lblComfirmPassword.Size = new System.Drawing.Size(61, 13);
            this.lblComfirmPassword.TabIndex = 309;
            this.lblComfirmPassword.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_CONFIRM_PASSWORD";
            this.lblComfirmPassword.Text = "暗証番号：";

            #endregion
            #region txtPassword

            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPassword.Location = new System.Drawing.Point(160, 0);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Text = "Welcome1";

            #endregion
            #region txtComfirmPassword

            this.txtComfirmPassword.Border.Class = "TextBoxBorder";
            this.txtComfirmPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtComfirmPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtComfirmPassword.Location = new System.Drawing.Point(160, 27);
            this.txtComfirmPassword.MaxLength = 16;
            this.txtComfirmPassword.Name = "txtComfirmPassword";
            this.txtComfirmPassword.PasswordChar = '*';
            this.txtComfirmPassword.Size = new System.Drawing.Size(180, 21);
            this.txtComfirmPassword.TabIndex = 2;
            this.txtComfirmPassword.Text = "Welcome1";

            #endregion
            #region pnlShowSignalPasswordAuthentication

            this.pnlShowSignalPasswordAuthentication.Controls.Add(this.ckbShowSignalPasswordAuthentication);
            this.pnlShowSignalPasswordAuthentication.Location = new System.Drawing.Point(3, 84);
            this.pnlShowSignalPasswordAuthentication.Name = "pnlShowSignalPasswordAuthentication";
            this.pnlShowSignalPasswordAuthentication.Size = new System.Drawing.Size(565, 21);
            this.pnlShowSignalPasswordAuthentication.TabIndex = 388;

            #endregion
            #region ckbShowSignalPasswordAuthentication

            this.ckbShowSignalPasswordAuthentication.AutoSize = true;
            this.ckbShowSignalPasswordAuthentication.Location = new System.Drawing.Point(8, 2);
            this.ckbShowSignalPasswordAuthentication.Name = "ckbShowSignalPasswordAuthentication";
            this.ckbShowSignalPasswordAuthentication.Size = new System.Drawing.Size(107, 17);
            this.ckbShowSignalPasswordAuthentication.TabIndex = 3;
            this.ckbShowSignalPasswordAuthentication.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_DISPLAY_SIGNAL_PASSWORD_AUTHENTICATION";
            this.ckbShowSignalPasswordAuthentication.Text = "モニタリング認証：";
            this.ckbShowSignalPasswordAuthentication.UseVisualStyleBackColor = true;

            #endregion
            #region pnlShowSignalPassword

            this.pnlShowSignalPassword.Controls.Add(this.lblShowSignalPassword);
            this.pnlShowSignalPassword.Controls.Add(this.lblComfirmShowSignalPassword);
            this.pnlShowSignalPassword.Controls.Add(this.txtComfirmShowSignalPassword);
            this.pnlShowSignalPassword.Controls.Add(this.txtShowSignalPassword);
            this.pnlShowSignalPassword.Location = new System.Drawing.Point(3, 111);
            this.pnlShowSignalPassword.Name = "pnlShowSignalPassword";
            this.pnlShowSignalPassword.Size = new System.Drawing.Size(565, 48);
            this.pnlShowSignalPassword.TabIndex = 389;

            #endregion
            #region lblShowSignalPassword

            this.lblShowSignalPassword.AutoSize = true;
            this.lblShowSignalPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblShowSignalPassword.Location = new System.Drawing.Point(24, 4);
            this.lblShowSignalPassword.Name = "lblShowSignalPassword";
            this.lblShowSignalPassword.Size = new System.Drawing.Size(61, 13);
            this.lblShowSignalPassword.TabIndex = 309;
            this.lblShowSignalPassword.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_PASSWORD";
            this.lblShowSignalPassword.Text = "暗証番号：";

            #endregion
            #region lblComfirmShowSignalPassword

            this.lblComfirmShowSignalPassword.AutoSize = true;
            this.lblComfirmShowSignalPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblComfirmShowSignalPassword.Location = new System.Drawing.Point(24, 31);
            this.lblComfirmShowSignalPassword.Name = "lblComfirmShowSignalPassword";
            this.lblComfirmShowSignalPassword.Size = new System.Drawing.Size(61, 13);
            this.lblComfirmShowSignalPassword.TabIndex = 309;
            this.lblComfirmShowSignalPassword.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_CONFIRM_PASSWORD";
            this.lblComfirmShowSignalPassword.Text = "暗証番号：";

            #endregion
            #region txtComfirmShowSignalPassword

            this.txtComfirmShowSignalPassword.Border.Class = "TextBoxBorder";
            this.txtComfirmShowSignalPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtComfirmShowSignalPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtComfirmShowSignalPassword.Location = new System.Drawing.Point(160, 27);
            this.txtComfirmShowSignalPassword.MaxLength = 16;
            this.txtComfirmShowSignalPassword.Name = "txtComfirmShowSignalPassword";
            this.txtComfirmShowSignalPassword.PasswordChar = '*';
            this.txtComfirmShowSignalPassword.Size = new System.Drawing.Size(180, 21);
            this.txtComfirmShowSignalPassword.TabIndex = 5;
            this.txtComfirmShowSignalPassword.Text = "Welcome1";

            #endregion
            #region txtShowSignalPassword
            this.txtShowSignalPassword.Border.Class = "TextBoxBorder";
            this.txtShowSignalPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShowSignalPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtShowSignalPassword.Location = new System.Drawing.Point(160, 0);
            this.txtShowSignalPassword.MaxLength = 16;
            this.txtShowSignalPassword.Name = "txtShowSignalPassword";
            this.txtShowSignalPassword.PasswordChar = '*';
            this.txtShowSignalPassword.Size = new System.Drawing.Size(180, 21);
            this.txtShowSignalPassword.TabIndex = 4;
            this.txtShowSignalPassword.Text = "Welcome1";

            #endregion
            #region pnlSecurityNotify

            this.pnlSecurityNotify.Controls.Add(this.label2);
            this.pnlSecurityNotify.Controls.Add(this.textBoxX1);
            this.pnlSecurityNotify.Controls.Add(this.lblNotify);
            this.pnlSecurityNotify.Location = new System.Drawing.Point(3, 165);
            this.pnlSecurityNotify.Name = "pnlSecurityNotify";
            this.pnlSecurityNotify.Size = new System.Drawing.Size(565, 21);
            this.pnlSecurityNotify.TabIndex = 390;

            #endregion
            #region label2

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(8, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 309;
            this.label2.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_CONFIRM_PASSWORD";
            this.label2.Text = "暗証番号：";

            #endregion
            #region textBoxX1

            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX1.Location = new System.Drawing.Point(127, 25);
            this.textBoxX1.MaxLength = 16;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PasswordChar = '*';
            this.textBoxX1.Size = new System.Drawing.Size(180, 21);
            this.textBoxX1.TabIndex = 5;
            this.textBoxX1.Text = "Welcome1";

            #endregion
            #region lblNotify

            this.lblNotify.AutoSize = true;
            this.lblNotify.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNotify.ForeColor = System.Drawing.Color.Red;
            this.lblNotify.Location = new System.Drawing.Point(8, 4);
            this.lblNotify.Name = "lblNotify";
            this.lblNotify.Size = new System.Drawing.Size(242, 13);
            this.lblNotify.TabIndex = 311;
            this.lblNotify.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY_NOTIFY";
            this.lblNotify.Text = "*.mrsf設定ファイルにセキュリティ情報を保存しない";

            #endregion
            #region ebg

            // 
            // ebgOUT1
            // 
            this.ebgOUT1.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ebgOUT1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgOUT1.BackStyle.BorderBottomWidth = 1;
            this.ebgOUT1.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ebgOUT1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgOUT1.BackStyle.BorderLeftWidth = 1;
            this.ebgOUT1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgOUT1.BackStyle.BorderRightWidth = 1;
            this.ebgOUT1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgOUT1.CanCustomize = false;
            this.ebgOUT1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgOUT1.Expanded = true;
            this.ebgOUT1.Name = "ebgOUT1";
            this.ebgOUT1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.ebgOUT1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem3});
            this.ebgOUT1.Tag = "TXT=SENSOR_INFO_DOCITEM_OUTPUT1";
            this.ebgOUT1.Text = "OUT1（配線色：黒色）";
            this.ebgOUT1.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ebgOUT1.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgOUT1.TitleHotStyle.CornerDiameter = 3;
            this.ebgOUT1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgOUT1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgOUT1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgOUT1.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ebgOUT1.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ebgOUT1.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgOUT1.TitleStyle.CornerDiameter = 3;
            this.ebgOUT1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgOUT1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgOUT1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgOUT1.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = true;
            this.controlContainerItem3.Control = this.pnlOUT1;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.controlContainerItem3.Text = "controlContainerItem1";

            // 
            // explorerBarGroupItem4
            // 
            this.explorerBarGroupItem4.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem4.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem4.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem4.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem4.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem4.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem4.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem4.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem4.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem4.CanCustomize = false;
            this.explorerBarGroupItem4.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem4.Expanded = true;
            this.explorerBarGroupItem4.Name = "explorerBarGroupItem4";
            this.explorerBarGroupItem4.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarGroupItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem4});
            this.explorerBarGroupItem4.Tag = "TXT=SENSOR_INFO_DOCITEM_OUTPUT2";
            this.explorerBarGroupItem4.Text = "OUT2（配線色：灰色）";
            this.explorerBarGroupItem4.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem4.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem4.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem4.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem4.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem4.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem4.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarGroupItem4.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem4.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem4.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem4.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem4.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem4.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = true;
            this.controlContainerItem4.Control = this.pnlOUT2;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            this.controlContainerItem4.Text = "controlContainerItem2";

            // 
            // explorerBarAnalog
            // 
            this.explorerBarAnalog.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarAnalog.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarAnalog.BackStyle.BorderBottomWidth = 1;
            this.explorerBarAnalog.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarAnalog.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarAnalog.BackStyle.BorderLeftWidth = 1;
            this.explorerBarAnalog.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarAnalog.BackStyle.BorderRightWidth = 1;
            this.explorerBarAnalog.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarAnalog.CanCustomize = false;
            this.explorerBarAnalog.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarAnalog.Expanded = true;
            this.explorerBarAnalog.Name = "explorerBarAnalog";
            this.explorerBarAnalog.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarAnalog.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem2});
            this.explorerBarAnalog.Tag = "TXT=SENSOR_INFO_DOCITEM_ANALOG_OUTPUT";
            this.explorerBarAnalog.Text = "アナログ出力（配線色：白色）";
            this.explorerBarAnalog.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarAnalog.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarAnalog.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarAnalog.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarAnalog.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarAnalog.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarAnalog.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarAnalog.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarAnalog.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarAnalog.TitleStyle.CornerDiameter = 3;
            this.explorerBarAnalog.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarAnalog.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarAnalog.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarAnalog.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = true;
            this.controlContainerItem2.Control = this.pnlAnalog;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.Text = "controlContainerItem1";

            // 
            // ebgRS485
            // 
            this.ebgRS485.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ebgRS485.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRS485.BackStyle.BorderBottomWidth = 1;
            this.ebgRS485.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ebgRS485.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRS485.BackStyle.BorderLeftWidth = 1;
            this.ebgRS485.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgRS485.BackStyle.BorderRightWidth = 1;
            this.ebgRS485.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgRS485.CanCustomize = false;
            this.ebgRS485.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgRS485.Expanded = true;
            this.ebgRS485.Name = "ebgRS485";
            this.ebgRS485.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.ebgRS485.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cciRs485});
            this.ebgRS485.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_SECTION";
            this.ebgRS485.Text = "RS485";
            this.ebgRS485.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ebgRS485.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgRS485.TitleHotStyle.CornerDiameter = 3;
            this.ebgRS485.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgRS485.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgRS485.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgRS485.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ebgRS485.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ebgRS485.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgRS485.TitleStyle.CornerDiameter = 3;
            this.ebgRS485.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgRS485.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgRS485.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgRS485.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // cciRs485
            // 
            this.cciRs485.AllowItemResize = true;
            this.cciRs485.Control = this.pnlRS485;
            this.cciRs485.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cciRs485.Name = "cciRs485";
            this.cciRs485.Text = "controlContainerItem7";

            // 
            // ebgCAN
            // 
            this.ebgCAN.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ebgCAN.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgCAN.BackStyle.BorderBottomWidth = 1;
            this.ebgCAN.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ebgCAN.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgCAN.BackStyle.BorderLeftWidth = 1;
            this.ebgCAN.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgCAN.BackStyle.BorderRightWidth = 1;
            this.ebgCAN.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgCAN.CanCustomize = false;
            this.ebgCAN.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgCAN.Expanded = true;
            this.ebgCAN.Name = "ebgCAN";
            this.ebgCAN.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.ebgCAN.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem8});
            this.ebgCAN.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_SECTION";
            this.ebgCAN.Text = "CAN";
            this.ebgCAN.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ebgCAN.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgCAN.TitleHotStyle.CornerDiameter = 3;
            this.ebgCAN.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgCAN.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgCAN.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgCAN.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ebgCAN.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ebgCAN.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ebgCAN.TitleStyle.CornerDiameter = 3;
            this.ebgCAN.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgCAN.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgCAN.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgCAN.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // controlContainerItem8
            // 
            this.controlContainerItem8.AllowItemResize = true;
            this.controlContainerItem8.Control = this.pnl485CAN;
            this.controlContainerItem8.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem8.Name = "controlContainerItem8";
            this.controlContainerItem8.Text = "controlContainerItem8";

            // 
            // explorerBarGroupItem5
            // 
            this.explorerBarGroupItem5.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem5.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem5.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem5.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem5.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem5.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem5.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem5.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem5.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem5.CanCustomize = false;
            this.explorerBarGroupItem5.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem5.Expanded = true;
            this.explorerBarGroupItem5.Name = "explorerBarGroupItem5";
            this.explorerBarGroupItem5.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarGroupItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem5});
            this.explorerBarGroupItem5.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OTHERS";
            this.explorerBarGroupItem5.Text = "基本設定";
            this.explorerBarGroupItem5.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem5.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem5.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem5.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem5.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem5.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem5.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarGroupItem5.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem5.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarGroupItem5.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem5.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem5.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem5.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = true;
            this.controlContainerItem5.Control = this.pnlBasic;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            this.controlContainerItem5.Text = "controlContainerItem2";

            // 
            // explorerBarSecurity
            // 
            this.explorerBarSecurity.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.explorerBarSecurity.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarSecurity.BackStyle.BorderBottomWidth = 1;
            this.explorerBarSecurity.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarSecurity.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarSecurity.BackStyle.BorderLeftWidth = 1;
            this.explorerBarSecurity.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarSecurity.BackStyle.BorderRightWidth = 1;
            this.explorerBarSecurity.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarSecurity.CanCustomize = false;
            this.explorerBarSecurity.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarSecurity.ExpandBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(182)))), ((int)(((byte)(216)))));
            this.explorerBarSecurity.Expanded = true;
            this.explorerBarSecurity.ExpandForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(165)))));
            this.explorerBarSecurity.ExpandHotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(182)))), ((int)(((byte)(216)))));
            this.explorerBarSecurity.ExpandHotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarSecurity.Name = "explorerBarSecurity";
            this.explorerBarSecurity.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem6});
            this.explorerBarSecurity.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SECURITY";
            this.explorerBarSecurity.Text = "セキュリティ";
            this.explorerBarSecurity.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarSecurity.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarSecurity.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarSecurity.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarSecurity.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarSecurity.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarSecurity.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.explorerBarSecurity.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarSecurity.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.explorerBarSecurity.TitleStyle.CornerDiameter = 3;
            this.explorerBarSecurity.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarSecurity.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarSecurity.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarSecurity.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));

            // 
            // controlContainerItem6
            // 
            this.controlContainerItem6.AllowItemResize = true;
            this.controlContainerItem6.Control = this.pnlSecurity;
            this.controlContainerItem6.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem6.Name = "controlContainerItem6";
            this.controlContainerItem6.Text = "controlContainerItem5";
            #endregion
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "TabSensorBasicSettingsControl";
            this.Size = new System.Drawing.Size(819, 1263);
            this.pnlMain.ResumeLayout(false);
            this.pnlLocked.ResumeLayout(false);
            this.pnlUnlockButton.ResumeLayout(false);
            this.pnlOUT2Setpoint2ReadOnly.ResumeLayout(false);
            this.pnlOUT2Setpoint2ReadOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2Point2Lock)).EndInit();
            this.pnlOUT2Setpoint1ReadOnly.ResumeLayout(false);
            this.pnlOUT2Setpoint1ReadOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2Point1Lock)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlOUT1Setpoint2ReadOnly.ResumeLayout(false);
            this.pnlOUT1Setpoint2ReadOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1Point2Lock)).EndInit();
            this.pnlOUT1Setpoint1ReadOnly.ResumeLayout(false);
            this.pnlOUT1Setpoint1ReadOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1Point1Lock)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarDefault)).EndInit();
            this.explorerBarDefault.ResumeLayout(false);
            this.pnlOUT1.ResumeLayout(false);
            this.flpOUT1Settings.ResumeLayout(false);
            this.pnlOUT1OutputMode.ResumeLayout(false);
            this.pnlOUT1OutputMode.PerformLayout();
            this.pnlOUT1SignalOption.ResumeLayout(false);
            this.pnlOUT1SignalOption.PerformLayout();
            this.pnlOUT1ActionMode.ResumeLayout(false);
            this.pnlOUT1ActionMode.PerformLayout();
            this.pnlOUT1ExternalTeaching.ResumeLayout(false);
            this.pnlOUT1ExternalTeaching.PerformLayout();
            this.pnlOUT1InputPolarity.ResumeLayout(false);
            this.pnlOUT1InputPolarity.PerformLayout();
            this.pnlOUT1TeachingMode.ResumeLayout(false);
            this.pnlOUT1TeachingMode.PerformLayout();
            this.pnlOUT1SetPoints.ResumeLayout(false);
            this.pnlOUT1SetPoint2Hysteresis.ResumeLayout(false);
            this.pnlOUT1SetPoint2Hysteresis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint2Hysteresis)).EndInit();
            this.pnlOUT1SetPoint2.ResumeLayout(false);
            this.pnlOUT1SetPoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint2)).EndInit();
            this.pnlOUT1SetPoint1Hysteresis.ResumeLayout(false);
            this.pnlOUT1SetPoint1Hysteresis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint1Hysteresis)).EndInit();
            this.pnlOUT1SetPoint1.ResumeLayout(false);
            this.pnlOUT1SetPoint1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint1)).EndInit();
            this.pnlOUT1TeachOffset.ResumeLayout(false);
            this.pnlOUT1TeachOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1TeachOffset)).EndInit();
            this.pnlOUT1Polarity.ResumeLayout(false);
            this.pnlOUT1Polarity.PerformLayout();
            this.pnlOUT1LossSignal.ResumeLayout(false);
            this.pnlOUT1LossSignal.PerformLayout();
            this.pnlOUT1DelayMode.ResumeLayout(false);
            this.pnlOUT1DelayMode.PerformLayout();
            this.pnlOUT1DelayTime.ResumeLayout(false);
            this.pnlOUT1DelayTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1DelayTime)).EndInit();
            this.pnlOUT2.ResumeLayout(false);
            this.pnlOUT2Settings.ResumeLayout(false);
            this.flpOUT2Settings.ResumeLayout(false);
            this.pnlOUT2OutputMode.ResumeLayout(false);
            this.pnlOUT2OutputMode.PerformLayout();
            this.pnlOUT2SignalOption.ResumeLayout(false);
            this.pnlOUT2SignalOption.PerformLayout();
            this.pnlOUT2ActionMode.ResumeLayout(false);
            this.pnlOUT2ActionMode.PerformLayout();
            this.pnlOUT2TeachingMode.ResumeLayout(false);
            this.pnlOUT2TeachingMode.PerformLayout();
            this.pnlOUT2SetPoints.ResumeLayout(false);
            this.pnlOUT2Setpoint2Hysteresis.ResumeLayout(false);
            this.pnlOUT2Setpoint2Hysteresis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint2Hysteresis)).EndInit();
            this.pnlOUT2SetPoint2.ResumeLayout(false);
            this.pnlOUT2SetPoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint2)).EndInit();
            this.pnlOUT2Setpoint1Hysteresis.ResumeLayout(false);
            this.pnlOUT2Setpoint1Hysteresis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint1Hysteresis)).EndInit();
            this.pnlOUT2SetPoint1.ResumeLayout(false);
            this.pnlOUT2SetPoint1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint1)).EndInit();
            this.pnlOUT2TeachOffset.ResumeLayout(false);
            this.pnlOUT2TeachOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2TeachOffset)).EndInit();
            this.pnlOUT2Polarity.ResumeLayout(false);
            this.pnlOUT2Polarity.PerformLayout();
            this.pnlOUT2LossSignal.ResumeLayout(false);
            this.pnlOUT2LossSignal.PerformLayout();
            this.pnlOUT2DelayMode.ResumeLayout(false);
            this.pnlOUT2DelayMode.PerformLayout();
            this.pnlOUT2DelayTime.ResumeLayout(false);
            this.pnlOUT2DelayTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetValue2Timer)).EndInit();
            this.pnlAnalog.ResumeLayout(false);
            this.flpAnalogSettings.ResumeLayout(false);
            this.pnlAnalogOutputMode.ResumeLayout(false);
            this.pnlAnalogOutputMode.PerformLayout();
            this.pnlAnalogOutputType.ResumeLayout(false);
            this.pnlAnalogOutputType.PerformLayout();
            this.pnlAnalogSetPoints.ResumeLayout(false);
            this.pnlAnalogSetPoint2.ResumeLayout(false);
            this.pnlAnalogSetPoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogSetPoint2)).EndInit();
            this.pnlAnalogSetPoint1.ResumeLayout(false);
            this.pnlAnalogSetPoint1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogSetPoint1)).EndInit();
            this.pnlSignalLost.ResumeLayout(false);
            this.pnlSignalLost.PerformLayout();
            this.pnlAnalogPolarity.ResumeLayout(false);
            this.pnlAnalogPolarity.PerformLayout();
            this.pnlRS485.ResumeLayout(false);
            this.flpRS485.ResumeLayout(false);
            this.pnl485CAN.ResumeLayout(false);
            this.flpCAN.ResumeLayout(false);
            this.pnlBasic.ResumeLayout(false);
            this.pnlBasic.PerformLayout();
            this.pnlSecurity.ResumeLayout(false);
            this.flpSecuritySettings.ResumeLayout(false);
            this.pnlPasswordAuthentication.ResumeLayout(false);
            this.pnlPasswordAuthentication.PerformLayout();
            this.pnlPassword.ResumeLayout(false);
            this.pnlPassword.PerformLayout();
            this.pnlShowSignalPasswordAuthentication.ResumeLayout(false);
            this.pnlShowSignalPasswordAuthentication.PerformLayout();
            this.pnlShowSignalPassword.ResumeLayout(false);
            this.pnlShowSignalPassword.PerformLayout();
            this.pnlSecurityNotify.ResumeLayout(false);
            this.pnlSecurityNotify.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
