/*
 * Hands the detail settings tab's designer-created child controls to outside code through
 * read-only properties. Each property returns the control field itself, not a copy, so any
 * visibility, size or item change made through it shows on screen at once.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UserControls.Controls;

namespace TabSensorDataEdit.Controls
{
    /// <summary>
    /// The detail settings tab: profile, target mode, downsampling, averaging, noise adjustment,
    /// temperature control and MUR, one row each. The handler fills the combo boxes, shows, hides,
    /// collapses and expands the rows and sizes ActionPanel to them.
    /// </summary>
    public partial class tabSensorDetailSettingsControl : UserControl
    {
        public tabSensorDetailSettingsControl()
        {
            // Runs the designer setup for the child controls that the properties below return.
            InitializeComponent();
        }

        public ExplorerBar DefaultExplorerBar { get { return this.explorerBarDefault; } }

        public Panel ActionPanel { get { return this.pnlAction; } }

        /// <summary>
        /// Rows follow one pattern: a panel to show, hide or collapse as a unit, then its label and
        /// editor, plus a recommend label on some rows.
        /// </summary>
        public Panel PrefilePanel { get { return this.pnlPrefile; } }

        public Label PrefileLabel { get { return this.lblPrefile; } }

        public ComboBoxEx PrefileComboBox { get { return this.cmbPrefile; } }

        public Label PrefileRecommendLabel { get { return this.lblPrefileRecommend; } }

        public Panel TargetModePanel { get { return this.pnlTargetMode; } }

        public Label TargetModeLabel { get { return this.lblTargetMode; } }

        public ComboBoxEx TargetModeComboBox { get { return this.cmbTargetMode; } }

        public Panel DownsamplingFactorPanel { get { return this.pnlDownsamplingFactor; } }

        public Label DownsamplingFactorLabel { get { return this.lblDownsamplingFactor; } }

        public ComboBoxEx DownsamplingFactorComboBox { get { return this.cmbDownsamplingFactor; } }

        /// <summary>
        /// Note the capital S in "DownSampling", unlike the other downsampling members; callers
        /// must use this exact spelling.
        /// </summary>
        public Label DownSamplingFactorRecommendLabel { get { return this.lblDownSamplingFactorRecommend; } }

        public Panel AverageModePanel { get { return this.pnlAverageMode; } }

        public Label AverageModeLabel { get { return this.lblAverageMode; } }

        public ComboBoxEx AverageModeComboBox { get { return this.cmbAverageMode; } }

        public Panel WeightedAveragePanel { get { return this.pnlWeightedAverage; } }

        public Label WeightedAverageLabel { get { return this.lblWeightedAverage; } }

        /// <summary>
        /// Unlike the combo rows, the averaging values are NumericUpDown controls, so values
        /// outside their Minimum and Maximum are clamped rather than chosen from a list.
        /// </summary>
        public NumericUpDown WeightedAverageNumericUpDown { get { return this.nudWeightedAverage; } }

        public Panel AverageCountPanel { get { return this.pnlAverageCount; } }

        public Label AverageCountLabel { get { return this.lblAverageCount; } }

        public NumericUpDown AverageCountNumericUpDown { get { return this.nudAverageCount; } }

        /// <summary>
        /// The peak search range is edited on the preset tab; this row stays hidden.
        /// </summary>
        public Panel PeakSearchPanel { get { return this.pnlPeakSearch; } }

        public Panel NoiseAdjustmentPanel { get { return this.pnlNoiseAdjustment; } }

        public Label NoiseAdjustmentLabel { get { return this.lblNoiseAdjustment; } }

        public ComboBoxEx NoiseAdjustmentComboBox { get { return this.cmbNoiseAdjustment; } }

        public Panel TemperatureControlPanel { get { return this.pnlTemperatureControl; } }

        public Label TemperatureControlLabel { get { return this.lblTemperatureControl; } }

        public ComboBoxEx TemperatureControlComboBox { get { return this.cmbTemperatureControl; } }

        /// <summary>
        /// The MUR row is typed as ComboBoxItemPanel rather than Panel, so callers get that type's
        /// members instead of a plain label and combo pair.
        /// </summary>
        public ComboBoxItemPanel MURControlPanel { get { return this.pnlMUR; } }
    }
}
