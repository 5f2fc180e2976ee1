using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UserControls.Controls;
using GlobalReference;

namespace TabSensorSettings.Controls
{
  /// <summary>
  /// Sensor setting user control
  /// </summary>
  public partial class TabSensorBasicSettingsControl : UserControl
  {
    /// <summary>
    /// TabSensorBasicSettingsControl constructor
    /// </summary>
    public TabSensorBasicSettingsControl()
    {
      // Must run before the OUT1 and OUT2 helpers are built. The designer fields are only created
      // here, so any helper that reads them through this control earlier would get null.
      InitializeComponent();

      // Both helpers get this instance and are created once per control, so they share its
      // controls rather than holding copies.
      Out1Controls = new OUT1(this);
      Out2Controls = new OUT2(this);
    }

    /// <summary>
    /// Gets OUT1 output mode label
    /// </summary>
    public Label OUT1OutputModeLabel
    {
      get
      {
        // These getters hand out the live designer controls. Callers change the displayed state
        // directly; no copy is made.
        return lblOUT1OutputMode;
      }
    }

    /// <summary>
    /// Gets OUT1 Setpoint 1 label
    /// </summary>
    public Label OUT1SetPoint1Label
    {
      get { return lblSetPoint1; }
    }

    /// <summary>
    /// Gets OUT1 Setpoint 1 range label.
    /// </summary>
    public Label OUT1SetPoint1RangeLabel
    {
      get { return lblOUT1SetPoint1Range; }
    }

    /// <summary>
    /// Gets setpoint 2 label of OUT1.
    /// </summary>
    public Label OUT1SetPoint2Label
    {
      get { return lblSetPoint2; }
    }

    /// <summary>
    /// Gets setpoint 2 range label of OUT1.
    /// </summary>
    public Label OUT1SetPoint2RangeLabel
    {
      get
      {
        return lblOUT1SetPoint2Range;
      }
    }

    /// <summary>
    /// Gets the analog output radio button of OUT1
    /// </summary>
    public RadioButton AnalogOutputRadioButton
    {
      get
      {
        // The analog output and CQ radio buttons belong to OUT1. Only one of the two can be
        // checked while they share a parent container.
        return rbtAnalogOutput;
      }
    }

    /// <summary>
    /// Gets the CQ radio button of OUT1
    /// </summary>
    public RadioButton CQOutputRadioButton
    {
      get
      {
        // This is the counterpart of AnalogOutputRadioButton. Checking this button unchecks the
        // other automatically.
        return rbtCQOutput;
      }
    }

    /// <summary>
    /// Gets OUT2 Setpoint 1 label
    /// </summary>
    public Label OUT2SetPoint1Label
    {
      // The backing field is lblSetValue2Up, not an OUT2-named field. Search the designer file for
      // that name when changing this label.
      get { return lblSetValue2Up; }
    }

    /// <summary>
    /// Gets OUT2 Setpoint 1 range label.
    /// </summary>
    public Label OUT2SetPoint1RangeLabel
    {
      get { return lblOUT2SetPoint1Range; }
    }

    /// <summary>
    /// Gets setpoint 2 label of OUT2.
    /// </summary>
    public Label OUT2SetPoint2Label
    {
      // Backed by lblSetValue2Down. The OUT2 set point 2 label and its unit label
      // (lblSetValue2DownUnit) use the SetValue2 naming.
      get { return lblSetValue2Down; }
    }

    /// <summary>
    /// Gets setpoint 2 range label of OUT2.
    /// </summary>
    public Label OUT2SetPoint2RangeLabel
    {
      get
      {
        return lblOUT2SetPoint2Range;
      }
    }

    /// <summary>
    /// Gets setpoint 1 numeric up down control of OUT1.
    /// </summary>
    public NumericUpDown OUT1SetPoint1NumericUpDown
    {
      get
      {
        return nudOUT1SetPoint1;
      }
    }

    /// <summary>
    /// Gets setpoint 2 numeric up down control of OUT1.
    /// </summary>
    public NumericUpDown OUT1SetPoint2NumericUpDown
    {
      get
      {
        return nudOUT1SetPoint2;
      }
    }

    /// <summary>
    /// Gets Setpoint 1 numeric up down control of OUT2.
    /// </summary>
    public NumericUpDown OUT2SetPoint1NumericUpDown
    {
      get
      {
        return nudOUT2SetPoint1;
      }
    }

