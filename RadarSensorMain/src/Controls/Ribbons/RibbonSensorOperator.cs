/*
 * Exposes a ribbon bar with two buttons, sensor reset and firmware update, both disabled by the
 * designer, so outside code can enable them and attach handlers.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace RadarSensorMain.Controls.Ribbons
{
    /// <summary>
    /// センサ本体を操作するためのリボンUI実装
    /// </summary>
    public partial class RibbonSensorOperator : UserControl
    {
        public RibbonSensorOperator()
        {
            InitializeComponent();
        }

        #region プロパティ
        public RibbonBar RibbonBarSensorOperator
        {
            get
            {
                return this.ribbonBarSensorDataFiltter;
            }
            // Setting this swaps only the field; the bar added to Controls in InitializeComponent
            // stays there.
            set
            {
                this.ribbonBarSensorDataFiltter = value;
            }
        }

        public ButtonItem ResetSensorButtonItem
        {
            get
            {
                return this.btnResetSensor;
            }
            // A new item assigned here is not added to the ribbon bar's Items, which keeps the
            // designer's button.
            set
            {
                btnResetSensor = value;
            }
        }

        public ButtonItem UpdateFirmwareButtonItem
        {
            get
            {
                return this.btnUpdateFirmware;
            }
            set
            {
                btnUpdateFirmware = value;
            }
        }
        #endregion
    }
}
