namespace RadarSensorMain.Controls.Ribbons
{
    partial class RibbonSensorOperator
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.ribbonBarSensorDataFiltter = new DevComponents.DotNetBar.RibbonBar();
            this.btnResetSensor = new DevComponents.DotNetBar.ButtonItem();
            this.lblSpliter1 = new DevComponents.DotNetBar.LabelItem();
            this.btnUpdateFirmware = new DevComponents.DotNetBar.ButtonItem();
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
            this.btnResetSensor,
            this.lblSpliter1,
            this.btnUpdateFirmware});
            this.ribbonBarSensorDataFiltter.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBarSensorDataFiltter.Location = new System.Drawing.Point(0, 0);
            this.ribbonBarSensorDataFiltter.Name = "ribbonBarSensorDataFiltter";
            this.ribbonBarSensorDataFiltter.Size = new System.Drawing.Size(200, 96);
            this.ribbonBarSensorDataFiltter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ribbonBarSensorDataFiltter.TabIndex = 2;
            this.ribbonBarSensorDataFiltter.Tag = "TXT=SENSOR_RIBBON_SENSOR_TAB_SENSOR_UPDATE_TEXT";
            this.ribbonBarSensorDataFiltter.Text = "センサ本体の更新";
            this.ribbonBarSensorDataFiltter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarSensorDataFiltter.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnResetSensor
            // 
            this.btnResetSensor.CanCustomize = false;
            this.btnResetSensor.Enabled = false;
            this.btnResetSensor.Image = global::RadarSensorMain.Properties.Resources.Clean_32;
            this.btnResetSensor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnResetSensor.Name = "btnResetSensor";
            this.btnResetSensor.SubItemsExpandWidth = 14;
            this.btnResetSensor.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_SENSOR_UPDATE_INITIALIZE";
            this.btnResetSensor.Text = "選択中のセンサを\r\n初期化する";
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
            // btnUpdateFirmware
            // 
            this.btnUpdateFirmware.CanCustomize = false;
            this.btnUpdateFirmware.Enabled = false;
            this.btnUpdateFirmware.Image = global::RadarSensorMain.Properties.Resources.Arrow_02_32;
            this.btnUpdateFirmware.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUpdateFirmware.Name = "btnUpdateFirmware";
            this.btnUpdateFirmware.SubItemsExpandWidth = 14;
            this.btnUpdateFirmware.Tag = "TTP=TT_84;TXT=SENSOR_RIBBON_SENSOR_TAB_SENSOR_UPDATE_FIRMWARE";
            this.btnUpdateFirmware.Text = "ファームを\r\nアップデート";
            // 
            // RibbonSensorOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonBarSensorDataFiltter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "RibbonSensorOperator";
            this.Size = new System.Drawing.Size(204, 96);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonBar ribbonBarSensorDataFiltter;
        private DevComponents.DotNetBar.ButtonItem btnResetSensor;
        private DevComponents.DotNetBar.LabelItem lblSpliter1;
        private DevComponents.DotNetBar.ButtonItem btnUpdateFirmware;
    }
}
