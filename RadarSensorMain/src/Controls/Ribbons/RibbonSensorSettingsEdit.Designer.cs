namespace RadarSensorMain.Controls.Ribbons
{
    partial class RibbonSensorSettingsEdit
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.RibbonBar ribbonBarSensorDataFiltter;
        private DevComponents.DotNetBar.ButtonItem btnBluetoothOFF;
        private DevComponents.DotNetBar.ButtonItem btnLoadAndCommit;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem lblSpliter1;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.SwitchButtonItem sbLEDOnOff;
        private DevComponents.DotNetBar.LabelItem lblLEDOnOff;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.SwitchButtonItem sbKeyLock;
        private DevComponents.DotNetBar.LabelItem lblKeyLock;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonBarSensorDataFiltter = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnBluetoothOFF = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.sbLEDOnOff = new DevComponents.DotNetBar.SwitchButtonItem();
            this.lblLEDOnOff = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.sbKeyLock = new DevComponents.DotNetBar.SwitchButtonItem();
            this.lblKeyLock = new DevComponents.DotNetBar.LabelItem();
            this.lblSpliter1 = new DevComponents.DotNetBar.LabelItem();
            this.btnLoadAndCommit = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.SuspendLayout();
            // 
            // ribbonBarSensorDataFiltter
            // 
            this.ribbonBarSensorDataFiltter.AutoOverflowEnabled = true;
            this.ribbonBarSensorDataFiltter.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.CanCustomize = false;
            this.ribbonBarSensorDataFiltter.ContainerControlProcessDialogKey = true;
            this.ribbonBarSensorDataFiltter.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBarSensorDataFiltter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ribbonBarSensorDataFiltter.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.lblSpliter1,
            this.btnLoadAndCommit});
            this.ribbonBarSensorDataFiltter.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBarSensorDataFiltter.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarSensorDataFiltter.Name = "ribbonBarSensorDataFiltter";
            this.ribbonBarSensorDataFiltter.Size = new System.Drawing.Size(360, 96);
            this.ribbonBarSensorDataFiltter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarSensorDataFiltter.TabIndex = 2;
            this.ribbonBarSensorDataFiltter.Tag = "TXT=SENSOR_RIBBON_SENSOR_TAB_MODIFY_SETTINGS_SEND_SETTINGS_TEXT";
            this.ribbonBarSensorDataFiltter.Text = "センサ設定の編集";
            this.ribbonBarSensorDataFiltter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.CanCustomize = false;
            this.itemContainer1.MinimumSize = new System.Drawing.Size(135, 0);
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBluetoothOFF,
            this.itemContainer2,
            this.itemContainer4});
            this.btnBluetoothOFF.CanCustomize = false;
            this.btnBluetoothOFF.Enabled = false;
            this.btnBluetoothOFF.Image = global::RadarSensorMain.Properties.Resources.RSS_Remove_32;
            this.btnBluetoothOFF.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBluetoothOFF.Name = "btnBluetoothOFF";
            this.btnBluetoothOFF.SubItemsExpandWidth = 14;
            this.btnBluetoothOFF.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_BLUE_TOOTH_OFF";
            this.btnBluetoothOFF.Text = "Bluetoothオフ";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.sbLEDOnOff,
            this.lblLEDOnOff});
            this.labelItem3.CanCustomize = false;
            this.labelItem3.Name = "labelItem3";
            this.sbLEDOnOff.CanCustomize = false;
            this.sbLEDOnOff.Enabled = false;
            this.sbLEDOnOff.Name = "sbLEDOnOff";
            this.lblLEDOnOff.CanCustomize = false;
            this.lblLEDOnOff.Enabled = false;
            this.lblLEDOnOff.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblLEDOnOff.Name = "lblLEDOnOff";
            this.lblLEDOnOff.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_LED_STATUS";
            this.lblLEDOnOff.TextAlignment = System.Drawing.StringAlignment.Center;
            this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.sbKeyLock,
            this.lblKeyLock});
            this.labelItem2.CanCustomize = false;
            this.labelItem2.Name = "labelItem2";
            this.sbKeyLock.CanCustomize = false;
            this.sbKeyLock.Enabled = false;
            this.sbKeyLock.Margin.Left = 5;
            this.sbKeyLock.Name = "sbKeyLock";
            this.lblKeyLock.CanCustomize = false;
            this.lblKeyLock.Enabled = false;
            this.lblKeyLock.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblKeyLock.Name = "lblKeyLock";
            this.lblKeyLock.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_SWITCH_LOCK";
            this.lblKeyLock.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblSpliter1.AutoCollapseOnClick = false;
            this.lblSpliter1.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblSpliter1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblSpliter1.CanCustomize = false;
            this.lblSpliter1.Name = "lblSpliter1";
            this.lblSpliter1.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.lblSpliter1.Width = 3;
            this.btnLoadAndCommit.CanCustomize = false;
            this.btnLoadAndCommit.Enabled = false;
            this.btnLoadAndCommit.Image = global::RadarSensorMain.Properties.Resources.Document_48_32;
            this.btnLoadAndCommit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnLoadAndCommit.Name = "btnLoadAndCommit";
            this.btnLoadAndCommit.SubItemsExpandWidth = 14;
            this.btnLoadAndCommit.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_MODIFY_SETTINGS_SEND_FILE_SETTINGS";
            this.btnLoadAndCommit.Text = "選択中センサへファイルの\r\n設定値を書き込む";
            this.labelItem1.AutoCollapseOnClick = false;
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            // 
            // RibbonSensorSettingsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonBarSensorDataFiltter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorSettingsEdit";
            this.Size = new System.Drawing.Size(359, 96);
            this.ResumeLayout(false);

        }
        public DevComponents.DotNetBar.RibbonBar RibbonBarSensorSettingsEdit
        {
            get { return ribbonBarSensorDataFiltter; }
            set { ribbonBarSensorDataFiltter = value; }
        }
        public DevComponents.DotNetBar.ButtonItem BluetoothOFFButtonItem
        {
            get { return btnBluetoothOFF; }
            set { btnBluetoothOFF = value; }
        }
        public DevComponents.DotNetBar.SwitchButtonItem LEDOnOffSwitchButtonItem
        {
            get { return sbLEDOnOff; }
        }
        public DevComponents.DotNetBar.LabelItem LEDOnOffLabelItem
        {
            get { return lblLEDOnOff; }
        }
        public DevComponents.DotNetBar.SwitchButtonItem KeyLockSwitchButtonItem
        {
            get { return sbKeyLock; }
        }
        public DevComponents.DotNetBar.LabelItem KeyLockLabelItem
        {
            get { return lblKeyLock; }
        }
        public DevComponents.DotNetBar.ButtonItem ReadAndCommitButtonItem
        {
            get { return btnLoadAndCommit; }
            set { btnLoadAndCommit = value; }
        }

        #endregion
    }
}
