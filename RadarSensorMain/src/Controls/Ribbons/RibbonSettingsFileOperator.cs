/*
 * Exposes a file ribbon bar whose open, save and save-as buttons start disabled, so outside code
 * can enable and handle them.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace RadarSensorMain.Controls.Ribbons
{
    /// <summary>
    /// 設定ファイルを操作するためのリボンUI実装
    /// </summary>
    public partial class RibbonSettingsFileOperator : UserControl
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RibbonSettingsFileOperator()
        {
            InitializeComponent();
        }
        #endregion


        #region プロパティ
        /// <summary>
        /// Returns this control's file ribbon bar; setting it swaps only the field and leaves the
        /// original bar in Controls.
        /// </summary>
        public RibbonBar RibbonBarSensorOperator
        {
            get
            {
                return this.ribbonBarSensorDataFiltter;
            }
            set
            {
                this.ribbonBarSensorDataFiltter = value;
            }
        }

        /// <summary>
        /// The button items have getters only, so callers can enable them and add handlers but not
        /// replace them.
        /// </summary>
        public ButtonItem OpenButtonItem
        {
            get
            {
                return this.btnOpen;
            }
        }

        public ButtonItem SaveButtonItem
        {
            get
            {
                return this.btnSave;
            }
        }

        public ButtonItem SaveAsButtonItem
        {
            get
            {
                return this.btnSaveAs;
            }
        }
        #endregion

    }
}
