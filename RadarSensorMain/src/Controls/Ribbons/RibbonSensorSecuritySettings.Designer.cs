namespace RadarSensorMain.Controls.Ribbons
{
    partial class RibbonSensorSecuritySettings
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
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.btnSecuritySettings = new DevComponents.DotNetBar.ButtonItem();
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
            this.labelItem2,
            this.btnSecuritySettings,
            this.labelItem1});
            this.ribbonBarSensorDataFiltter.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarSensorDataFiltter.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarSensorDataFiltter.Name = "ribbonBarSensorDataFiltter";
            this.ribbonBarSensorDataFiltter.Size = new System.Drawing.Size(96, 93);
            this.ribbonBarSensorDataFiltter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarSensorDataFiltter.TabIndex = 2;
            this.ribbonBarSensorDataFiltter.Tag = "TXT=SENSOR_RIBBON_SECURITY_TEXT";
            this.ribbonBarSensorDataFiltter.Text = "セキュリティ";
            this.ribbonBarSensorDataFiltter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelItem2
            // 
            this.labelItem2.CanCustomize = false;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = " ";
            // 
            // btnSecuritySettings
            // 
            this.btnSecuritySettings.CanCustomize = false;
            this.btnSecuritySettings.Image = global::RadarSensorMain.Properties.Resources.Lock_32;
            this.btnSecuritySettings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSecuritySettings.Name = "btnSecuritySettings";
            this.btnSecuritySettings.SubItemsExpandWidth = 14;
            this.btnSecuritySettings.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SECURITY_TEXT";
            this.btnSecuritySettings.Text = "解除時間";
            // 
            // labelItem1
            // 
            this.labelItem1.CanCustomize = false;
            this.labelItem1.Name = "labelItem1";
            // 
            // RibbonSensorSecuritySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonBarSensorDataFiltter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorSecuritySettings";
            this.Size = new System.Drawing.Size(96, 93);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonBarSensorDataFiltter;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnSecuritySettings;

    }
}
