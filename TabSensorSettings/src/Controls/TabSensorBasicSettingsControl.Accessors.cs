/*
 * Exposes the inner controls of this sensor settings user control through public properties.
 * Outside code can reach the panels, labels, combo boxes and numeric inputs of the OUT1 and OUT2
 * outputs, the analog output, the RS485 and CAN groups and the security group directly, to show,
 * hide, fill or read them. Most properties have only a getter, and each read returns whatever the
 * backing field holds at that moment. A few also have a setter that does nothing but replace the
 * field. The Dispose override releases the components container before the base control disposes
 * itself.
 */
#region

using System.Windows.Forms;
using UserControls.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace TabSensorSettings.Controls
{
	public partial class TabSensorBasicSettingsControl : UserControl
	{
		#region 其他組件控制項

		/// <summary>
		/// The getter and setter read and write only the out1Controls field, so assigning here
		/// replaces which OUT1 object later readers of this property get. Assigning null makes
		/// later reads return null.
		/// </summary>
		public OUT1 Out1Controls
		{
			get { return out1Controls; }
			set { out1Controls = value; }
		}

		/// <summary>
		/// Works the same way as Out1Controls, but on the separate out2Controls field; the two
		/// output groups share no state.
		/// </summary>
		public OUT2 Out2Controls
		{
			get { return out2Controls; }
			set { out2Controls = value; }
		}

		#endregion
		#region Windows 表單設計工具產生的程式碼

		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Both checks are needed: disposing is false on the finalizer path, where managed
			// objects must not be touched, and components stays null when no container was ever
			// created, so skipping the call avoids a null dereference.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// This runs on every path, including when disposing is false or components is null, so
			// the base control always gets its own cleanup.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The name says CAN but the field read is pnl485CAN. Code that toggles CAN and RS485
		/// layouts must pair this property with RS485Panel below, which reads a different field,
		/// pnlRS485.
		/// </summary>
		public System.Windows.Forms.Panel CANPanel
		{
			get { return pnl485CAN; }
		}

		public System.Windows.Forms.Panel RS485Panel
		{
			get { return pnlRS485; }
		}
		/// <summary>
		/// This setter only reassigns lblTimerValueOUT2. A Label assigned here is not added to any
		/// parent's Controls collection by this code, so it will not appear on screen unless the
		/// caller places it.
		/// </summary>
		public System.Windows.Forms.Label OUT2DelayTimeLabel
		{
			get { return lblTimerValueOUT2; }
			set { lblTimerValueOUT2 = value; }
		}
		/// <summary>
		/// This getter reads the same field, lblOUT2Polarity, as OUT2PolarityLabel further down. A
		/// value set through this property is therefore what OUT2PolarityLabel returns afterwards.
		/// </summary>
		public System.Windows.Forms.Label OUT2PowerActionLabel
		{
			get { return lblOUT2Polarity; }
			set { lblOUT2Polarity = value; }
		}
		public System.Windows.Forms.Label OUT2DelayTimerUnitLabel
		{
			get { return lblOUT2TimerUnit; }
			set { lblOUT2TimerUnit = value; }
		}
		/// <summary>
		/// Like the other settable labels, this setter swaps the field reference without moving or
		/// re-parenting any control.
		/// </summary>
		public System.Windows.Forms.Label OUT1ActionModeLabel
		{
			get { return lblOUT1ActionMode; }
			set { lblOUT1ActionMode = value; }
		}
		/// <summary>
		/// The four set-point lock inputs follow one pattern: for OUT1 and OUT2, each of set point
		/// 1 and set point 2 has a NumericUpDown and a unit label. This gives eight getters with no
		/// setters.
		/// </summary>
		public System.Windows.Forms.NumericUpDown OUT1SetPoint1LockNumericUpDown
		{
			get { return nudOUT1Point1Lock; }
		}

		public System.Windows.Forms.Label OUT1SetPoint1LockUnitLabel
		{
			get { return lblOUT1Point1LockUnit; }
		}
		public System.Windows.Forms.NumericUpDown OUT1SetPoint2LockNumericUpDown
		{
			get { return nudOUT1Point2Lock; }
		}
		public System.Windows.Forms.Label OUT1SetPoint2LockUnitLabel
		{
			get { return lblOUT1Point2LockUnit; }
		}
		public System.Windows.Forms.NumericUpDown OUT2SetPoint1LockNumericUpDown
		{
			get { return nudOUT2Point1Lock; }
		}
		public System.Windows.Forms.Label OUT2SetPoint1LockUnitLabel
		{
			get { return lblOUT2Point1LockUnit; }
		}
		public System.Windows.Forms.NumericUpDown OUT2SetPoint2LockNumericUpDown
		{
			get { return nudOUT2Point2Lock; }
		}
		public System.Windows.Forms.Label OUT2SetPoint2LockUnitLabel
		{
			get { return lblOUT2Point2LockUnit; }
		}
		/// <summary>
		/// These four caption labels sit beside the set-point lock inputs and, like them, are
		/// indexed by output (1 or 2) and set point (1 or 2).
		/// </summary>
		public System.Windows.Forms.Label OUT1SetPoint1LockLabel
		{
			get { return lblOUT1SetPoint1Lock; }
		}
		public System.Windows.Forms.Label OUT1SetPoint2LockLabel
		{
			get { return lblOUT1SetPoint2Lock; }
		}
		public System.Windows.Forms.Label OUT2SetPoint1LockLabel
		{
			get { return lblOUT2SetPoint1Lock; }
		}
		public System.Windows.Forms.Label OUT2SetPoint2LockLabel
		{
			get { return lblOUT2SetPoint2Lock; }
		}
		public System.Windows.Forms.Label OUT2OutputModeLabel
		{
			get { return lblOUT2OutputMode; }
		}
		public System.Windows.Forms.Label OUT2ActionModeLabel
		{
			get { return lblOUT2ActionMode; }
		}
		/// <summary>
		/// This returns lblOUT2Polarity, the same field as OUT2PowerActionLabel. It has no setter,
		/// so replacing the label through OUT2PowerActionLabel also changes what this returns.
		/// </summary>
		public System.Windows.Forms.Label OUT2PolarityLabel
		{
			get { return lblOUT2Polarity; }
		}
		#region 其他

		/// <summary>
		/// This is a DevComponents ComboBoxEx, not a standard ComboBox, so callers use that
		/// library's type when handling it.
		/// </summary>
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT1InputPolarityComboBox
		{
			get { return cmbOUT1InputPolarity; }
		}
		/// <summary>
		/// Despite the generic name, this returns OUT1's input polarity label,
		/// lblOUT1InputPolarity. None of these getters returns an OUT2 input polarity label.
		/// </summary>
		public System.Windows.Forms.Label InputPolarityLabel
		{
			get { return lblOUT1InputPolarity; }
		}
		/// <summary>
		/// Hysteresis controls repeat as a group of four (caption label, percent label, range label
		/// and NumericUpDown) for each of the two set points of each of the two outputs. That makes
		/// sixteen getters down to OUT2SetPoint2HysteresisNumericUpDown.
		/// </summary>
		public System.Windows.Forms.Label OUT1SetPoint1HysteresisLabel
		{
			get { return lblOUT1SetPoint1Hysteresis; }
		}

		public System.Windows.Forms.Label OUT1SetPoint1HysteresisPercentLabel
		{
			get { return lblOUT1SetPoint1HysteresisPercent; }
		}
		public System.Windows.Forms.Label OUT1SetPoint1HysteresisRangeLabel
		{
			get { return lblOUT1SetPoint1HysteresisRange; }
		}
		public System.Windows.Forms.NumericUpDown OUT1SetPoint1HysteresisNumericUpDown
		{
			get { return nudOUT1SetPoint1Hysteresis; }
		}
		public System.Windows.Forms.Label OUT1SetPoint2HysteresisLabel
		{
			get { return lblOUT1SetPoint2Hysteresis; }
		}
		public System.Windows.Forms.Label OUT1SetPoint2HysteresisPercentLabel
		{
			get { return lblOUT1SetPoint2HysteresisPercent; }
		}
		public System.Windows.Forms.Label OUT1SetPoint2HysteresisRangeLabel
		{
			get { return lblOUT1SetPoint2HysteresisRange; }
		}
		public System.Windows.Forms.NumericUpDown OUT1SetPoint2HysteresisNumericUpDown
		{
			get { return nudOUT1SetPoint2Hysteresis; }
		}
		public System.Windows.Forms.Label OUT2SetPoint1HysteresisLabel
		{
			get { return lblOUT2SetPoint1Hysteresis; }
		}
		public System.Windows.Forms.Label OUT2SetPoint1HysteresisPercentLabel
		{
			get { return lblOUT2SetPoint1HysteresisPercent; }
		}
		public System.Windows.Forms.Label OUT2SetPoint1HysteresisRangeLabel
		{
			get { return lblOUT2SetPoint1HysteresisRange; }
		}
		public System.Windows.Forms.NumericUpDown OUT2SetPoint1HysteresisNumericUpDown
		{
			get { return nudOUT2SetPoint1Hysteresis; }
		}
		public System.Windows.Forms.Label OUT2SetPoint2HysteresisLabel
		{
			get { return lblOUT2SetPoint2Hysteresis; }
		}
		public System.Windows.Forms.Label OUT2SetPoint2HysteresisPercentLabel
		{
			get { return lblOUT2SetPoint2HysteresisPercent; }
		}
		public System.Windows.Forms.Label OUT2SetPoint2HysteresisRangeLabel
		{
			get { return lblOUT2SetPoint2HysteresisRange; }
		}
		public System.Windows.Forms.NumericUpDown OUT2SetPoint2HysteresisNumericUpDown
		{
			get { return nudOUT2SetPoint2Hysteresis; }
		}

		#endregion
		/// <summary>
		/// The top-level panel for each output. Hiding one of these through its Visible property
		/// also hides all of its child controls, without touching the inner panels below.
		/// </summary>
		public System.Windows.Forms.Panel OUT1Panel
		{
			get { return pnlOUT1; }
		}
		public System.Windows.Forms.Panel OUT2Panel
		{
			get { return pnlOUT2; }
		}
		/// <summary>
		/// This returns the whole ExplorerBar. The properties after it return individual
		/// ExplorerBarGroupItem groups (analog, RS485, CAN), which are items inside a bar rather
		/// than separate bars.
		/// </summary>
		public DevComponents.DotNetBar.ExplorerBar DefaultExplorerBar
		{
			get { return explorerBarDefault; }
		}
		public DevComponents.DotNetBar.ExplorerBarGroupItem AnalogExplorerBarGroupItem
		{
			get { return explorerBarAnalog; }
		}
		public DevComponents.DotNetBar.ExplorerBarGroupItem RS485ExplorerBarGroupItem
		{
			get { return ebgRS485; }
		}
		public DevComponents.DotNetBar.ExplorerBarGroupItem CANExplorerBarGroupItem
		{
			get { return ebgCAN; }
		}
		public System.Windows.Forms.Label AnalogLostSignalLabel
		{
			get { return lblLostSignal; }
		}
		public System.Windows.Forms.Label AnalogPolarityLabel
		{
			get { return lblAnalogPolarity; }
		}
		public System.Windows.Forms.Label MeasureModeLabel
		{
			get { return lblMeasureMode; }
		}
		public System.Windows.Forms.Label SensorNameLabel
		{
			get { return lblSensorName; }
		}
		/// <summary>
		/// The two authentication check boxes are plain WinForms CheckBox controls. The matching
		/// password text boxes further down are DevComponents TextBoxX controls.
		/// </summary>
		public System.Windows.Forms.CheckBox PasswordAuthenticationCheckBox
		{
			get { return ckbPasswordAuthentication; }
		}
		public System.Windows.Forms.CheckBox ShowSignalPasswordAuthenticationCheckBox
		{
			get { return ckbShowSignalPasswordAuthentication; }
		}
		public System.Windows.Forms.Label AnalogOutputModeLabel
		{
			get { return lblAnalogOutputMode; }
		}
		public System.Windows.Forms.Panel AnalogPanel
		{
			get { return pnlAnalog; }
		}
		public System.Windows.Forms.Label ShowSignalPasswordLabel
		{
			get { return lblShowSignalPassword; }
		}
		/// <summary>
		/// The field behind this property is spelled lblComfirmShowSignalPassword, so searches for
		/// the backing control must use that spelling.
		/// </summary>
		public System.Windows.Forms.Label ConfirmShowSignalPasswordLabel
		{
			get { return lblComfirmShowSignalPassword; }
		}
		/// <summary>
		/// Like the labels above, this setter only replaces the txtShowSignalPassword reference.
		/// Any text or event wiring on the old control stays with the old instance.
		/// </summary>
		public TextBoxX ShowSignalPasswordTextBox
		{
			get { return txtShowSignalPassword; }
			set { txtShowSignalPassword = value; }
		}
		/// <summary>
		/// Its backing field also carries the Comfirm spelling: txtComfirmShowSignalPassword.
		/// </summary>
		public TextBoxX ConfirmShowSignalPasswordTextBox
		{
			get { return txtComfirmShowSignalPassword; }
			set { txtComfirmShowSignalPassword = value; }
		}
		public System.Windows.Forms.Panel OUT2SettingsPanel
		{
			get { return pnlOUT2Settings; }
		}

		public System.Windows.Forms.Label OUT1SignalOptionLabel
		{
			get { return lblOUT1SignalOption; }
		}
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT1SignalOptionComboBox
		{
			get { return cmbOUT1SignalOption; }
		}
		public System.Windows.Forms.Label OUT1LossSignalLabel
		{
			get { return lblOUT1LossSignal; }
		}
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT1LossSignalComboBox
		{
			get { return cmbOUT1LossSignal; }
		}
		public System.Windows.Forms.Label OUT2LossSignalLabel
		{
			get { return lblOUT2LossSignal; }
		}
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT2LossSignalComboBox
		{
			get { return cmbOUT2LossSignal; }
		}
		public System.Windows.Forms.Label OUT1TeachOffsetLabel
		{
			get { return lblOUT1TeachOffset; }
		}
		public System.Windows.Forms.Label OUT1TeachOffsetRangeLabel
		{
			get { return lblOUT1TeachOffsetRange; }
		}
		/// <summary>
		/// The teach offset inputs are typed IATNumericUpDown, unlike the set-point lock and
		/// hysteresis inputs, which are exposed as System.Windows.Forms.NumericUpDown.
		/// </summary>
		public IATNumericUpDown OUT1TeachOffsetNumericUpDown
		{
			get { return nudOUT1TeachOffset; }
		}
		public System.Windows.Forms.Label OUT1TeachOffsetPercentLabel
		{
			get { return lblOUT1TeachOffsetPercent; }
		}
		public System.Windows.Forms.Label OUT2TeachOffsetLabel
		{
			get { return lblOUT2TeachOffset; }
		}
		public IATNumericUpDown OUT2TeachOffsetNumericUpDown
		{
			get { return nudOUT2TeachOffset; }
		}
		public System.Windows.Forms.Label OUT2TeachOffsetRangeLabel
		{
			get { return lblOUT2TeachOffsetRange; }
		}
		public System.Windows.Forms.Label OUT2TeachOffsetPercentLabel
		{
			get { return lblOUT2TeachOffsetPercent; }
		}
		/// <summary>
		/// OUT1's settings are split into one panel per option (signal option, action mode,
		/// teaching, input polarity, set points, hysteresis, teach offset, polarity, loss signal,
		/// delay mode and delay time). Each can be shown or hidden on its own.
		/// </summary>
		public System.Windows.Forms.Panel OUT1SignalOptionPanel
		{
			get { return pnlOUT1SignalOption; }
		}
		public System.Windows.Forms.Panel OUT1ActionModePanel
		{
			get { return pnlOUT1ActionMode; }
		}
		public System.Windows.Forms.Panel OUT1ExternalTeachingPanel
		{
			get { return pnlOUT1ExternalTeaching; }
		}
		public System.Windows.Forms.Panel OUT1InputPolarityPanel
		{
			get { return pnlOUT1InputPolarity; }
		}
		public System.Windows.Forms.Panel OUT1SetPointsPanel
		{
			get { return pnlOUT1SetPoints; }
		}

		public System.Windows.Forms.Panel OUT1SetPoint1Panel
		{
			get { return pnlOUT1SetPoint1; }
		}

		public System.Windows.Forms.Panel OUT1SetPoint1HysteresisPanel
		{
			get { return pnlOUT1SetPoint1Hysteresis; }
		}

		public System.Windows.Forms.Panel OUT1SetPoint2Panel
		{
			get { return pnlOUT1SetPoint2; }
		}

		public System.Windows.Forms.Panel OUT1SetPoint2HysteresisPanel
		{
			get { return pnlOUT1SetPoint2Hysteresis; }
		}

		public System.Windows.Forms.Panel OUT1TeachingModePanel
		{
			get { return pnlOUT1TeachingMode; }
		}
		public System.Windows.Forms.Label OUT1ExternalTeachingLabel
		{
			get { return lblOUT1ExternalTeaching; }
		}

		public System.Windows.Forms.Panel OUT1TeachOffsetPanel
		{
			get { return pnlOUT1TeachOffset; }
		}
		public System.Windows.Forms.Panel OUT1PolarityPanel
		{
			get { return pnlOUT1Polarity; }
		}
		public System.Windows.Forms.Panel OUT1LossSignalPanel
		{
			get { return pnlOUT1LossSignal; }
		}
		public System.Windows.Forms.Panel OUT1DelayModePanel
		{
			get { return pnlOUT1DelayMode; }
		}
		public System.Windows.Forms.Panel OUT1DelayTimePanel
		{
			get { return pnlOUT1DelayTime; }
		}
		/// <summary>
		/// Although the field is prefixed flp, this property's declared type is Panel. Callers must
		/// cast it to use FlowLayoutPanel members such as FlowDirection, whereas
		/// AnalogSettingsFlowLayoutPanel already returns a FlowLayoutPanel.
		/// </summary>
		public System.Windows.Forms.Panel OUT1SettingsFlowLayoutPanel
		{
			get { return flpOUT1Settings; }
		}
		/// <summary>
		/// Each output has its own TeachingPointer instance: teachingPointer1 here and
		/// teachingPointer2 for OUT2.
		/// </summary>
		public TeachingPointer OUT1TeachingPointer
		{
			get { return teachingPointer1; }
		}
		/// <summary>
		/// The property name says TeachingMode but the field read is cmbOUT1ExternalTeaching.
		/// OUT2TeachingModeComboBox follows the same pairing with cmbOUT2ExternalTeaching.
		/// </summary>
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT1TeachingModeComboBox
		{
			get { return cmbOUT1ExternalTeaching; }
		}
		public System.Windows.Forms.Panel OUT2SignalOptionPanel
		{
			get { return pnlOUT2SignalOption; }
		}
		public System.Windows.Forms.Panel OUT2ActionModePanel
		{
			get { return pnlOUT2ActionMode; }
		}
		public System.Windows.Forms.Label OUT2SignalOptionLabel
		{
			get { return lblOUT2SignalOption; }
		}
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT2SignalOptionComboBox
		{
			get { return cmbOUT2SignalOption; }
		}
		public System.Windows.Forms.Panel OUT2SetPointsPanel
		{
			get { return pnlOUT2SetPoints; }
		}
		public System.Windows.Forms.Panel OUT2SetPoint1Panel
		{
			get { return pnlOUT2SetPoint1; }
		}
		/// <summary>
		/// The backing field spells Setpoint with a lower-case p (pnlOUT2Setpoint1Hysteresis),
		/// unlike the OUT1 fields. The same holds for OUT2SetPoint2HysteresisPanel.
		/// </summary>
		public System.Windows.Forms.Panel OUT2SetPoint1HysteresisPanel
		{
			get { return pnlOUT2Setpoint1Hysteresis; }
		}
		public System.Windows.Forms.Panel OUT2SetPoint2Panel
		{
			get { return pnlOUT2SetPoint2; }
		}
		public System.Windows.Forms.Panel OUT2SetPoint2HysteresisPanel
		{
			get { return pnlOUT2Setpoint2Hysteresis; }
		}
		public System.Windows.Forms.Label OUT2ExternalTeachingLabel
		{
			get { return lblOUT2ExternalTeaching; }
		}
		public DevComponents.DotNetBar.Controls.ComboBoxEx OUT2TeachingModeComboBox
		{
			get { return cmbOUT2ExternalTeaching; }
		}
		public System.Windows.Forms.Panel OUT2TeachOffsetPanel
		{
			get { return pnlOUT2TeachOffset; }
		}
		public System.Windows.Forms.Panel OUT2PolarityPanel
		{
			get { return pnlOUT2Polarity; }
		}
		public System.Windows.Forms.Panel OUT2LossSignalPanel
		{
			get { return pnlOUT2LossSignal; }
		}
		public System.Windows.Forms.Panel OUT2DelayModePanel
		{
			get { return pnlOUT2DelayMode; }
		}
		public System.Windows.Forms.Panel OUT2DelayTimePanel
		{
			get { return pnlOUT2DelayTime; }
		}
		/// <summary>
		/// Like OUT1SettingsFlowLayoutPanel, this is declared as Panel rather than FlowLayoutPanel.
		/// </summary>
		public System.Windows.Forms.Panel OUT2SettingsFlowLayoutPanel
		{
			get { return flpOUT2Settings; }
		}
		public TeachingPointer OUT2TeachingPointer
		{
			get { return teachingPointer2; }
		}
		public System.Windows.Forms.Panel OUT2TeachingModePanel
		{
			get { return pnlOUT2TeachingMode; }
		}

		/// <summary>
		/// Output mode panels exist for OUT1, OUT2 and the analog output, so each output's mode row
		/// can be toggled separately.
		/// </summary>
		public System.Windows.Forms.Panel OUT1OutputModePanel
		{
			get { return pnlOUT1OutputMode; }
		}
		public System.Windows.Forms.Panel OUT2OutputModePanel
		{
			get { return pnlOUT2OutputMode; }
		}
		public System.Windows.Forms.Panel AnalogOutputModePanel
		{
			get { return pnlAnalogOutputMode; }
		}
		public System.Windows.Forms.Panel AnalogOutputTypePanel
		{
			get { return pnlAnalogOutputType; }
		}
		public System.Windows.Forms.Panel AnalogSetPointsPanel
		{
			get { return pnlAnalogSetPoints; }
		}
		public System.Windows.Forms.Panel AnalogSetPoint1Panel
		{
			get { return pnlAnalogSetPoint1; }
		}
		public System.Windows.Forms.Panel AnalogSetPoint2Panel
		{
			get { return pnlAnalogSetPoint2; }
		}
		public System.Windows.Forms.Panel AnalogSignalLostPanel
		{
			get { return pnlSignalLost; }
		}
		public System.Windows.Forms.Panel AnalogPolarityPanel
		{
			get { return pnlAnalogPolarity; }
		}
		/// <summary>
		/// Unlike the OUT1 and OUT2 settings containers, this one is exposed with the
		/// FlowLayoutPanel type, so no cast is needed.
		/// </summary>
		public System.Windows.Forms.FlowLayoutPanel AnalogSettingsFlowLayoutPanel
		{
			get { return flpAnalogSettings; }
		}
		public System.Windows.Forms.Panel PasswordAuthenticationPanel
		{
			get { return pnlPasswordAuthentication; }
		}
		public System.Windows.Forms.Panel PasswordPanel
		{
			get { return pnlPassword; }
		}
		public System.Windows.Forms.Panel ShowSignalPasswordAuthenticationPanel
		{
			get { return pnlShowSignalPasswordAuthentication; }
		}
		public System.Windows.Forms.Panel ShowSignalPasswordPanel
		{
			get { return pnlShowSignalPassword; }
		}
		public System.Windows.Forms.Panel SecurityNotifyPanel
		{
			get { return pnlSecurityNotify; }
		}
		public System.Windows.Forms.Panel SecurityPanel
		{
			get { return pnlSecurity; }
		}
		/// <summary>
		/// This is also exposed as FlowLayoutPanel and holds the security rows listed just above.
		/// </summary>
		public System.Windows.Forms.FlowLayoutPanel SecuritySettingsFlowLayoutPanel
		{
			get { return flpSecuritySettings; }
		}

		/// <summary>
		/// Despite its name, this returns an ExplorerBarGroupItem, the security group within the
		/// bar, not an ExplorerBar like DefaultExplorerBar.
		/// </summary>
		public DevComponents.DotNetBar.ExplorerBarGroupItem SecurityExplorerBar
		{
			get { return explorerBarSecurity; }
		}
		/// <summary>
		/// The serial and CAN settings rows use custom panel types: ComboBoxItemPanel for choices
		/// and NumericalUpDownItemPanel for numeric IDs. Callers reach the inner input through
		/// those types, not through a plain Panel.
		/// </summary>
		public ComboBoxItemPanel BaudRatePanel
		{
			get { return pnlBaudRate; }
		}
		public NumericalUpDownItemPanel SlaveIDPanel
		{
			get { return pnlSlaveID; }
		}
		public ComboBoxItemPanel ParityPanel
		{
			get { return pnlParity; }
		}
		public ComboBoxItemPanel StopBitPanel
		{
			get { return pnlStopBit; }
		}
		public NumericalUpDownItemPanel NodeIDPanel
		{
			get { return pnlNodeID; }
		}
		/// <summary>
		/// The CAN group exposes two separate baud-rate rows, BaudrateAPanel and BaudrateDPanel,
		/// plus a CanFD row. Each is its own ComboBoxItemPanel instance.
		/// </summary>
		public ComboBoxItemPanel BaudrateAPanel
		{
			get { return pnlBaudrateA; }
		}
		public ComboBoxItemPanel BaudrateDPanel
		{
			get { return pnlBaudrateD; }
		}
		public ComboBoxItemPanel CanFDPanel
		{
			get { return pnlCanFD; }
		}
		/// <summary>
		/// The object-count rows use NumericalUpDownRangeItemPanel and appear in matching sets of
		/// four for OUT1 and OUT2: stationary objects, number of stationary objects, moving objects
		/// and number of moving objects.
		/// </summary>
		public NumericalUpDownRangeItemPanel OUT1StationaryObjectsPanel
		{
			get { return pnlOUT1StationaryObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT1NumberOfStationaryObjectsPanel
		{
			get { return pnlOUT1NumberOfStationaryObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT1MovingObjectsPanel
		{
			get { return pnlOUT1MovingObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT1NumberOfMovingObjectsPanel
		{
			get { return pnlOUT1NumberOfMovingObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT2StationaryObjectsPanel
		{
			get { return pnlOUT2StationaryObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT2NumberOfStationaryObjectsPanel
		{
			get { return pnlOUT2NumberOfStationaryObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT2MovingObjectsPanel
		{
			get { return pnlOUT2MovingObjects; }
		}
		public NumericalUpDownRangeItemPanel OUT2NumberOfMovingObjectsPanel
		{
			get { return pnlOUT2NumberOfMovingObjects; }
		}
	#endregion
	}
}
