/*
 * Exposes the controls of one settings tab to outside code through read-only properties, so that
 * separate code can fill, show, hide and size them. Apart from building its children, this class
 * has no logic of its own. Each property returns its backing field directly, so any change a
 * caller makes to the returned control shows on screen at once. The properties come in groups of
 * panel, caption label and input, and every numeric group adds a range label. No property has a
 * setter, so callers can change the controls but never replace them.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UserControls.Controls;

namespace TabSensorSignalStrengthSettings.Controls
{
    /// <summary>
    /// The signal strength settings tab: output mode, action and type, the minimum, maximum and
    /// lower amplitudes with their hysteresis, the reference target (MIFRE) reflector and shield,
    /// the amplitude filter and the sparse hysteresis, one row each. The handler fills the combo
    /// boxes, shows the rows of the current output mode and sizes SignalStrengthPanel to them.
    /// </summary>
    public partial class TabSensorSignalStrengthSettingsControl : UserControl
    {
        public TabSensorSignalStrengthSettingsControl()
        {
            // Builds the child controls that the properties below return. Any code added to this
            // constructor that uses those properties belongs after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the panel field itself, not a copy. A height set through it stays until some
        /// caller sets another.
        /// </summary>
        public Panel SignalStrengthPanel { get { return this.pnlSignalStrength; } }

        /// <summary>
        /// Exposed as a DotNetBar ButtonX, so callers attach their own Click handlers to it. This
        /// class adds no handler of its own.
        /// </summary>
        public ButtonX HelpButton { get { return this.btnHelp; } }

        public Panel OutputModePanel { get { return this.pnlOutputMode; } }

        public Label OutputModeLabel { get { return this.lblOutputMode; } }

        /// <summary>
        /// Typed as the DotNetBar ComboBoxEx rather than the plain WinForms ComboBox. Callers get
        /// that library's styling members as well as the usual Items, SelectedIndex and selection
        /// events.
        /// </summary>
        public ComboBoxEx OutputModeComboBox { get { return this.cmbOutputMode; } }

        public Panel PolarityPanel { get { return this.pnlPolarity; } }

        public Label PolarityLabel { get { return this.lblPolarity; } }

        public ComboBoxEx PolarityComboBox { get { return this.cmbPolarity; } }

        public Panel MifrePolarityPanel { get { return this.pnlMifrePolarity; } }

        public Label MifrePolarityLabel { get { return this.lblMifrePolarity; } }

        public ComboBoxEx MifrePolarityComboBox { get { return this.cmbMifrePolarity; } }

        public Panel OutputJudgmentMethodPanel { get { return this.pnlOutputJudgmentMethod; } }

        public Label OutputJudgmentMethodLabel { get { return this.lblOutputJudgmentMethod; } }

        public ComboBoxEx OutputJudgmentMethodComboBox { get { return this.cmbOutputJudgmentMethod; } }

        public Panel RadarReflectorDistancePanel { get { return this.pnlRadarReflectorDistance; } }

        public Label ReflectorDistanceLabel { get { return this.lblReflectorDistance; } }

        /// <summary>
        /// Nothing in this class ties the range label's text to this box's Minimum and Maximum. A
        /// caller that changes the limits has to rewrite ReflectorDistanceRangeLabel as well, or
        /// the shown range and the accepted range drift apart. For example, raising Maximum alone
        /// leaves the old upper bound in the label.
        /// </summary>
        public NumericUpDown ReflectorDistanceNumericUpDown { get { return this.nudReflectorDistance; } }

        public Label ReflectorDistanceUnitTypeLabel { get { return this.lblReflectorDistanceUnitType; } }

        public Label ReflectorDistanceRangeLabel { get { return this.lblReflectorDistanceRange; } }

        public Panel ReflectorAmplitudePanel { get { return this.pnlReflectorAmplitude; } }

        public Label ReflectorAmplitudeLabel { get { return this.lblReflectorAmplitude; } }

        public NumericUpDown ReflectorAmplitudeNumericUpDown { get { return this.nudReflectorAmplitude; } }

        public Label ReflectorAmplitudeRangeLabel { get { return this.lblReflectorAmplitudeRange; } }

        public Panel ReflectorHysteresisPanel { get { return this.pnlReflectorHysteresis; } }

        public Label ReflectorHysteresisLabel { get { return this.lblReflectorHysteresis; } }

        public NumericUpDown ReflectorHysteresisNumericUpDown { get { return this.nudReflectorHysteresis; } }

        public Label ReflectorHysteresisRangeLabel { get { return this.lblReflectorHysteresisRange; } }

        public Panel ShieldStrengthPanel { get { return this.pnlShieldStrength; } }

        public Label ShieldAmplitudeLabel { get { return this.lblShieldAmplitude; } }

        public NumericUpDown ShieldAmplitudeNumericUpDown { get { return this.nudShieldAmplitude; } }

        public Label ShieldAmplitudeRangeLabel { get { return this.lblShieldAmplitudeRange; } }

        public Panel ShieldHysteresisPanel { get { return this.pnlShieldHysteresis; } }

        public Label ShieldHysteresisLabel { get { return this.lblShieldHysteresis; } }

        public NumericUpDown ShieldHysteresisNumericUpDown { get { return this.nudShieldHysteresis; } }

        public Label ShieldAmplitudeHysteresisRangeLabel { get { return this.lblShieldAmplitudeHysteresisRange; } }

        public Panel OutputTypePanel { get { return this.pnlOutputType; } }

        public Label OutputTypeLabel { get { return this.lblOutputType; } }

        public ComboBoxEx OutputTypeComboBox { get { return this.cmbOutputType; } }

        public Panel MinDetectionDistancePanel { get { return this.pnlMinDetectionDistance; } }

        public Label MinAmplitudeLabel { get { return this.lblMinAmplitude; } }

        public NumericUpDown MinAmplitudeNumericUpDown { get { return this.nudMinAmplitude; } }

        public Label MinAmplitudeRangeLabel { get { return this.lblMinAmplitudeRange; } }

        public Panel MaxDetectionDistancePanel { get { return this.pnlMaxDetectionDistance; } }

        public Label MaxAmplitudeLabel { get { return this.lblMaxAmplitude; } }

        public NumericUpDown MaxAmplitudeNumericUpDown { get { return this.nudMaxAmplitude; } }

        public Label MaxAmplitudeRangeLabel { get { return this.lblMaxAmplitudeRange; } }

        public Panel MinMaxHysteresisPanel { get { return this.pnlMinMaxHysteresis; } }

        public Label MinMaxHysteresisLabel { get { return this.lblMinMaxHysteresis; } }

        public NumericUpDown MinMaxHysteresisNumericUpDown { get { return this.nudMinMaxHysteresis; } }

        public Label MinMaxHysteresisRangeLabel { get { return this.lblMinMaxHysteresisRange; } }

        public Panel AmplitudeLowerPanel { get { return this.pnlAmplitudeLower; } }

        public Label AmplitudeLowerLabel { get { return this.lblAmplitudeLower; } }

        public NumericUpDown AmplitudeLowerNumericUpDown { get { return this.nudAmplitudeLower; } }

        public Label AmplitudeLowerRangeLabel { get { return this.lblAmplitudeLowerRange; } }

        public Panel AmplitudeLowerHysteresisPanel { get { return this.pnlAmplitudeLowerHysteresis; } }

        public Label AmplitudeLowerHysteresisLabel { get { return this.lblAmplitudeLowerHysteresis; } }

        public NumericUpDown AmplitudeLowerHysteresisNumericUpDown { get { return this.nudAmplitudeLowerHysteresis; } }

        public Label AmplitudeLowerHysteresisRangeLabel { get { return this.lblAmplitudeLowerHysteresisRange; } }

        public Panel AmplitudeFilterPanel { get { return this.pnlAmplitudeFilter; } }

        public Label FilterAmplitudeLabel { get { return this.lblFilterAmplitude; } }

        public NumericUpDown AmplitudeFilterNumericUpDown { get { return this.nudAmplitudeFilter; } }

        public Label AmplitudeFilterRangeLabel { get { return this.lblAmplitudeFilterRange; } }

        /// <summary>
        /// The amplitude filter group has one more label than the other numeric groups. Code that
        /// walks the groups by their common panel, caption, input and range pattern has to handle
        /// this label apart.
        /// </summary>
        public Label FilterRecommendLabel { get { return this.lblFilterRecommend; } }

        /// <summary>
        /// Unlike the other groups, this one is a single NumericalUpDownItemPanel rather than a
        /// separate panel, label and numeric box. Callers reach its caption and value only through
        /// that type's own members.
        /// </summary>
        public NumericalUpDownItemPanel SparseFilterHysteresisPanel { get { return this.pnlSparseFilterHysteresis; } }

        /// <summary>
        /// Gives callers the ExplorerBar itself. Through it they can reach its groups, for instance
        /// to expand or collapse them, without going through the properties of the individual
        /// groups.
        /// </summary>
        public ExplorerBar DefaultExplorerBar { get { return this.explorerBarDefault; } }
    }
}
