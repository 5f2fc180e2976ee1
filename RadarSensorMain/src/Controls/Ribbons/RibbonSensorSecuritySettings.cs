/*
 * Hosts a security ribbon bar with one lock-image button between two spacer labels, exposing the
 * bar read/write and the button read-only for hosting code to wire.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RadarSensorMain.Controls.Ribbons {
    /// <summary>
    /// セキュリティののリボンコントロール
    /// </summary>
    public partial class RibbonSensorSecuritySettings : UserControl {
        /// <summary>
        /// Exposed fields stay null until this call.
        /// </summary>
        public RibbonSensorSecuritySettings() {
            InitializeComponent();
        }

        /// <summary>
        /// センサデータフィルタリダンパング、ボタンバー
        /// </summary>
        public RibbonBar RibbonBarSensorSettings { get => ribbonBarSensorDataFiltter; set => ribbonBarSensorDataFiltter = value; }

        /// <summary>
        /// セキュリティ有効
        /// </summary>
        public ButtonItem SecuritySettingsButton => btnSecuritySettings;
    }
}
