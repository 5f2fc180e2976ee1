namespace RadarSensorMain.Controls.Ribbons
{
    partial class RibbonSensorOtherSettings
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.btnImportPlugin = new DevComponents.DotNetBar.ButtonItem();
            this.btnLocator = new DevComponents.DotNetBar.SwitchButtonItem();
            this.lblLocator = new DevComponents.DotNetBar.LabelItem();
            this.lblSpliter1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnLanguage = new DevComponents.DotNetBar.ButtonItem();
            this.btnJapanese = new DevComponents.DotNetBar.ButtonItem();
            this.btnEnglish = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.lblKeyLock = new DevComponents.DotNetBar.LabelItem();
            this.btnBluetoothOFF = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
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
            this.btnImportPlugin,
            this.itemContainer2,
            this.lblSpliter1,
            this.labelItem1,
            this.btnLanguage,
            this.labelItem2});
            this.ribbonBarSensorDataFiltter.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarSensorDataFiltter.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarSensorDataFiltter.Name = "ribbonBarSensorDataFiltter";
            this.ribbonBarSensorDataFiltter.Size = new System.Drawing.Size(285, 114);
            this.ribbonBarSensorDataFiltter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarSensorDataFiltter.TabIndex = 2;
            this.ribbonBarSensorDataFiltter.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_OTHERS_TEXT";
            this.ribbonBarSensorDataFiltter.Text = "その他";
            this.ribbonBarSensorDataFiltter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnImportPlugin
            // 
            this.btnImportPlugin.Image = global::RadarSensorMain.Properties.Resources.Plugin_32;
            this.btnImportPlugin.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImportPlugin.Name = "btnImportPlugin";
            this.btnImportPlugin.SubItemsExpandWidth = 14;
            this.btnImportPlugin.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_DISPLAY_TAB_OTHERS_ADDIN";
            this.btnImportPlugin.Text = "プラグイン\r\n（拡張機能）";
            this.btnImportPlugin.Visible = false;
            // 
            // btnLocator
            // 
            this.btnLocator.CanCustomize = false;
            this.btnLocator.Margin.Left = 5;
            this.btnLocator.Margin.Right = 2;
            this.btnLocator.Name = "btnLocator";
            // 
            // lblLocator
            // 
            this.lblLocator.CanCustomize = false;
            this.lblLocator.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblLocator.Name = "lblLocator";
            this.lblLocator.Tag = "TTP=TT_84;TXT=SENSOR_INFO_LOCATOR";
            this.lblLocator.Text = "接続中センサ確認";
            this.lblLocator.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSpliter1
            // 
            this.lblSpliter1.AutoCollapseOnClick = false;
            this.lblSpliter1.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.lblSpliter1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblSpliter1.CanCustomize = false;
            this.lblSpliter1.Name = "lblSpliter1";
            this.lblSpliter1.SingleLineColor = System.Drawing.SystemColors.MenuBar;
            this.lblSpliter1.Visible = false;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = " ";
            // 
            // btnLanguage
            // 
            this.btnLanguage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLanguage.CanCustomize = false;
            this.btnLanguage.Image = global::RadarSensorMain.Properties.Resources.Earth_32;
            this.btnLanguage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnJapanese,
            this.btnEnglish});
            this.btnLanguage.SubItemsExpandWidth = 15;
            this.btnLanguage.Text = "Japanese -日本語";
            // 
            // btnJapanese
            // 
            this.btnJapanese.Name = "btnJapanese";
            this.btnJapanese.Text = "Japanese -日本語";
            // 
            // btnEnglish
            // 
            this.btnEnglish.Name = "btnEnglish";
            this.btnEnglish.Text = "English　　";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = " ";
            // 
            // lblKeyLock
            // 
            this.lblKeyLock.CanCustomize = false;
            this.lblKeyLock.Enabled = false;
            this.lblKeyLock.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblKeyLock.Name = "lblKeyLock";
            this.lblKeyLock.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBluetoothOFF});
            this.lblKeyLock.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_SWITCH_LOCK";
            this.lblKeyLock.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnBluetoothOFF
            // 
            this.btnBluetoothOFF.CanCustomize = false;
            this.btnBluetoothOFF.Enabled = false;
            this.btnBluetoothOFF.Image = global::RadarSensorMain.Properties.Resources.RSS_Remove_32;
            this.btnBluetoothOFF.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnBluetoothOFF.Name = "btnBluetoothOFF";
            this.btnBluetoothOFF.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.btnBluetoothOFF.SubItemsExpandWidth = 14;
            this.btnBluetoothOFF.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_BLUE_TOOTH_OFF";
            this.btnBluetoothOFF.Text = "Bluetoothオフ";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.CanCustomize = false;
            this.itemContainer2.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.itemContainer3,
            this.lblLocator});
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.CanCustomize = false;
            this.itemContainer3.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLocator});
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.CanCustomize = false;
            this.itemContainer6.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3});
            // 
            // labelItem3
            // 
            this.labelItem3.CanCustomize = false;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = " ";
            // 
            // RibbonSensorOtherSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonBarSensorDataFiltter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorOtherSettings";
            this.Size = new System.Drawing.Size(288, 114);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonBarSensorDataFiltter;
        private DevComponents.DotNetBar.ButtonItem btnImportPlugin;
        private DevComponents.DotNetBar.LabelItem lblSpliter1;
        private DevComponents.DotNetBar.ButtonItem btnLanguage;
        private DevComponents.DotNetBar.ButtonItem btnJapanese;
        private DevComponents.DotNetBar.ButtonItem btnEnglish;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem lblKeyLock;
        private DevComponents.DotNetBar.ButtonItem btnBluetoothOFF;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.SwitchButtonItem btnLocator;
        private DevComponents.DotNetBar.LabelItem lblLocator;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.LabelItem labelItem3;

    }
}
