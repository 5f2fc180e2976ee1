/*
 * Builds the sensor settings layout: output, analog, RS485, CAN, basic and security groups in an
 * explorer bar.
 */
using System.Drawing;
using System.Windows.Forms;
using UserControls.Controls;
using DevComponents.DotNetBar;

namespace TabSensorSettings.Controls
{
    public partial class TabSensorBasicSettingsControl : UserControl
    {
        /// <summary>
        /// Creates every control and suspends layout first, then finishes setup through
        /// InitializeComponentPart2, Part3 and Part4, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerCommonPnl = new DevComponents.DotNetBar.ControlContainerItem();
            this.expGrpDataCommon = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.pnlLocked = new System.Windows.Forms.Panel();
            this.pnlUnlockButton = new System.Windows.Forms.Panel();
            this.btnUnlock = new DevComponents.DotNetBar.ButtonX();
            this.pnlOUT2Setpoint2ReadOnly = new System.Windows.Forms.Panel();
            this.lblOUT2Point2LockUnit = new System.Windows.Forms.Label();
            this.lblOUT2SetPoint2Lock = new System.Windows.Forms.Label();
            this.nudOUT2Point2Lock = new UserControls.Controls.IATNumericUpDown();
            this.pnlOUT2Setpoint1ReadOnly = new System.Windows.Forms.Panel();
            this.lblOUT2Point1LockUnit = new System.Windows.Forms.Label();
            this.lblOUT2SetPoint1Lock = new System.Windows.Forms.Label();
            this.nudOUT2Point1Lock = new UserControls.Controls.IATNumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblOUT2SetPointLock = new System.Windows.Forms.Label();
            this.pnlOUT1Setpoint2ReadOnly = new System.Windows.Forms.Panel();
            this.lblOUT1Point2LockUnit = new System.Windows.Forms.Label();
            this.lblOUT1SetPoint2Lock = new System.Windows.Forms.Label();
            this.nudOUT1Point2Lock = new UserControls.Controls.IATNumericUpDown();
            this.pnlOUT1Setpoint1ReadOnly = new System.Windows.Forms.Panel();
            this.lblOUT1Point1LockUnit = new System.Windows.Forms.Label();
            this.lblOUT1SetPoint1Lock = new System.Windows.Forms.Label();
            this.nudOUT1Point1Lock = new UserControls.Controls.IATNumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOUT1SetPointLock = new System.Windows.Forms.Label();
            this.explorerBarDefault = new DevComponents.DotNetBar.ExplorerBar();
            this.pnlOUT1 = new System.Windows.Forms.Panel();
            this.flpOUT1Settings = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOUT1OutputMode = new System.Windows.Forms.Panel();
            this.lblOUT1OutputMode = new System.Windows.Forms.Label();
            this.cmbOUT1OutputMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.pnlOUT1SignalOption = new System.Windows.Forms.Panel();
            this.cmbOUT1SignalOption = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblOUT1SignalOption = new System.Windows.Forms.Label();
            this.pnlOUT1ActionMode = new System.Windows.Forms.Panel();
            this.cmbOUT1ExternalInputActionMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.cmbOUT1ActionMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.lblOUT1ActionMode = new System.Windows.Forms.Label();
            this.pnlOUT1ExternalTeaching = new System.Windows.Forms.Panel();
            this.rbtAnalogOutput = new System.Windows.Forms.RadioButton();
            this.rbtCQOutput = new System.Windows.Forms.RadioButton();
            this.pnlOUT1InputPolarity = new System.Windows.Forms.Panel();
            this.lblOUT1InputPolarity = new System.Windows.Forms.Label();
            this.cmbOUT1InputPolarity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem40 = new DevComponents.Editors.ComboItem();
            this.comboItem41 = new DevComponents.Editors.ComboItem();
            this.pnlOUT1TeachingMode = new System.Windows.Forms.Panel();
            this.lblOUT1ExternalTeaching = new System.Windows.Forms.Label();
            this.cmbOUT1ExternalTeaching = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlOUT1SetPoints = new System.Windows.Forms.Panel();
            this.btnTeachOUT1 = new DevComponents.DotNetBar.ButtonX();
            this.teachingPointer1 = new UserControls.Controls.TeachingPointer();
            this.pnlOUT1SetPoint2Hysteresis = new System.Windows.Forms.Panel();
            this.lblOUT1SetPoint2Hysteresis = new System.Windows.Forms.Label();
            this.lblOUT1SetPoint2HysteresisRange = new System.Windows.Forms.Label();
            this.lblOUT1SetPoint2HysteresisPercent = new System.Windows.Forms.Label();
            this.nudOUT1SetPoint2Hysteresis = new UserControls.Controls.IATNumericUpDown();
            this.pnlOUT1SetPoint2 = new System.Windows.Forms.Panel();
            this.lblSetPoint2 = new System.Windows.Forms.Label();
            this.nudOUT1SetPoint2 = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT1SetPoint2Range = new System.Windows.Forms.Label();
            this.lblSetValue1DownUnit = new System.Windows.Forms.Label();
            this.pnlOUT1SetPoint1Hysteresis = new System.Windows.Forms.Panel();
            this.lblOUT1SetPoint1HysteresisPercent = new System.Windows.Forms.Label();
            this.lblOUT1SetPoint1Hysteresis = new System.Windows.Forms.Label();
            this.nudOUT1SetPoint1Hysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT1SetPoint1HysteresisRange = new System.Windows.Forms.Label();
            this.pnlOUT1SetPoint1 = new System.Windows.Forms.Panel();
            this.lblSetValue1UpUnit = new System.Windows.Forms.Label();
            this.lblSetPoint1 = new System.Windows.Forms.Label();
            this.lblOUT1SetPoint1Range = new System.Windows.Forms.Label();
            this.nudOUT1SetPoint1 = new UserControls.Controls.IATNumericUpDown();
            this.pnlOUT1TeachOffset = new System.Windows.Forms.Panel();
            this.lblOUT1TeachOffset = new System.Windows.Forms.Label();
            this.lblOUT1TeachOffsetRange = new System.Windows.Forms.Label();
            this.nudOUT1TeachOffset = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT1TeachOffsetPercent = new System.Windows.Forms.Label();
            this.pnlOUT1Polarity = new System.Windows.Forms.Panel();
            this.cmbOUT1Polarity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.lblOUT1Polarity = new System.Windows.Forms.Label();
            this.pnlOUT1DetectionSensitivity = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlOUT1StationaryObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT1MovingObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT1DetectionAccuracy = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlOUT1NumberOfStationaryObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT1NumberOfMovingObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT1LossSignal = new System.Windows.Forms.Panel();
            this.lblOUT1LossSignal = new System.Windows.Forms.Label();
            this.cmbOUT1LossSignal = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.pnlOUT1DelayMode = new System.Windows.Forms.Panel();
            this.lblTimerOUT1 = new System.Windows.Forms.Label();
            this.cmbOUT1DelayMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlOUT1DelayTime = new System.Windows.Forms.Panel();
            this.lblOUT1DelayTime = new System.Windows.Forms.Label();
            this.lblOUT1TimerUnit = new System.Windows.Forms.Label();
            this.nudOUT1DelayTime = new UserControls.Controls.IATNumericUpDown();
            this.pnlOUT2 = new System.Windows.Forms.Panel();
            this.pnlOUT2Settings = new System.Windows.Forms.Panel();
            this.flpOUT2Settings = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlOUT2OutputMode = new System.Windows.Forms.Panel();
            this.lblOUT2OutputMode = new System.Windows.Forms.Label();
            this.cmbOUT2OutputMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.pnlOUT2SignalOption = new System.Windows.Forms.Panel();
            this.lblOUT2SignalOption = new System.Windows.Forms.Label();
            this.cmbOUT2SignalOption = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlOUT2ActionMode = new System.Windows.Forms.Panel();
            this.lblOUT2ActionMode = new System.Windows.Forms.Label();
            this.cmbOUT2ActionMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.pnlOUT2TeachingMode = new System.Windows.Forms.Panel();
            this.lblOUT2ExternalTeaching = new System.Windows.Forms.Label();
            this.cmbOUT2ExternalTeaching = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlOUT2SetPoints = new System.Windows.Forms.Panel();
            this.teachingPointer2 = new UserControls.Controls.TeachingPointer();
            this.btnTeachOUT2 = new DevComponents.DotNetBar.ButtonX();
            this.pnlOUT2Setpoint2Hysteresis = new System.Windows.Forms.Panel();
            this.lblOUT2SetPoint2Hysteresis = new System.Windows.Forms.Label();
            this.nudOUT2SetPoint2Hysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT2SetPoint2HysteresisPercent = new System.Windows.Forms.Label();
            this.lblOUT2SetPoint2HysteresisRange = new System.Windows.Forms.Label();
            this.pnlOUT2SetPoint2 = new System.Windows.Forms.Panel();
            this.lblSetValue2Down = new System.Windows.Forms.Label();
            this.nudOUT2SetPoint2 = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT2SetPoint2Range = new System.Windows.Forms.Label();
            this.lblSetValue2DownUnit = new System.Windows.Forms.Label();
            this.pnlOUT2Setpoint1Hysteresis = new System.Windows.Forms.Panel();
            this.lblOUT2SetPoint1Hysteresis = new System.Windows.Forms.Label();
            this.nudOUT2SetPoint1Hysteresis = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT2SetPoint1HysteresisPercent = new System.Windows.Forms.Label();
            this.lblOUT2SetPoint1HysteresisRange = new System.Windows.Forms.Label();
            this.pnlOUT2SetPoint1 = new System.Windows.Forms.Panel();
            this.lblSetValue2Up = new System.Windows.Forms.Label();
            this.nudOUT2SetPoint1 = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT2SetPoint1Range = new System.Windows.Forms.Label();
            this.lblSetValue2UpUnit = new System.Windows.Forms.Label();
            this.pnlOUT2TeachOffset = new System.Windows.Forms.Panel();
            this.nudOUT2TeachOffset = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT2TeachOffset = new System.Windows.Forms.Label();
            this.lblOUT2TeachOffsetRange = new System.Windows.Forms.Label();
            this.lblOUT2TeachOffsetPercent = new System.Windows.Forms.Label();
            this.pnlOUT2Polarity = new System.Windows.Forms.Panel();
            this.lblOUT2Polarity = new System.Windows.Forms.Label();
            this.cmbOUT2Polarity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem53 = new DevComponents.Editors.ComboItem();
            this.pnlOUT2DetectionSensitivity = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlOUT2StationaryObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT2MovingObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT2DetectionAccuracy = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlOUT2NumberOfStationaryObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT2NumberOfMovingObjects = new UserControls.Controls.NumericalUpDownRangeItemPanel();
            this.pnlOUT2LossSignal = new System.Windows.Forms.Panel();
            this.lblOUT2LossSignal = new System.Windows.Forms.Label();
            this.cmbOUT2LossSignal = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.pnlOUT2DelayMode = new System.Windows.Forms.Panel();
            this.lblOUT2Timer = new System.Windows.Forms.Label();
            this.cmbOUT2DelayMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlOUT2DelayTime = new System.Windows.Forms.Panel();
            this.lblTimerValueOUT2 = new System.Windows.Forms.Label();
            this.nudSetValue2Timer = new UserControls.Controls.IATNumericUpDown();
            this.lblOUT2TimerUnit = new System.Windows.Forms.Label();
            this.pnlAnalog = new System.Windows.Forms.Panel();
            this.flpAnalogSettings = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAnalogOutputMode = new System.Windows.Forms.Panel();
            this.lblAnalogOutputMode = new System.Windows.Forms.Label();
            this.cmbAnalogOutputMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.pnlAnalogOutputType = new System.Windows.Forms.Panel();
            this.lblAnalogOutputType = new System.Windows.Forms.Label();
            this.cmbAnalogOutputType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem54 = new DevComponents.Editors.ComboItem();
            this.comboItem55 = new DevComponents.Editors.ComboItem();
            this.pnlAnalogSetPoints = new System.Windows.Forms.Panel();
            this.btnAnalogTeach = new DevComponents.DotNetBar.ButtonX();
            this.guideAnalog = new UserControls.Controls.TeachingPointer();
            this.pnlAnalogSetPoint2 = new System.Windows.Forms.Panel();
            this.lblAnalogSetPoint2Range = new System.Windows.Forms.Label();
            this.lblOutputDistance2 = new System.Windows.Forms.Label();
            this.nudAnalogSetPoint2 = new UserControls.Controls.IATNumericUpDown();
            this.lblAnalogSetpoint2Unit = new System.Windows.Forms.Label();
            this.pnlAnalogSetPoint1 = new System.Windows.Forms.Panel();
            this.lblAnalogSetPoint1Range = new System.Windows.Forms.Label();
            this.lblOutputDistance1 = new System.Windows.Forms.Label();
            this.nudAnalogSetPoint1 = new UserControls.Controls.IATNumericUpDown();
            this.lblAnalogSetpoint1Unit = new System.Windows.Forms.Label();
            this.pnlSignalLost = new System.Windows.Forms.Panel();
            this.lblLostSignal = new System.Windows.Forms.Label();
            this.cmbSignalLostV = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem59 = new DevComponents.Editors.ComboItem();
            this.comboItem60 = new DevComponents.Editors.ComboItem();
            this.comboItem61 = new DevComponents.Editors.ComboItem();
            this.pnlAnalogPolarity = new System.Windows.Forms.Panel();
            this.lblAnalogPolarity = new System.Windows.Forms.Label();
            this.cmbAnalogPolarity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.pnlRS485 = new System.Windows.Forms.Panel();
            this.flpRS485 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBaudRate = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlSlaveID = new UserControls.Controls.NumericalUpDownItemPanel();
            this.pnlParity = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlStopBit = new UserControls.Controls.ComboBoxItemPanel();
            this.pnl485CAN = new System.Windows.Forms.Panel();
            this.flpCAN = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlNodeID = new UserControls.Controls.NumericalUpDownItemPanel();
            this.pnlBaudrateA = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlBaudrateD = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlCanFD = new UserControls.Controls.ComboBoxItemPanel();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.txtUserDefinedName = new UserControls.Controls.TextBoxControl();
            this.lblMeasureMode = new System.Windows.Forms.Label();
            this.lblSensorName = new System.Windows.Forms.Label();
            this.cmbMeasureMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem62 = new DevComponents.Editors.ComboItem();
            this.comboItem63 = new DevComponents.Editors.ComboItem();
            this.comboItem64 = new DevComponents.Editors.ComboItem();
            this.comboItem65 = new DevComponents.Editors.ComboItem();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.flpSecuritySettings = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlPasswordAuthentication = new System.Windows.Forms.Panel();
            this.ckbPasswordAuthentication = new System.Windows.Forms.CheckBox();
            this.pnlPassword = new System.Windows.Forms.Panel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblComfirmPassword = new System.Windows.Forms.Label();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtComfirmPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlShowSignalPasswordAuthentication = new System.Windows.Forms.Panel();
            this.ckbShowSignalPasswordAuthentication = new System.Windows.Forms.CheckBox();
            this.pnlShowSignalPassword = new System.Windows.Forms.Panel();
            this.lblShowSignalPassword = new System.Windows.Forms.Label();
            this.lblComfirmShowSignalPassword = new System.Windows.Forms.Label();
            this.txtComfirmShowSignalPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtShowSignalPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlSecurityNotify = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNotify = new System.Windows.Forms.Label();
            this.ebgOUT1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem4 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarAnalog = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgRS485 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.cciRs485 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ebgCAN = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem8 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem5 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem5 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarSecurity = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem6 = new DevComponents.DotNetBar.ControlContainerItem();
            this.pnlMain.SuspendLayout();
            this.pnlLocked.SuspendLayout();
            this.pnlUnlockButton.SuspendLayout();
            this.pnlOUT2Setpoint2ReadOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2Point2Lock)).BeginInit();
            this.pnlOUT2Setpoint1ReadOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2Point1Lock)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlOUT1Setpoint2ReadOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1Point2Lock)).BeginInit();
            this.pnlOUT1Setpoint1ReadOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1Point1Lock)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarDefault)).BeginInit();
            this.explorerBarDefault.SuspendLayout();
            this.pnlOUT1.SuspendLayout();
            this.flpOUT1Settings.SuspendLayout();
            this.pnlOUT1OutputMode.SuspendLayout();
            this.pnlOUT1SignalOption.SuspendLayout();
            this.pnlOUT1ActionMode.SuspendLayout();
            this.pnlOUT1ExternalTeaching.SuspendLayout();
            this.pnlOUT1InputPolarity.SuspendLayout();
            this.pnlOUT1TeachingMode.SuspendLayout();
            this.pnlOUT1SetPoints.SuspendLayout();
            this.pnlOUT1SetPoint2Hysteresis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint2Hysteresis)).BeginInit();
            this.pnlOUT1SetPoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint2)).BeginInit();
            this.pnlOUT1SetPoint1Hysteresis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint1Hysteresis)).BeginInit();
            this.pnlOUT1SetPoint1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1SetPoint1)).BeginInit();
            this.pnlOUT1TeachOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1TeachOffset)).BeginInit();
            this.pnlOUT1Polarity.SuspendLayout();
            this.pnlOUT1LossSignal.SuspendLayout();
            this.pnlOUT1DelayMode.SuspendLayout();
            this.pnlOUT1DelayTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT1DelayTime)).BeginInit();
            this.pnlOUT2.SuspendLayout();
            this.pnlOUT2Settings.SuspendLayout();
            this.flpOUT2Settings.SuspendLayout();
            this.pnlOUT2OutputMode.SuspendLayout();
            this.pnlOUT2SignalOption.SuspendLayout();
            this.pnlOUT2ActionMode.SuspendLayout();
            this.pnlOUT2TeachingMode.SuspendLayout();
            this.pnlOUT2SetPoints.SuspendLayout();
            this.pnlOUT2Setpoint2Hysteresis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint2Hysteresis)).BeginInit();
            this.pnlOUT2SetPoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint2)).BeginInit();
            this.pnlOUT2Setpoint1Hysteresis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint1Hysteresis)).BeginInit();
            this.pnlOUT2SetPoint1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2SetPoint1)).BeginInit();
            this.pnlOUT2TeachOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOUT2TeachOffset)).BeginInit();
            this.pnlOUT2Polarity.SuspendLayout();
            this.pnlOUT2LossSignal.SuspendLayout();
            this.pnlOUT2DelayMode.SuspendLayout();
            this.pnlOUT2DelayTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSetValue2Timer)).BeginInit();
            this.pnlAnalog.SuspendLayout();
            this.flpAnalogSettings.SuspendLayout();
            this.pnlAnalogOutputMode.SuspendLayout();
            this.pnlAnalogOutputType.SuspendLayout();
            this.pnlAnalogSetPoints.SuspendLayout();
            this.pnlAnalogSetPoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogSetPoint2)).BeginInit();
            this.pnlAnalogSetPoint1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogSetPoint1)).BeginInit();
            this.pnlSignalLost.SuspendLayout();
            this.pnlAnalogPolarity.SuspendLayout();
            this.pnlRS485.SuspendLayout();
            this.flpRS485.SuspendLayout();
            this.pnl485CAN.SuspendLayout();
            this.flpCAN.SuspendLayout();
            this.pnlBasic.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.flpSecuritySettings.SuspendLayout();
            this.pnlPasswordAuthentication.SuspendLayout();
            this.pnlPassword.SuspendLayout();
            this.pnlShowSignalPasswordAuthentication.SuspendLayout();
            this.pnlShowSignalPassword.SuspendLayout();
            this.pnlSecurityNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // explorerBarGroupItem1
            // 
            this.explorerBarGroupItem1.BackStyle.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem1});
            this.explorerBarGroupItem1.Tag = "TXT=WNV_TXT_COMMON_LCD_MODELS";
            this.explorerBarGroupItem1.Text = "Common";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
            this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(66, 142, 255);
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
            this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.Color.FromArgb(33, 93, 198);
            // 
            // controlContainerCommonPnl
            // 
            this.controlContainerCommonPnl.AllowItemResize = false;
            this.controlContainerCommonPnl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerCommonPnl.Name = "controlContainerCommonPnl";
            // 
            // expGrpDataCommon
            // 
            this.expGrpDataCommon.BackStyle.BackColor = System.Drawing.Color.FromArgb(214, 223, 247);
            this.expGrpDataCommon.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expGrpDataCommon.BackStyle.BorderBottomWidth = 1;
            this.expGrpDataCommon.BackStyle.BorderColor = System.Drawing.Color.White;
            this.expGrpDataCommon.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expGrpDataCommon.BackStyle.BorderLeftWidth = 1;
            this.expGrpDataCommon.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expGrpDataCommon.BackStyle.BorderRightWidth = 1;
            this.expGrpDataCommon.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expGrpDataCommon.Cursor = System.Windows.Forms.Cursors.Default;
            this.expGrpDataCommon.Expanded = true;
            this.expGrpDataCommon.Name = "expGrpDataCommon";
            this.expGrpDataCommon.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.expGrpDataCommon.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerCommonPnl});
            this.expGrpDataCommon.Tag = "TXT=WNV_TXT_COMMON_LCD_MODELS";
            this.expGrpDataCommon.Text = "Common";
            this.expGrpDataCommon.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.expGrpDataCommon.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
            this.expGrpDataCommon.TitleHotStyle.CornerDiameter = 3;
            this.expGrpDataCommon.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expGrpDataCommon.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.expGrpDataCommon.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.expGrpDataCommon.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(66, 142, 255);
            this.expGrpDataCommon.TitleStyle.BackColor = System.Drawing.Color.White;
            this.expGrpDataCommon.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(199, 211, 247);
            this.expGrpDataCommon.TitleStyle.CornerDiameter = 3;
            this.expGrpDataCommon.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expGrpDataCommon.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.expGrpDataCommon.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.expGrpDataCommon.TitleStyle.TextColor = System.Drawing.Color.FromArgb(33, 93, 198);
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlMain.Controls.Add(this.pnlLocked);
            this.pnlMain.Controls.Add(this.explorerBarDefault);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(819, 1263);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 292;
            // 
            // pnlLocked
            // 
            this.pnlLocked.BackColor = System.Drawing.Color.White;
            this.pnlLocked.Controls.Add(this.pnlUnlockButton);
            this.pnlLocked.Controls.Add(this.pnlOUT2Setpoint2ReadOnly);
            this.pnlLocked.Controls.Add(this.pnlOUT2Setpoint1ReadOnly);
            this.pnlLocked.Controls.Add(this.panel3);
            this.pnlLocked.Controls.Add(this.pnlOUT1Setpoint2ReadOnly);
            this.pnlLocked.Controls.Add(this.pnlOUT1Setpoint1ReadOnly);
            this.pnlLocked.Controls.Add(this.panel2);
            this.pnlLocked.Location = new System.Drawing.Point(800, 184);
            this.pnlLocked.Name = "pnlLocked";
            this.pnlLocked.Size = new System.Drawing.Size(302, 329);
            this.pnlLocked.TabIndex = 298;
            // 
            // pnlUnlockButton
            // 
            this.pnlUnlockButton.Controls.Add(this.btnUnlock);
            this.pnlUnlockButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUnlockButton.Location = new System.Drawing.Point(0, 192);
            this.pnlUnlockButton.Name = "pnlUnlockButton";
            this.pnlUnlockButton.Size = new System.Drawing.Size(302, 137);
            this.pnlUnlockButton.TabIndex = 332;
            // 
            // btnUnlock
            // 
            this.btnUnlock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnlock.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnUnlock.Image = global::TabSensorSettings.Properties.Resources.Document_40_32;
            this.btnUnlock.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnUnlock.Location = new System.Drawing.Point(8, 6);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(178, 30);
            this.btnUnlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnUnlock.TabIndex = 0;
            this.btnUnlock.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SETTINGS_MODIFY_SETTINGS";
            // 
            // pnlOUT2Setpoint2ReadOnly
            // 
            this.pnlOUT2Setpoint2ReadOnly.Controls.Add(this.lblOUT2Point2LockUnit);
            this.pnlOUT2Setpoint2ReadOnly.Controls.Add(this.lblOUT2SetPoint2Lock);
            this.pnlOUT2Setpoint2ReadOnly.Controls.Add(this.nudOUT2Point2Lock);
            this.pnlOUT2Setpoint2ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT2Setpoint2ReadOnly.Enabled = false;
            this.pnlOUT2Setpoint2ReadOnly.Location = new System.Drawing.Point(0, 160);
            this.pnlOUT2Setpoint2ReadOnly.Name = "pnlOUT2Setpoint2ReadOnly";
            this.pnlOUT2Setpoint2ReadOnly.Size = new System.Drawing.Size(302, 32);
            this.pnlOUT2Setpoint2ReadOnly.TabIndex = 331;
            // 
            // lblOUT2Point2LockUnit
            // 
            this.lblOUT2Point2LockUnit.AutoSize = true;
            this.lblOUT2Point2LockUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2Point2LockUnit.Location = new System.Drawing.Point(273, 10);
            this.lblOUT2Point2LockUnit.Name = "lblOUT2Point2LockUnit";
            this.lblOUT2Point2LockUnit.Size = new System.Drawing.Size(23, 13);
            this.lblOUT2Point2LockUnit.TabIndex = 315;
            this.lblOUT2Point2LockUnit.Text = "mm";
            // 
            // lblOUT2SetPoint2Lock
            // 
            this.lblOUT2SetPoint2Lock.AutoSize = true;
            this.lblOUT2SetPoint2Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint2Lock.Location = new System.Drawing.Point(24, 11);
            this.lblOUT2SetPoint2Lock.Name = "lblOUT2SetPoint2Lock";
            this.lblOUT2SetPoint2Lock.Size = new System.Drawing.Size(92, 13);
            this.lblOUT2SetPoint2Lock.TabIndex = 312;
            this.lblOUT2SetPoint2Lock.Tag = "";
            this.lblOUT2SetPoint2Lock.Text = "Maximum Setting:";
            // 
            // nudOUT2Point2Lock
            // 
            this.nudOUT2Point2Lock.DecimalPlaces = 2;
            this.nudOUT2Point2Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2Point2Lock.Location = new System.Drawing.Point(129, 7);
            this.nudOUT2Point2Lock.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudOUT2Point2Lock.Name = "nudOUT2Point2Lock";
            this.nudOUT2Point2Lock.Size = new System.Drawing.Size(136, 21);
            this.nudOUT2Point2Lock.TabIndex = 313;
            this.nudOUT2Point2Lock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2Point2Lock.ThousandsSeparator = true;
            // 
            // pnlOUT2Setpoint1ReadOnly
            // 
            this.pnlOUT2Setpoint1ReadOnly.Controls.Add(this.lblOUT2Point1LockUnit);
            this.pnlOUT2Setpoint1ReadOnly.Controls.Add(this.lblOUT2SetPoint1Lock);
            this.pnlOUT2Setpoint1ReadOnly.Controls.Add(this.nudOUT2Point1Lock);
            this.pnlOUT2Setpoint1ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT2Setpoint1ReadOnly.Enabled = false;
            this.pnlOUT2Setpoint1ReadOnly.Location = new System.Drawing.Point(0, 128);
            this.pnlOUT2Setpoint1ReadOnly.Name = "pnlOUT2Setpoint1ReadOnly";
            this.pnlOUT2Setpoint1ReadOnly.Size = new System.Drawing.Size(302, 32);
            this.pnlOUT2Setpoint1ReadOnly.TabIndex = 330;
            // 
            // lblOUT2Point1LockUnit
            // 
            this.lblOUT2Point1LockUnit.AutoSize = true;
            this.lblOUT2Point1LockUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2Point1LockUnit.Location = new System.Drawing.Point(273, 9);
            this.lblOUT2Point1LockUnit.Name = "lblOUT2Point1LockUnit";
            this.lblOUT2Point1LockUnit.Size = new System.Drawing.Size(23, 13);
            this.lblOUT2Point1LockUnit.TabIndex = 312;
            this.lblOUT2Point1LockUnit.Text = "mm";
            // 
            // lblOUT2SetPoint1Lock
            // 
            this.lblOUT2SetPoint1Lock.AutoSize = true;
            this.lblOUT2SetPoint1Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPoint1Lock.Location = new System.Drawing.Point(24, 11);
            this.lblOUT2SetPoint1Lock.Name = "lblOUT2SetPoint1Lock";
            this.lblOUT2SetPoint1Lock.Size = new System.Drawing.Size(88, 13);
            this.lblOUT2SetPoint1Lock.TabIndex = 309;
            this.lblOUT2SetPoint1Lock.Tag = "";
            this.lblOUT2SetPoint1Lock.Text = "Minimum Setting:";
            // 
            // nudOUT2Point1Lock
            // 
            this.nudOUT2Point1Lock.DecimalPlaces = 2;
            this.nudOUT2Point1Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT2Point1Lock.Location = new System.Drawing.Point(129, 7);
            this.nudOUT2Point1Lock.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudOUT2Point1Lock.Name = "nudOUT2Point1Lock";
            this.nudOUT2Point1Lock.Size = new System.Drawing.Size(136, 21);
            this.nudOUT2Point1Lock.TabIndex = 310;
            this.nudOUT2Point1Lock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT2Point1Lock.ThousandsSeparator = true;
            this.nudOUT2Point1Lock.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblOUT2SetPointLock);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(0, 96);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(302, 32);
            this.panel3.TabIndex = 329;
            // 
            // lblOUT2SetPointLock
            // 
            this.lblOUT2SetPointLock.AutoSize = true;
            this.lblOUT2SetPointLock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2SetPointLock.Location = new System.Drawing.Point(8, 10);
            this.lblOUT2SetPointLock.Name = "lblOUT2SetPointLock";
            this.lblOUT2SetPointLock.Size = new System.Drawing.Size(112, 13);
            this.lblOUT2SetPointLock.TabIndex = 40;
            this.lblOUT2SetPointLock.Tag = "TXT=SENSOR_INFO_DOCITEM_OUTPUT2";
            this.lblOUT2SetPointLock.Text = "OUT2（配線色：灰色）";
            // 
            // pnlOUT1Setpoint2ReadOnly
            // 
            this.pnlOUT1Setpoint2ReadOnly.Controls.Add(this.lblOUT1Point2LockUnit);
            this.pnlOUT1Setpoint2ReadOnly.Controls.Add(this.lblOUT1SetPoint2Lock);
            this.pnlOUT1Setpoint2ReadOnly.Controls.Add(this.nudOUT1Point2Lock);
            this.pnlOUT1Setpoint2ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT1Setpoint2ReadOnly.Enabled = false;
            this.pnlOUT1Setpoint2ReadOnly.Location = new System.Drawing.Point(0, 64);
            this.pnlOUT1Setpoint2ReadOnly.Name = "pnlOUT1Setpoint2ReadOnly";
            this.pnlOUT1Setpoint2ReadOnly.Size = new System.Drawing.Size(302, 32);
            this.pnlOUT1Setpoint2ReadOnly.TabIndex = 324;
            // 
            // lblOUT1Point2LockUnit
            // 
            this.lblOUT1Point2LockUnit.AutoSize = true;
            this.lblOUT1Point2LockUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1Point2LockUnit.Location = new System.Drawing.Point(272, 8);
            this.lblOUT1Point2LockUnit.Name = "lblOUT1Point2LockUnit";
            this.lblOUT1Point2LockUnit.Size = new System.Drawing.Size(23, 13);
            this.lblOUT1Point2LockUnit.TabIndex = 301;
            this.lblOUT1Point2LockUnit.Text = "mm";
            // 
            // lblOUT1SetPoint2Lock
            // 
            this.lblOUT1SetPoint2Lock.AutoSize = true;
            this.lblOUT1SetPoint2Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1SetPoint2Lock.Location = new System.Drawing.Point(24, 10);
            this.lblOUT1SetPoint2Lock.Name = "lblOUT1SetPoint2Lock";
            this.lblOUT1SetPoint2Lock.Size = new System.Drawing.Size(92, 13);
            this.lblOUT1SetPoint2Lock.TabIndex = 43;
            this.lblOUT1SetPoint2Lock.Tag = "";
            this.lblOUT1SetPoint2Lock.Text = "Maximum Setting:";
            // 
            // nudOUT1Point2Lock
            // 
            this.nudOUT1Point2Lock.DecimalPlaces = 2;
            this.nudOUT1Point2Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT1Point2Lock.Location = new System.Drawing.Point(128, 6);
            this.nudOUT1Point2Lock.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudOUT1Point2Lock.Name = "nudOUT1Point2Lock";
            this.nudOUT1Point2Lock.Size = new System.Drawing.Size(136, 21);
            this.nudOUT1Point2Lock.TabIndex = 215;
            this.nudOUT1Point2Lock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT1Point2Lock.ThousandsSeparator = true;
            // 
            // pnlOUT1Setpoint1ReadOnly
            // 
            this.pnlOUT1Setpoint1ReadOnly.Controls.Add(this.lblOUT1Point1LockUnit);
            this.pnlOUT1Setpoint1ReadOnly.Controls.Add(this.lblOUT1SetPoint1Lock);
            this.pnlOUT1Setpoint1ReadOnly.Controls.Add(this.nudOUT1Point1Lock);
            this.pnlOUT1Setpoint1ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOUT1Setpoint1ReadOnly.Enabled = false;
            this.pnlOUT1Setpoint1ReadOnly.Location = new System.Drawing.Point(0, 32);
            this.pnlOUT1Setpoint1ReadOnly.Name = "pnlOUT1Setpoint1ReadOnly";
            this.pnlOUT1Setpoint1ReadOnly.Size = new System.Drawing.Size(302, 32);
            this.pnlOUT1Setpoint1ReadOnly.TabIndex = 323;
            // 
            // lblOUT1Point1LockUnit
            // 
            this.lblOUT1Point1LockUnit.AutoSize = true;
            this.lblOUT1Point1LockUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1Point1LockUnit.Location = new System.Drawing.Point(272, 8);
            this.lblOUT1Point1LockUnit.Name = "lblOUT1Point1LockUnit";
            this.lblOUT1Point1LockUnit.Size = new System.Drawing.Size(23, 13);
            this.lblOUT1Point1LockUnit.TabIndex = 298;
            this.lblOUT1Point1LockUnit.Text = "mm";
            // 
            // lblOUT1SetPoint1Lock
            // 
            this.lblOUT1SetPoint1Lock.AutoSize = true;
            this.lblOUT1SetPoint1Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1SetPoint1Lock.Location = new System.Drawing.Point(24, 10);
            this.lblOUT1SetPoint1Lock.Name = "lblOUT1SetPoint1Lock";
            this.lblOUT1SetPoint1Lock.Size = new System.Drawing.Size(88, 13);
            this.lblOUT1SetPoint1Lock.TabIndex = 39;
            this.lblOUT1SetPoint1Lock.Tag = "";
            this.lblOUT1SetPoint1Lock.Text = "Minimum Setting:";
            // 
            // nudOUT1Point1Lock
            // 
            this.nudOUT1Point1Lock.DecimalPlaces = 2;
            this.nudOUT1Point1Lock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudOUT1Point1Lock.Location = new System.Drawing.Point(128, 6);
            this.nudOUT1Point1Lock.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudOUT1Point1Lock.Name = "nudOUT1Point1Lock";
            this.nudOUT1Point1Lock.Size = new System.Drawing.Size(136, 21);
            this.nudOUT1Point1Lock.TabIndex = 214;
            this.nudOUT1Point1Lock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOUT1Point1Lock.ThousandsSeparator = true;
            this.nudOUT1Point1Lock.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblOUT1SetPointLock);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(302, 32);
            this.panel2.TabIndex = 321;
            // 
            // lblOUT1SetPointLock
            // 
            this.lblOUT1SetPointLock.AutoSize = true;
            this.lblOUT1SetPointLock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1SetPointLock.Location = new System.Drawing.Point(8, 10);
            this.lblOUT1SetPointLock.Name = "lblOUT1SetPointLock";
            this.lblOUT1SetPointLock.Size = new System.Drawing.Size(112, 13);
            this.lblOUT1SetPointLock.TabIndex = 40;
            this.lblOUT1SetPointLock.Tag = "TXT=SENSOR_INFO_DOCITEM_OUTPUT1";
            this.lblOUT1SetPointLock.Text = "OUT1（配線色：黒色）";
            // 
            // explorerBarDefault
            // 
            this.explorerBarDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBarDefault.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBarDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.explorerBarDefault.BackStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarDefault.BackStyle.BackColor2 = System.Drawing.Color.White;
            this.explorerBarDefault.BackStyle.BackColorGradientAngle = 90;
            this.explorerBarDefault.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarDefault.Controls.Add(this.pnlOUT1);
            this.explorerBarDefault.Controls.Add(this.pnlOUT2);
            this.explorerBarDefault.Controls.Add(this.pnlAnalog);
            this.explorerBarDefault.Controls.Add(this.pnlRS485);
            this.explorerBarDefault.Controls.Add(this.pnl485CAN);
            this.explorerBarDefault.Controls.Add(this.pnlBasic);
            this.explorerBarDefault.Controls.Add(this.pnlSecurity);
            this.explorerBarDefault.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBarDefault.GroupImages = null;
            this.explorerBarDefault.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ebgOUT1,
            this.explorerBarGroupItem4,
            this.explorerBarAnalog,
            this.ebgRS485,
            this.ebgCAN,
            this.explorerBarGroupItem5,
            this.explorerBarSecurity});
            this.explorerBarDefault.Images = null;
            this.explorerBarDefault.Location = new System.Drawing.Point(0, 0);
            this.explorerBarDefault.Name = "explorerBarDefault";
            this.explorerBarDefault.Size = new System.Drawing.Size(819, 1263);
            this.explorerBarDefault.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Custom;
            this.explorerBarDefault.TabIndex = 293;
            this.explorerBarDefault.TabStop = false;
            this.explorerBarDefault.Text = "explorerBarDefault";
            // 
            // pnlOUT1
            // 
            this.pnlOUT1.BackColor = System.Drawing.Color.White;
            this.pnlOUT1.Controls.Add(this.flpOUT1Settings);
            this.pnlOUT1.Location = new System.Drawing.Point(10, 29);
            this.pnlOUT1.Name = "pnlOUT1";
            this.pnlOUT1.Size = new System.Drawing.Size(782, 749);
            this.pnlOUT1.TabIndex = 345;
            // 
            // flpOUT1Settings
            // 
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1OutputMode);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1SignalOption);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1ActionMode);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1ExternalTeaching);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1InputPolarity);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1TeachingMode);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1SetPoints);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1TeachOffset);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1Polarity);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1DetectionSensitivity);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1StationaryObjects);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1MovingObjects);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1DetectionAccuracy);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1NumberOfStationaryObjects);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1NumberOfMovingObjects);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1LossSignal);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1DelayMode);
            this.flpOUT1Settings.Controls.Add(this.pnlOUT1DelayTime);
            this.flpOUT1Settings.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpOUT1Settings.Location = new System.Drawing.Point(0, 0);
            this.flpOUT1Settings.Name = "flpOUT1Settings";
            this.flpOUT1Settings.Size = new System.Drawing.Size(782, 739);
            this.flpOUT1Settings.TabIndex = 369;
            // 
            // pnlOUT1OutputMode
            // 
            this.pnlOUT1OutputMode.Controls.Add(this.lblOUT1OutputMode);
            this.pnlOUT1OutputMode.Controls.Add(this.cmbOUT1OutputMode);
            this.pnlOUT1OutputMode.Location = new System.Drawing.Point(3, 3);
            this.pnlOUT1OutputMode.Name = "pnlOUT1OutputMode";
            this.pnlOUT1OutputMode.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT1OutputMode.TabIndex = 0;
            // 
            // lblOUT1OutputMode
            // 
            this.lblOUT1OutputMode.AutoSize = true;
            this.lblOUT1OutputMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1OutputMode.Location = new System.Drawing.Point(8, 4);
            this.lblOUT1OutputMode.Name = "lblOUT1OutputMode";
            this.lblOUT1OutputMode.Size = new System.Drawing.Size(72, 13);
            this.lblOUT1OutputMode.TabIndex = 352;
            this.lblOUT1OutputMode.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_OUTPUT_OUT1_SETTINGS";
            this.lblOUT1OutputMode.Text = "OUT1の設定:";
            // 
            // cmbOUT1OutputMode
            // 
            this.cmbOUT1OutputMode.DisplayMember = "Text";
            this.cmbOUT1OutputMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOUT1OutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOUT1OutputMode.FormattingEnabled = true;
            this.cmbOUT1OutputMode.ItemHeight = 15;
            this.cmbOUT1OutputMode.Items.AddRange(new object[] {
            this.comboItem16,
            this.comboItem17,
            this.comboItem18});
            this.cmbOUT1OutputMode.Location = new System.Drawing.Point(160, 0);
            this.cmbOUT1OutputMode.Name = "cmbOUT1OutputMode";
            this.cmbOUT1OutputMode.Size = new System.Drawing.Size(180, 21);
            this.cmbOUT1OutputMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOUT1OutputMode.TabIndex = 0;
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "NPN出力";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "PNP出力";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "IO-Link出力";
            // 
            // pnlOUT1SignalOption
            // 
            this.pnlOUT1SignalOption.Controls.Add(this.cmbOUT1SignalOption);
            this.pnlOUT1SignalOption.Controls.Add(this.lblOUT1SignalOption);
            this.pnlOUT1SignalOption.Location = new System.Drawing.Point(3, 30);
            this.pnlOUT1SignalOption.Name = "pnlOUT1SignalOption";
            this.pnlOUT1SignalOption.Size = new System.Drawing.Size(565, 21);
            this.pnlOUT1SignalOption.TabIndex = 1;
            // 
            // cmbOUT1SignalOption
            // 
            this.cmbOUT1SignalOption.DisplayMember = "Text";
            this.cmbOUT1SignalOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOUT1SignalOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOUT1SignalOption.FormattingEnabled = true;
            this.cmbOUT1SignalOption.ItemHeight = 15;
            this.cmbOUT1SignalOption.Location = new System.Drawing.Point(160, 0);
            this.cmbOUT1SignalOption.Name = "cmbOUT1SignalOption";
            this.cmbOUT1SignalOption.Size = new System.Drawing.Size(180, 21);
            this.cmbOUT1SignalOption.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOUT1SignalOption.TabIndex = 1;
            // 
            // lblOUT1SignalOption
            // 
            this.lblOUT1SignalOption.AutoSize = true;
            this.lblOUT1SignalOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1SignalOption.Location = new System.Drawing.Point(8, 3);
            this.lblOUT1SignalOption.Name = "lblOUT1SignalOption";
            this.lblOUT1SignalOption.Size = new System.Drawing.Size(102, 13);
            this.lblOUT1SignalOption.TabIndex = 345;
            this.lblOUT1SignalOption.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_BASIC_SIGNAL_OPTION";
            this.lblOUT1SignalOption.Text = "電波強度オプション:";
            // 
            // pnlOUT1ActionMode
            // 
            this.pnlOUT1ActionMode.Controls.Add(this.cmbOUT1ExternalInputActionMode);
            this.pnlOUT1ActionMode.Controls.Add(this.cmbOUT1ActionMode);
            this.pnlOUT1ActionMode.Controls.Add(this.lblOUT1ActionMode);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