    /// <summary>
    /// Gets setpoint 2 numeric up down control of OUT2
    /// </summary>
    public NumericUpDown OUT2SetPoint2NumericUpDown
    {
      get
      {
        return nudOUT2SetPoint2;
      }
    }

    /// <summary>
    /// Gets Teach button of OUT1
    /// </summary>
    public ButtonX OUT1TeachButton
    {
      get
      {
        // The three teach buttons are exposed one per output. Their click handling is attached
        // outside this control.
        return btnTeachOUT1;
      }
    }

    /// <summary>
    /// Gets Teach button of OUT2
    /// </summary>
    public ButtonX OUT2TeachButton
    {
      get
      {
        return btnTeachOUT2;
      }
    }

    /// <summary>
    /// Gets Teach button of Analog
    /// </summary>
    public ButtonX AnalogTeachButton
    {
      get
      {
        return btnAnalogTeach;
      }
    }

    /// <summary>
    /// Gets locked panel
    /// </summary>
    public Panel LockedPanel
    {
      // This one panel covers locking for the whole tab. The per-set-point read-only panels below
      // are separate controls.
      get { return pnlLocked; }
    }

    /// <summary>
    /// Gets OUT1 setpoint 1 read only panel
    /// </summary>
    public Panel OUT1SetPoint1PanelReadOnly
    {
      // This is one of four read-only panels, one per set point of OUT1 and OUT2. Each is exposed
      // separately so callers can toggle them one at a time.
      get
      {
        return pnlOUT1Setpoint1ReadOnly;
      }
    }

    /// <summary>
    /// Gets OUT1 setpoint 2 read only panel
    /// </summary>
    public Panel OUT1SetPoint2PanelReadOnly
    {
      get
      {
        return pnlOUT1Setpoint2ReadOnly;
      }
    }

    /// <summary>
    /// Gets OUT2 setpoint 1 read only panel
    /// </summary>
    public Panel OUT2SetPoint1PanelReadOnly
    {
      get
      {
        return pnlOUT2Setpoint1ReadOnly;
      }
    }

    /// <summary>
    /// Gets OUT2 setpoint 2 read only panel
    /// </summary>
    public Panel OUT2SetPoint2PanelReadOnly
    {
      get
      {
        return pnlOUT2Setpoint2ReadOnly;
      }
    }

    /// <summary>
    /// Gets unlock button
    /// </summary>
    public ButtonX UnlockButton
    {
      // This button is exposed so the tab logic, not this control, decides what unlocking does.
      get { return btnUnlock; }
    }

    /// <summary>
    /// Gets or sets user defined name textbox
    /// </summary>
    public TextBoxControl UserDefinedNameTextBox
    {
        get { return txtUserDefinedName; }
        // Assigning here only changes which object the property returns. The control already
        // placed on the form stays in the Controls collection, visible and with its designer-wired
        // events. Place a replacement on the form yourself.
        set { txtUserDefinedName = value; }
    }

    /// <summary>
    /// Gets or sets analog output type combobox
    /// </summary>
    public ComboBoxEx AnalogOutputTypeComboBox
    {
      get
      {
        return cmbAnalogOutputType;
      }
      set
      {
        // Same rule as the other setters: the combobox shown on the form is not swapped out. Items
        // and selection handlers of the old instance keep working on screen.
        cmbAnalogOutputType = value;
      }
    }

    /// <summary>
    /// Gets or sets measure mode combobox
    /// </summary>
    public ComboBoxEx MeasureModeComboBox
    {
      get
      {
        return cmbMeasureMode;
      }
      set
      {
        cmbMeasureMode = value;
      }
    }

    /// <summary>
    /// Gets or sets OUT1 delay mode combobox
    /// </summary>
    public ComboBoxEx OUT1DelayModeComboBox
    {
        get { return cmbOUT1DelayMode; }
        set { cmbOUT1DelayMode = value; }
    }

    /// <summary>
    /// Gets or sets delay mode combobox for OUT2
    /// </summary>
    public ComboBoxEx OUT2DelayModeComboBox
    {
      get { return cmbOUT2DelayMode; }
      set { cmbOUT2DelayMode = value; }
    }

    /// <summary>
    /// Gets or sets analog output mode combobox
    /// </summary>
    public ComboBoxEx AnalogOutputModeComboBox
    {
      get { return cmbAnalogOutputMode; }
      set { cmbAnalogOutputMode = value; }
    }

    /// <summary>
    /// Gets OUT1 delay time numeric up down control 
    /// </summary>
    public NumericUpDown OUT1DelayTimeNumericUpDown
    {
      get { return nudOUT1DelayTime; }
    }

