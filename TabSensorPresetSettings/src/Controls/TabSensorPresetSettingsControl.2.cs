using System;
using System.Windows.Forms;

namespace TabSensorPresetSettings.Controls
{
    public partial class TabSensorPresetSettingsControl : UserControl
    {
        /// <summary>
        /// The properties below hand the host the live control instances rather than copies, so any
        /// value, limit or visibility the host sets on them shows on this tab at once.
        /// </summary>
        public TabSensorPresetSettingsControl()
        {
            // Runs first so every property returns a created control instead of null. Standard
            // mode starts checked, and all mode buttons share pnlTop, so checking one clears the
            // others. Each range box starts at its Maximum of 12700 mm, with Minimum left at the
            // NumericUpDown default of 0. The detection range steps by 100 and the peak search
            // range by 1. MaxDistanceLabel text holds three placeholders, {0} to {2}, for a format
            // call to fill. InstantRangeLabel starts hidden.
            InitializeComponent();
        }

        /// <summary>
        /// 標準検出モード ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton StandardDetectionModeRadioButton { get { return this.rbStandardDetectionMode; } }

        /// <summary>
        /// 高分解能検出モード（近距離）ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton HighDetectionModeCloseRangeRadioButton { get { return this.rbHighDetectionModeCloseRange; } }

        /// <summary>
        /// 高分解能検出モード（遠距離）ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton HighDetectionModeLongDistanceRadioButton { get { return this.rbHighDetectionModeLongDistance; } }

        /// <summary>
        /// 高速検出モード ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton FastDetectionModeRadioButton { get { return this.rbFastDetectionMode; } }

        /// <summary>
        /// 広範囲検出モード ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton WideRangeDetectionModeRadioButton { get { return this.rbWideRangeDetectionMode; } }

        /// <summary>
        /// 疎検出モード ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton SparseDetectionModeRadioButton { get { return this.rbSparseDetectionMode; } }

        /// <summary>
        /// もの検出モード ラジオボタンインスタンスを取得する
        /// </summary>
        public RadioButton ObjectDetectionModeRadioButton { get { return this.rbtObjectDetectionMode; } }

        /// <summary>
        /// 検出最大距離インスタンスを取得する
        /// </summary>
        public Label MaxDistanceLabel { get { return this.lblMaxDistance; } }

        /// <summary>
        /// 最大距離(55m)インスタンスを取得する
        /// </summary>
        public Label InstantRangeLabel { get { return this.lblInstantRange; } }

        /// <summary>
        /// 検出範囲(開始位置)数値(up/down)インスタンスを取得する
        /// </summary>
        public NumericUpDown IntervalMinNumericUpDown { get { return this.nudMinimumSensingDistance; } }

        /// <summary>
        /// 検出範囲(終了位置) 数値(up/down) インスタンスを取得する
        /// </summary>
        public NumericUpDown IntervalMaxNumericUpDown { get { return this.nudMaximumSensingDistance; } }

        /// <summary>
        /// 検出分解能 ラベルインスタンスを取得する
        /// </summary>
        public Label DetectionResolutionLabel { get { return this.lblDetectionResolution; } }

        /// <summary>
        /// レーダパルス長 ラベルインスタンスを取得する
        /// </summary>
        public Label PrefileLabel { get { return this.lblPrefile; } }

        /// <summary>
        /// 検出範囲(終了位置、開始位置)の単位 ラベルインスタンスを取得/設定する
        /// </summary>
        public Label UnitTypeLabel { get { return this.lblUnitType; } set { this.lblUnitType = value; } }

        /// <summary>
        /// 応答時間(目安)ラベルインスタンスを取得する
        /// </summary>
        public Label ResponseTimeLabel { get { return this.lblResponseTime; } }

        /// <summary>
        /// 検出範囲 ラベルインスタンスを取得する
        /// </summary>
        public Label DetectionRangeLabel { get { return this.lblDetectionRange; } }

        /// <summary>
        /// ピーク探索開始位置 数値(up/down)インスタンスを取得する
        /// </summary>
        public NumericUpDown PeakSearchStartNumericUpDown { get { return this.nudPeakSearchStart; } }

        /// <summary>
        /// ピーク探索終了位置 数値(up/down)インスタンスを取得する
        /// </summary>
        public NumericUpDown PeakSearchEndNumericUpDown { get { return this.nudPeakSearchEnd; } }

        /// <summary>
        /// Range for Peak Searchのラベルインスタンスを取得する
        /// </summary>
        public Label PeakSearchLabel { get { return this.lblPeakSearch; } }

        /// <summary>
        /// ピーク探索開始の単位ラベルインスタンスを取得する
        /// </summary>
        public Label PeakSearchUnitLabel { get { return this.lblPeakSearchStartUnit; } }

        /// <summary>
        /// ピーク探索開始・終了位置の設定範囲ラベルインスタンスを取得する
        /// </summary>
        public Label PeakSearchRangeLabel { get { return this.lbleakSearchRange; } }

        /// <summary>
        /// ピーク探索開始・終了位置Panelインスタンスを取得する
        /// </summary>
        public Panel PeakSearchPanel { get { return this.pnlPeakSearch; } }
    }
}
