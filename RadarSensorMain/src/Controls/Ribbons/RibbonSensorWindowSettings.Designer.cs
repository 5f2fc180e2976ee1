namespace RadarSensorMain.Controls.Ribbons
{
    partial class RibbonSensorWindowSettings
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.RibbonBar ribbonBarSensorDataFiltter;
        private DevComponents.DotNetBar.ButtonItem btnResetAllWindows;
        private DevComponents.DotNetBar.CheckBoxItem ckSettingsInfoWindow;
        private DevComponents.DotNetBar.CheckBoxItem ckSensorInfoWindow;
        private DevComponents.DotNetBar.ItemContainer icLeft;
        private DevComponents.DotNetBar.CheckBoxItem ckBluetoothLEDeviceList;
        private DevComponents.DotNetBar.LabelItem lblSpliter1;
        private DevComponents.DotNetBar.ItemContainer icRight;
        private DevComponents.DotNetBar.CheckBoxItem ckWaveChart;
        private DevComponents.DotNetBar.CheckBoxItem ckCSVFileList;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;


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
            this.icLeft = new DevComponents.DotNetBar.ItemContainer();
            this.ckSensorInfoWindow = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckSettingsInfoWindow = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckBluetoothLEDeviceList = new DevComponents.DotNetBar.CheckBoxItem();
            this.icRight = new DevComponents.DotNetBar.ItemContainer();
            this.ckWaveChart = new DevComponents.DotNetBar.CheckBoxItem();
            this.ckCSVFileList = new DevComponents.DotNetBar.CheckBoxItem();
            this.lblSpliter1 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnResetAllWindows = new DevComponents.DotNetBar.ButtonItem();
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
            this.icLeft,
            this.icRight,
            this.lblSpliter1,
            this.itemContainer1});
            this.ribbonBarSensorDataFiltter.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBarSensorDataFiltter.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarSensorDataFiltter.Name = "ribbonBarSensorDataFiltter";
            this.ribbonBarSensorDataFiltter.Size = new System.Drawing.Size(312, 95);
            this.ribbonBarSensorDataFiltter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarSensorDataFiltter.TabIndex = 2;
            this.ribbonBarSensorDataFiltter.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_WINDOW_TEXT";
            this.ribbonBarSensorDataFiltter.Text = "ウインドウ";
            this.ribbonBarSensorDataFiltter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // icLeft
            // 
            this.icLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.icLeft.CanCustomize = false;
            this.icLeft.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.icLeft.Name = "icLeft";
            this.icLeft.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ckSensorInfoWindow,
            this.ckSettingsInfoWindow,
            this.ckBluetoothLEDeviceList});
            this.ckSensorInfoWindow.CanCustomize = false;
            this.ckSensorInfoWindow.Checked = true;
            this.ckSensorInfoWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSensorInfoWindow.Name = "ckSensorInfoWindow";
            this.ckSensorInfoWindow.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_SENSOR_INFO_WINDOW";
            this.ckSensorInfoWindow.Text = "センサ情報";
            this.ckSettingsInfoWindow.CanCustomize = false;
            this.ckSettingsInfoWindow.Checked = true;
            this.ckSettingsInfoWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSettingsInfoWindow.Name = "ckSettingsInfoWindow";
            this.ckSettingsInfoWindow.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_SETTINGS_INFO_WINDOW";
            this.ckSettingsInfoWindow.Text = "設定情報";
            this.ckBluetoothLEDeviceList.CanCustomize = false;
            this.ckBluetoothLEDeviceList.Checked = true;
            this.ckBluetoothLEDeviceList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBluetoothLEDeviceList.Name = "ckBluetoothLEDeviceList";
            this.ckBluetoothLEDeviceList.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_SENSOR_LIST_WINDOW";
            this.ckBluetoothLEDeviceList.Text = "Connectable Sensors";
            // 
            // icRight
            // 
            this.icRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.icRight.CanCustomize = false;
            this.icRight.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.icRight.Name = "icRight";
            this.icRight.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ckWaveChart,
            this.ckCSVFileList});
            this.ckWaveChart.CanCustomize = false;
            this.ckWaveChart.Checked = true;
            this.ckWaveChart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckWaveChart.Name = "ckWaveChart";
            this.ckWaveChart.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_GRAPH_WINDOW";
            this.ckWaveChart.Text = "グラフ";
            this.ckCSVFileList.CanCustomize = false;
            this.ckCSVFileList.Checked = true;
            this.ckCSVFileList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckCSVFileList.Name = "ckCSVFileList";
            this.ckCSVFileList.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_CSV_FILE_LIST_WINDOW";
            this.ckCSVFileList.Text = "Waveform Logs";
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
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.CanCustomize = false;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnResetAllWindows});
            this.btnResetAllWindows.CanCustomize = false;
            this.btnResetAllWindows.Image = global::RadarSensorMain.Properties.Resources.Arrow_01_32;
            this.btnResetAllWindows.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnResetAllWindows.Name = "btnResetAllWindows";
            this.btnResetAllWindows.SubItemsExpandWidth = 14;
            this.btnResetAllWindows.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_RESET_WINDOW";
            this.btnResetAllWindows.Text = "画面レイアウトの\r\n初期化";
            // 
            // RibbonSensorWindowSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ribbonBarSensorDataFiltter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorWindowSettings";
            this.Size = new System.Drawing.Size(312, 95);
            this.ResumeLayout(false);

        }
        #endregion

        public DevComponents.DotNetBar.RibbonBar RibbonBarSensorWindowSettings
        {
            get { return ribbonBarSensorDataFiltter; }
            set { ribbonBarSensorDataFiltter = value; }
        }
        public DevComponents.DotNetBar.ButtonItem ResetAllWindowsButtonItem
        {
            get { return btnResetAllWindows; }
            set { btnResetAllWindows = value; }
        }
        public DevComponents.DotNetBar.CheckBoxItem SensorInfoCheckBoxItem
        {
            get { return ckSensorInfoWindow; }
            set { ckSensorInfoWindow = value; }
        }
        public DevComponents.DotNetBar.CheckBoxItem SettingsInfoButtonItem
        {
            get { return ckSettingsInfoWindow; }
            set { ckSettingsInfoWindow = value; }
        }
        public DevComponents.DotNetBar.CheckBoxItem BLEDeviceListCheckBoxItem
        {
            get { return ckBluetoothLEDeviceList; }
            set { ckBluetoothLEDeviceList = value; }
        }
        public DevComponents.DotNetBar.CheckBoxItem WaveChartCheckBoxItem
        {
            get { return ckWaveChart; }
            set { ckWaveChart = value; }
        }
        public DevComponents.DotNetBar.CheckBoxItem CSVFileListCheckBoxItem
        {
            get { return ckCSVFileList; }
            set { ckCSVFileList = value; }
        }
    }
}