    /// <summary>
    /// Gets OUT2 delay time numeric up down control.
    /// </summary>
    public NumericUpDown OUT2DelayTimeNumericUpDown
    {
      // Backed by nudSetValue2Timer. The OUT2 delay time uses the older SetValue naming, unlike
      // the OUT1 delay time field.
      get { return nudSetValue2Timer; }
    }

    /// <summary>
    /// Gets or sets OUT1 output mode combobox.
    /// </summary>
    public ComboBoxEx OUT1OutputModeComboBox
    {
      get { return cmbOUT1OutputMode; }
      set { cmbOUT1OutputMode = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 action mode combobox
    /// </summary>
    public ComboBoxEx OUT1ActionModeComboBox
    {
      get { return cmbOUT1ActionMode; }
      set { cmbOUT1ActionMode = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 polarity combobox
    /// </summary>
    public ComboBoxEx OUT1PolarityComboBox
    {
      get { return cmbOUT1Polarity; }
      set { cmbOUT1Polarity = value; }
    }

    /// <summary>
    /// Gets or sets external input action mode combobox for OUT1
    /// </summary>
    public ComboBoxEx OUT1ExternalInputActionModeComboBox
    {
      get { return cmbOUT1ExternalInputActionMode; }
      set { cmbOUT1ExternalInputActionMode = value; }
    }

    /// <summary>
    /// Gets or sets OUT2 output mode combobox
    /// </summary>
    public ComboBoxEx OUT2OutputModeComboBox
    {
      get { return cmbOUT2OutputMode; }
      set { cmbOUT2OutputMode = value; }
    }

    /// <summary>
    /// Gets or sets action mode combobox for OUT2
    /// </summary>
    public ComboBoxEx OUT2ActionModeComboBox
    {
      get { return cmbOUT2ActionMode; }
      set { cmbOUT2ActionMode = value; }
    }

    /// <summary>
    /// Gets or sets analog signal lost combobox
    /// </summary>
    public ComboBoxEx AnalogLostSignalComboBox
    {
      // Backed by cmbSignalLostV. This is the only analog combobox whose field name does not start
      // with cmbAnalog.
      get { return cmbSignalLostV; }
      set { cmbSignalLostV = value; }
    }

    /// <summary>
    /// Gets or sets analog polarity combobox
    /// </summary>
    public ComboBoxEx AnalogPolarityComboBox
    {
      get { return cmbAnalogPolarity; }
      set { cmbAnalogPolarity = value; }
    }

    /// <summary>
    /// Gets or sets OUT2 Polarity combobox
    /// </summary>
    public ComboBoxEx OUT2PolarityComboBox
    {
      get { return cmbOUT2Polarity; }
      set { cmbOUT2Polarity = value; }
    }

    /// <summary>
    /// Gets analog set point 1 numeric updown
    /// </summary>
    public NumericUpDown AnalogSetPoint1NumericUpDown
    {
      // The analog set points have no read-only panels, unlike the OUT1 and OUT2 set points.
      get { return nudAnalogSetPoint1; }
    }

    /// <summary>
    /// Gets analog set point 2 numeric updown
    /// </summary>
    public NumericUpDown AnalogSetPoint2NumericUpDown
    {
      get { return nudAnalogSetPoint2; }
    }

    /// <summary>
    /// Gets or sets output distance 1 label
    /// </summary>
    public Label OutputDistance1Label
    {
      // Like the other label setters, this only rebinds the field and does not move the label on
      // the form.
      get { return lblOutputDistance1; }
      set { lblOutputDistance1 = value; }
    }

    /// <summary>
    /// Gets or sets output distance 2 label
    /// </summary>
    public Label OutputDistance2Label
    {
      get { return lblOutputDistance2; }
      set { lblOutputDistance2 = value; }
    }

    /// <summary>
    /// Gets password label
    /// </summary>
    public Label PasswordLabel
    {
      get { return lblPassword; }
    }

    /// <summary>
    /// Gets or sets password textbox
    /// </summary>
    public TextBoxX PasswordTextBox
    {
      get { return txtPassword; }
      // Replacing this textbox leaves the original on the form. Text typed there would no longer
      // be seen through this property.
      set { txtPassword = value; }
    }

    /// <summary>
    /// Gets confirm password label
    /// </summary>
    public Label ConfirmPasswordLabel
    {
      // The field name is spelled lblComfirmPassword. Keep that spelling when looking it up in the
      // designer file.
      get { return lblComfirmPassword; }
    }

    /// <summary>
    /// Gets or sets confirm password text box
    /// </summary>
    public TextBoxX ConfirmPasswordTextBox
    {
      // Backed by txtComfirmPassword, with the same spelling as its label. This is the second of
      // the two password entries.
      get { return txtComfirmPassword; }
      set { txtComfirmPassword = value; }
    }

    /// <summary>
    /// Gets analog output type label
    /// </summary>
    public Label AnalogOutputTypeLabel
    {
      get { return lblAnalogOutputType; }
    }

    /// <summary>
    /// Gets analog set point 1 unit label
    /// </summary>
    public Label AnalogSetpoint1UnitLabel
    {
      get { return lblAnalogSetpoint1Unit; }
    }

    /// <summary>
    /// Gets analog setpoint 1 range label.
    /// </summary>
    public Label AnalogSetPoint1RangeLabel
    {
      get
      {
        return lblAnalogSetPoint1Range;
      }
    }

    /// <summary>
    /// Gets analog setpoint 2 range label.
    /// </summary>
    public Label AnalogSetPoint2RangeLabel
    {
      get
      {
        return lblAnalogSetPoint2Range;
      }
    }

    /// <summary>
    /// Gets analog set point 2 unit label
    /// </summary>
    public Label AnalogSetpoint2UnitLabel
    {
      get { return lblAnalogSetpoint2Unit; }
    }

    /// <summary>
    /// Gets analog teaching pointer
    /// </summary>
    public TeachingPointer AnalogTeachingPointer
    {
      // The TeachingPointer comes from UserControls.Controls. It is exposed read-only, so callers
      // can change its state but not replace it.
      get { return guideAnalog; }
    }

    /// <summary>
    /// Gets or sets explorer bar
    /// </summary>
    public ExplorerBar MainExplorerBar
    {
      // Replacing the explorer bar through the setter leaves the designer instance, and all the
      // controls it hosts, on screen.
      get { return explorerBarDefault; }
      set { explorerBarDefault = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 setpoint 2 unit label
    /// </summary>
    public Label OUT1SetPoint2UnitLabel
    {
      // The OUT1 unit labels use SetValue1Down/Up field names. Down maps to set point 2 and Up to
      // set point 1.
      get { return lblSetValue1DownUnit; }
      set { lblSetValue1DownUnit = value; }
    }

    /// <summary>
    /// Gets or sets OUT2 set point 2 unit label
    /// </summary>
    public Label OUT2SetPoint2UnitLabel
    {
      get { return lblSetValue2DownUnit; }
      set { lblSetValue2DownUnit = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 set point 1 unit label
    /// </summary>
    public Label OUT1SetPoint1UnitLabel
    {
      // Up maps to set point 1, the counterpart of the Down/set point 2 mapping above.
      get { return lblSetValue1UpUnit; }
      set { lblSetValue1UpUnit = value; }
    }

    /// <summary>
    /// Gets or sets OUT2 set point 1 unit label
    /// </summary>
    public Label OUT2SetPoint1UnitLabel
    {
      get { return lblSetValue2UpUnit; }
      set { lblSetValue2UpUnit = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 polarity label
    /// </summary>
    public Label OUT1PolarityLabel
    {
      get
      {
        return lblOUT1Polarity;
      }
      set
      {
        lblOUT1Polarity = value;
      }
    }

    /// <summary>
    /// Gets or sets OUT1 delay mode label
    /// </summary>
    public Label OUT1DelayModeLabel
    {
      // Backed by lblTimerOUT1, while the OUT2 counterpart is lblOUT2Timer. The word order differs
      // between the two fields.
      get { return lblTimerOUT1; }
      set { lblTimerOUT1 = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 delay time label
    /// </summary>
    public Label OUT1DelayTimeLabel
    {
      get { return lblOUT1DelayTime; }
      set { lblOUT1DelayTime = value; }
    }

    /// <summary>
    /// Gets or sets OUT1 timer unit label
    /// </summary>
    public Label OUT1DelayTimerUnitLabel
    {
      get { return lblOUT1TimerUnit; }
      set { lblOUT1TimerUnit = value; }
    }

    /// <summary>
    /// Gets or sets OUT2 delay mode label
    /// </summary>
    public Label OUT2DelayModeLabel
    {
      get { return lblOUT2Timer; }
      set { lblOUT2Timer = value; }
    }
  }
}
