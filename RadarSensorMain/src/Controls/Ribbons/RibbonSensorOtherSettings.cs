/*
 * Hosts an "others" ribbon bar and exposes its items so hosting code can wire them: the plugin
 * import button (hidden at start), the language button with its Japanese and English sub-items,
 * and the locator switch with its label. Each property setter replaces only the backing field, not
 * the item already placed in the ribbon.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RadarSensorMain.Controls.Ribbons {
    public partial class RibbonSensorOtherSettings : UserControl {
        /// <summary>
        /// InitializeComponent must run first, because every exposed field is null until it builds
        /// and nests the items.
        /// </summary>
        public RibbonSensorOtherSettings() {
            InitializeComponent();
        }

        /// <summary>
        /// センサデータフィルタリダンパング、ボタンバー
        /// </summary>
        public RibbonBar RibbonBarSensorPlugin { get => ribbonBarSensorDataFiltter; set => ribbonBarSensorDataFiltter = value; }

        /// <summary>
        /// プラグインインポートボタン
        /// </summary>
        public ButtonItem ImportPluginButtonItem { get => btnImportPlugin; set => btnImportPlugin = value; }

        /// <summary>
        /// 言語変更ボタン
        /// </summary>
        public ButtonItem LanguageButtonItem { get => btnLanguage; set => btnLanguage = value; }

        /// <summary>
        /// 言語日本語変更ボタン
        /// </summary>
        public ButtonItem JapaneseLanguageButtonItem { get => btnJapanese; set => btnJapanese = value; }

        /// <summary>
        /// 言語English変更ボタン
        /// </summary>
        public ButtonItem EnglishLanguageButtonItem { get => btnEnglish; set => btnEnglish = value; }

        /// <summary>
        /// 接続中センサ確認有効
        /// </summary>
        public SwitchButtonItem LocatorSwitchButtonItem { get => btnLocator; set => btnLocator = value; }

        /// <summary>
        /// 接続中センサ確認有効
        /// </summary>
        public LabelItem LocatorLabelItem { get => lblLocator; set => lblLocator = value; }
    }
}
