/*
 * Holds one sensor's full configuration as a set of sub-settings objects (outputs, analog, signal
 * strength, BLE, envelope, service, action, Rs485, CAN) plus display flags, and merges another
 * instance's values into it. Each Update* method takes a source SensorSettings. With isUpdateAll
 * it replaces a whole sub-object with a clone of the source's; otherwise it copies only the fields
 * that the source's current modes make relevant, so fields hidden by a mode keep this instance's
 * earlier values. GetCommitSensorSettings runs these merges in a fixed order on a clone of this
 * instance to build the settings to commit. The analog, Rs485 and CAN support checks look up the
 * IO-Link product ID in the static INI defaults, and signal-strength merging consults the static
 * FirmwareSupportedProperties, so both statics must be assigned before those paths run.
 */
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using RadarSensorEntity.Entities.Analog;
using RadarSensorEntity.Entities.IOLink;
using RadarSensorEntity.Entities.Out;
using System.Collections.Generic;
using RadarSensorEntity.Entities.BT;
using RadarSensorEntity.Entities.HMI;
using RadarSensorEntity.Entities.PCR;
using RadarSensorEntity.Entities.PCR_Return;

namespace RadarSensorEntity.Entities.Settings
{
    public class SensorSettings
    {
        /// <summary>
        /// X-axis interval, 100 until set. Neither clone method copies it, so a copy starts back at
        /// 100.
        /// </summary>
        private double xAxisInterval = 100;
        /// <summary>
        /// Every sub-settings object is created up front, so the Update* methods can assign single
        /// fields into it without null checks. The isUpdateAll paths and both clone methods replace
        /// these references with clones instead of sharing the source's objects.
        /// </summary>
        private ActionSettings actionSettings = new ActionSettings();
        private ServiceSettings serviceSettings = new ServiceSettings();
        private OUT1Settings out1Settings = new OUT1Settings();
        private OUT2Settings out2Settings = new OUT2Settings();
        private AnalogSettings analogSettings = new AnalogSettings();
        private SignalStrengthSettings signalStrengthSettings = new SignalStrengthSettings();
        private BLESettings bleSettings = new BLESettings();
        private IOLinkSettings ioLinkSettings = new IOLinkSettings();
        private EnvelopeSettings envelopeSettings = new EnvelopeSettings();
        private Sparse sparse = new Sparse();
        private Rs485 rs485 = new Rs485();
        private Can can = new Can();
        
        /// <summary>
        /// Neither clone method copies this flag, so a copy starts as false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Display toggles, all on by default. Both clone methods copy all nine of them.
        /// </summary>
        private bool isShowSignal = true;
        private bool isShowOut1SetPoint = true;
        private bool isShowOut2SetPoint = true;
        private bool isShowAmplitudeFilter = true;
        private bool isShowSignalStrength = true;
        private bool isShowPeakSearchRange = true;
        private bool isShowReflectorDistance = true;
        private bool isShowReflectorAmplitude = true;
        private bool isShowShieldAmplitude = true;
        
        /// <summary>
        /// Static, so every instance shares these INI defaults even though they are reached through
        /// the instance property SensorDefaultSettings. Assigning it on one instance changes what
        /// IsSupportAnalog, IsSupportRs485 and IsSupportCAN see on all of them.
        /// </summary>
        private static IniFile sensorDefaultSettings;
        private UnitTypeIndex displayUnitTypeIndex;
        
        public Rs485 Rs485
        {
            get { return rs485; }
            set { rs485 = value; }
        }

        /// <summary>
        /// True only for PresetMode.ObjectDetection; ObjectDetectionSparse gives false here.
        /// </summary>
        public bool IsObjectDetectionMode => ActionSettings.PresetMode == PresetMode.ObjectDetection;

        public UnitTypeIndex DisplayUnitTypeIndex
        {
            get { return displayUnitTypeIndex; }
            set { displayUnitTypeIndex = value; }
        }
        public bool IsShowOUT1SetPoint { get => isShowOut1SetPoint; set => isShowOut1SetPoint = value; }
        public bool IsShowOUT2SetPoint { get => isShowOut2SetPoint; set => isShowOut2SetPoint = value; }
        public IOLinkSettings IOLinkSettings { get => ioLinkSettings; set=> ioLinkSettings = value;}
        public OUT1Settings OUT1Settings { get => out1Settings; set => out1Settings = value; }
        public OUT2Settings OUT2Settings { get => out2Settings; set => out2Settings = value; }
        public AnalogSettings AnalogSettings { get => analogSettings; set => analogSettings = value; }
        public SignalStrengthSettings SignalStrengthSettings { get => signalStrengthSettings; set => signalStrengthSettings = value; }
        public ServiceSettings ServiceSettings { get => serviceSettings; set => serviceSettings = value; }
        public BLESettings BLESettings { get => bleSettings; set => bleSettings = value; }
        public EnvelopeSettings EnvelopeSettings { get => envelopeSettings; set => envelopeSettings = value; }
        public ActionSettings ActionSettings { get => actionSettings; set => actionSettings = value; }
        public bool IsShowAmplitudeFilter { get => isShowAmplitudeFilter; set => isShowAmplitudeFilter = value; }
        public bool IsShowReflectorDistance { get => isShowReflectorDistance; set => isShowReflectorDistance = value; }
        public bool IsShowReflectorAmplitude { get => isShowReflectorAmplitude; set => isShowReflectorAmplitude = value; }
        public bool IsShowShieldAmplitude { get => isShowShieldAmplitude; set => isShowShieldAmplitude = value; }
        public bool IsShowSignal { get => isShowSignal; set => isShowSignal = value; }
        public bool IsShowSignalStrength { get => isShowSignalStrength; set => isShowSignalStrength = value; }
        public bool IsShowPeakSearchRange { get => isShowPeakSearchRange; set => isShowPeakSearchRange = value; }
        public IniFile SensorDefaultSettings { get => sensorDefaultSettings; set => sensorDefaultSettings = value; }
        public bool IsInitialized { get => isInitialized; set => isInitialized = value; }
        public double XAxisInterval { get => xAxisInterval; set => xAxisInterval = value; }
        /// <summary>
        /// Static and shared by all instances. GetCommitSensorSettings always calls into it, and so
        /// does the disabled-output branch of UpdateSignalStrengthSettings, so it must be assigned
        /// first or those calls throw NullReferenceException.
        /// </summary>
        public static ISupportedProperties FirmwareSupportedProperties { get ; set ; }

        public Sparse Sparse { get => sparse; set => sparse = value; }

        /// <summary>
        /// New instances start in PresetMode.Hard. Clone() then replaces the whole ActionSettings
        /// object, so the copy ends up with the source's preset instead.
        /// </summary>
        public SensorSettings()
        {
            actionSettings.PresetMode = PresetMode.Hard;
        }

        /// <summary>
        /// Copies the preset-level values one field at a time into the existing sub-objects, so the
        /// other fields of ServiceSettings, ActionSettings and EnvelopeSettings stay as they are.
        /// In GetCommitSensorSettings, UpdateDetailSettings later overwrites the DownsamplingFactor
        /// copied here, choosing it from the preset mode.
        /// </summary>
        public void UpdatePresetSettings(SensorSettings sensorSettings)
        {
            ServiceSettings.IntervalMin = sensorSettings.ServiceSettings.IntervalMin;
            ServiceSettings.IntervalMax = sensorSettings.ServiceSettings.IntervalMax;
            ServiceSettings.RepetitionRate = sensorSettings.ServiceSettings.RepetitionRate;
            ActionSettings.PresetMode = sensorSettings.ActionSettings.PresetMode;
            ServiceSettings.Prefile = sensorSettings.ServiceSettings.Prefile;
            EnvelopeSettings.DownsamplingFactor = sensorSettings.EnvelopeSettings.DownsamplingFactor;
            ServiceSettings.PeakSearchStart = sensorSettings.ServiceSettings.PeakSearchStart;
            ServiceSettings.PeakSearchEnd = sensorSettings.ServiceSettings.PeakSearchEnd;
        }

        /// <summary>
        /// Merges output, analog, BLE, Rs485 and CAN settings from sensorSettings. Every branch
        /// decision reads the source's modes, not this instance's, so the target takes the shape of
        /// the source's configuration.
        /// </summary>
        public void UpdateBasicSettings(SensorSettings sensorSettings, bool isUpdateAll = false)
        {
            //OUT1
            if (isUpdateAll)
            {
                OUT1Settings = sensorSettings.OUT1Settings.Clone();
            }
            else
            {
                OUT1Settings.OutputMode = sensorSettings.OUT1Settings.OutputMode;
                // In DI mode only the input fields are copied; the set points, polarity and delay
                // of the output side keep their old values.
                if (sensorSettings.OUT1Settings.OutputMode == DIOOutputMode.DI)
                {
                    OUT1Settings.ExternalInputActionMode = sensorSettings.OUT1Settings.ExternalInputActionMode;
                    // ExternalTeaching is copied only for the teaching-input action, and
                    // InputPolarity is copied for every action except ResetAllCounter.
                    if (sensorSettings.OUT1Settings.ExternalInputActionMode == ExternalInputActionMode.ExternalTeachingInput)
                    {
                        OUT1Settings.ExternalTeaching = sensorSettings.OUT1Settings.ExternalTeaching;
                    }

                    if (sensorSettings.OUT1Settings.ExternalInputActionMode != ExternalInputActionMode.ResetAllCounter)
                    {
                        OUT1Settings.InputPolarity = sensorSettings.OUT1Settings.InputPolarity;
                    }
                }
                else
                {
                    // Decided by the source's preset mode. When it is true, object-detection
                    // settings take the place of set points and the signal option is not copied.
                    bool isObjectDetectionItem = sensorSettings.OUT1Settings.IsObjectDetectionItem(sensorSettings.ActionSettings.PresetMode);

                    OUT1Settings.ActionMode = sensorSettings.OUT1Settings.ActionMode;
                    // The signal option is copied only when the source's signal-strength output is
                    // not Disable; otherwise the target keeps its previous option.
                    if (isObjectDetectionItem == false && sensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.Disable)
                    {
                        OUT1Settings.SignalOption = sensorSettings.OUT1Settings.SignalOption;
                    }

                    if (sensorSettings.OUT1Settings.IsOutPut)
                    {
                        if (isObjectDetectionItem == false)
                        {
                            OUT1Settings.SetPoint1 = sensorSettings.OUT1Settings.SetPoint1;
                            OUT1Settings.SetPoint1Hysteresis = sensorSettings.OUT1Settings.SetPoint1Hysteresis;
                            //window mode인 경우
                            if (sensorSettings.OUT1Settings.ActionMode == ActionMode.Window)
                            {
                                OUT1Settings.SetPoint2 = sensorSettings.OUT1Settings.SetPoint2;
                                OUT1Settings.SetPoint2Hysteresis = sensorSettings.OUT1Settings.SetPoint2Hysteresis;
                                // Window mode forces Normal teaching on the target. Only
                                // SinglePoint takes the source's teaching mode, and any other
                                // action mode leaves the target's teaching mode unchanged.
                                OUT1Settings.TeachingMode = TeachingMode.Normal;
                            }
                            //single point 인 경우
                            else if (sensorSettings.OUT1Settings.ActionMode == ActionMode.SinglePoint)
                            {
                                OUT1Settings.TeachingMode = sensorSettings.OUT1Settings.TeachingMode;
                            }

                            // Tests the source's teaching mode, not the one just assigned. So in
                            // Window mode a source set to OffsetValue still has its TeachOffset
                            // copied, even though the target's mode became Normal.
                            if (sensorSettings.OUT1Settings.TeachingMode == TeachingMode.OffsetValue)
                            {
                                OUT1Settings.TeachOffset = sensorSettings.OUT1Settings.TeachOffset;
                            }
                        }
                        else
                        {
                            // Cloned so the target does not hold the source's object-detection
                            // instance.
                            OUT1Settings.ObjectDetection = sensorSettings.OUT1Settings.ObjectDetection.Clone();
                        }

                        OUT1Settings.Polarity = sensorSettings.OUT1Settings.Polarity;
                        OUT1Settings.LossSignal = sensorSettings.OUT1Settings.LossSignal;
                        OUT1Settings.DelayMode = sensorSettings.OUT1Settings.DelayMode;

                        // DelayTime is copied only when a delay is enabled; with Disable the
                        // target keeps its old time.
                        if (sensorSettings.OUT1Settings.DelayMode != DelayMode.Disable)
                        {
                            OUT1Settings.DelayTime = sensorSettings.OUT1Settings.DelayTime;
                        }
                    }
                    else
                    {
                        // When OUT1 is not an output, loss-signal and delay values are merged only
                        // if signal strength is in reference mode.
                        if (sensorSettings.SignalStrengthSettings.IsReferenceMode)
                        {
                            OUT1Settings.LossSignal = sensorSettings.OUT1Settings.LossSignal;
                            OUT1Settings.DelayMode = sensorSettings.OUT1Settings.DelayMode;

                            if (sensorSettings.OUT1Settings.DelayMode != DelayMode.Disable)
                            {
                                OUT1Settings.DelayTime = sensorSettings.OUT1Settings.DelayTime;
                            }
                        }
                    }
                }
            }

            //OUT2
            //object detection 일때는 signal option 이 없다.
            if (isUpdateAll)
            {
                OUT2Settings = sensorSettings.OUT2Settings.Clone();
            }
            else
            {
                // As for OUT1, decided by the source's preset mode, and evaluated before OUT2's
                // mode is copied.
                bool isObjectDetectionItem = sensorSettings.OUT2Settings.IsObjectDetectionItem(sensorSettings.ActionSettings.PresetMode);

                OUT2Settings.OutputMode = sensorSettings.OUT2Settings.OutputMode;
                // Unlike OUT1, the signal option is also skipped when OUT2 is in the Normally
                // output mode.
                if (isObjectDetectionItem == false
                        && sensorSettings.OUT2Settings.OutputMode != CQOutputMode.Normally
                        && sensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.Disable)
                {
                    OUT2Settings.SignalOption = sensorSettings.OUT2Settings.SignalOption;
                }
                if (sensorSettings.OUT2Settings.IsOutPut)
                {
                    OUT2Settings.ActionMode = sensorSettings.OUT2Settings.ActionMode;
                    if (isObjectDetectionItem == false)
                    {
                        OUT2Settings.SetPoint1 = sensorSettings.OUT2Settings.SetPoint1;
                        OUT2Settings.SetPoint1Hysteresis = sensorSettings.OUT2Settings.SetPoint1Hysteresis;
                        if (sensorSettings.OUT2Settings.ActionMode == ActionMode.Window)
                        {
                            OUT2Settings.SetPoint2 = sensorSettings.OUT2Settings.SetPoint2;
                            OUT2Settings.SetPoint2Hysteresis = sensorSettings.OUT2Settings.SetPoint2Hysteresis;
                            OUT2Settings.TeachingMode = TeachingMode.Normal;
                        }
                        else if (sensorSettings.OUT2Settings.ActionMode == ActionMode.SinglePoint)
                        {
                            OUT2Settings.TeachingMode = sensorSettings.OUT2Settings.TeachingMode;
                        }
                        // Reads this instance's OUT1, which was already merged above, so OUT1 must
                        // be merged before OUT2. When IsOut2OutPut is true, this replaces the
                        // Normal teaching mode that Window set, and the source's teaching mode
                        // wins.
                        if (out1Settings.IsOut2OutPut)
                        {
                            OUT2Settings.TeachingMode = sensorSettings.OUT2Settings.TeachingMode;
                        }
                        if (sensorSettings.OUT2Settings.TeachingMode == TeachingMode.OffsetValue)
                        {
                            OUT2Settings.TeachOffset = sensorSettings.OUT2Settings.TeachOffset;
                        }
                    }
                    else
                    {
                        OUT2Settings.ObjectDetection = sensorSettings.OUT2Settings.ObjectDetection.Clone();
                    }
                    OUT2Settings.Polarity = sensorSettings.OUT2Settings.Polarity;
                    OUT2Settings.LossSignal = sensorSettings.OUT2Settings.LossSignal;
                    OUT2Settings.DelayMode = sensorSettings.OUT2Settings.DelayMode;

                    if (sensorSettings.OUT2Settings.DelayMode != DelayMode.Disable)
                    {
                        OUT2Settings.DelayTime = sensorSettings.OUT2Settings.DelayTime;
                    }
                }
                else
                {
                    // OUT2Settings.OutputMode was copied from the source at the start of this
                    // branch, so this test in effect checks the source's mode.
                    if (OUT2Settings.OutputMode != CQOutputMode.Normally)
                    {
                        OUT2Settings.ActionMode = sensorSettings.OUT2Settings.ActionMode;
                        if (sensorSettings.SignalStrengthSettings.IsReferenceMode)
                        {
                            OUT2Settings.LossSignal = sensorSettings.OUT2Settings.LossSignal;
                            OUT2Settings.DelayMode = sensorSettings.OUT2Settings.DelayMode;

                            if (sensorSettings.OUT2Settings.DelayMode != DelayMode.Disable)
                            {
                                OUT2Settings.DelayTime = sensorSettings.OUT2Settings.DelayTime;
                            }
                        }
                    }
                }
            }

            //ANALOG
            if (sensorSettings.IsSupportAnalog)
            {
                // Analog settings are merged only when the source's product ID is listed under
                // ANALOG_SHOW; otherwise this instance's analog settings stay as they were, even
                // with isUpdateAll.
                if (isUpdateAll)
                {
                    AnalogSettings = sensorSettings.AnalogSettings.Clone();
                }
                else
                {
                    AnalogSettings.OutputMode = sensorSettings.AnalogSettings.OutputMode;
                    // With analog output disabled only the mode is copied; type, set points and
                    // polarity keep their old values.
                    if (sensorSettings.AnalogSettings.OutputMode != DisplayAnalogOutputMode.Disable)
                    {
                        AnalogSettings.OutputType = sensorSettings.AnalogSettings.OutputType;
                        AnalogSettings.LossSignalOutputMode = sensorSettings.AnalogSettings.LossSignalOutputMode;

                        AnalogSettings.SetPoint1 = sensorSettings.AnalogSettings.SetPoint1;
                        AnalogSettings.SetPoint2 = sensorSettings.AnalogSettings.SetPoint2;
                        AnalogSettings.LossSignalOutputMode = sensorSettings.AnalogSettings.LossSignalOutputMode;
                        AnalogSettings.Polarity = sensorSettings.AnalogSettings.Polarity;

                    }
                }

            }
            // MeasureMode is copied in both modes, outside the isUpdateAll branches.
            ActionSettings.MeasureMode = sensorSettings.ActionSettings.MeasureMode;

            //BLE
            if (isUpdateAll)
            {
                BLESettings = sensorSettings.BLESettings.Clone();
            }
            else
            {
                BLESettings.UserDefinedName = sensorSettings.BLESettings.UserDefinedName;
                BLESettings.PasswordAuthentication = sensorSettings.BLESettings.PasswordAuthentication;
                // Passwords are copied only when authentication is ON, so switching it off leaves
                // the target's stored passwords in place.
                if (sensorSettings.BLESettings.PasswordAuthentication == PasswordAuthentication.ON)
                {
                    BLESettings.Password = sensorSettings.BLESettings.Password;
                    BLESettings.ConfirmPassword = sensorSettings.BLESettings.ConfirmPassword;
                }

                BLESettings.ShowSignalPasswordAuthentication = sensorSettings.BLESettings.ShowSignalPasswordAuthentication;
                if (sensorSettings.BLESettings.ShowSignalPasswordAuthentication == PasswordAuthentication.ON)
                {
                    BLESettings.ShowSignalPassword = sensorSettings.BLESettings.ShowSignalPassword;
                    BLESettings.ConfirmShowSignalPassword = sensorSettings.BLESettings.ConfirmShowSignalPassword;
                }
            }
            // When supported, Rs485 is always replaced by a clone, whatever isUpdateAll is.
            if (sensorSettings.IsSupportRs485)
            {
                this.Rs485 = sensorSettings.Rs485.Clone();
            }
            if (sensorSettings.IsSupportCAN)
            {
                if (isUpdateAll)
                {
                    this.Can = sensorSettings.Can.Clone();
                }
                else
                {
                    // Saves this instance's BaudrateD before the clone overwrites it, and puts it
                    // back when the source's CanFD is 0. Example: target BaudrateD 4, source
                    // BaudrateD 7; with CanFD 0 the result is 4, and with any other CanFD it is 7.
                    short baudrate = this.Can.BaudrateD;
                    this.Can = sensorSettings.Can.Clone();
                    if (this.Can.CanFD == 0)
                    {
                        this.Can.BaudrateD = baudrate;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the target's downsampling factor from the source's preset. ObjectDetection, High
        /// and UserMode force Sixteen, Sparse and ObjectDetectionSparse force One, and only
        /// Standard and Hard take the source's own factor. A preset not listed leaves the factor
        /// unchanged.
        /// </summary>
        private void UpdateDownsamplingFactor(SensorSettings sensorSettings)
        {
            switch (sensorSettings.ActionSettings.PresetMode)
            {
                case PresetMode.ObjectDetection:
                    EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.Sixteen;
                    break;
                case PresetMode.Standard:
                case PresetMode.Hard:
                    EnvelopeSettings.DownsamplingFactor = sensorSettings.EnvelopeSettings.DownsamplingFactor;
                    break;
                case PresetMode.High:
                    EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.Sixteen;
                    break;
                case PresetMode.UserMode:
                    EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.Sixteen;
                    break;
                case PresetMode.Sparse:
                case PresetMode.ObjectDetectionSparse:
                    EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.One;
                    break;
            }
        }

        /// <summary>
        /// Prefile, TargetMode, the downsampling factor and MUR are applied in every case. The
        /// averaging, noise and temperature values depend on isUpdateAll and on the source's mode.
        /// </summary>
        public void UpdateDetailSettings(SensorSettings sensorSettings, bool isUpdateAll = false)
        {
            //Pre File
            ServiceSettings.Prefile = sensorSettings.ServiceSettings.Prefile;

            // Target
            ServiceSettings.TargetMode = sensorSettings.ServiceSettings.TargetMode;

            //Down sampling Factor
            UpdateDownsamplingFactor(sensorSettings);

            if (isUpdateAll)
            {
                ActionSettings.AverageMode = sensorSettings.ActionSettings.AverageMode;
                EnvelopeSettings.RunningAvgFactor = sensorSettings.EnvelopeSettings.RunningAvgFactor;
                ActionSettings.AverageCount = sensorSettings.ActionSettings.AverageCount;
                ActionSettings.NoiseAdjustment = sensorSettings.ActionSettings.NoiseAdjustment;
                ServiceSettings.TemperatureControl = sensorSettings.ServiceSettings.TemperatureControl;
            }
            else
            {
                // For sparse or object-detection sources nothing in this block is copied, so
                // averaging, noise adjustment and temperature control keep the target's values.
                if (sensorSettings.ActionSettings.IsSparseOrObjectDetectionMode() == false)
                {
                    ActionSettings.AverageMode = sensorSettings.ActionSettings.AverageMode;
                    // Each averaging mode copies only its own parameters: ExponentialSumRuning
                    // takes both factor and count, RunningAvg only the count, and IIR only the
                    // factor. Any other mode copies neither.
                    if (sensorSettings.ActionSettings.AverageMode == AverageMode.ExponentialSumRuning)
                    {
                        EnvelopeSettings.RunningAvgFactor = sensorSettings.EnvelopeSettings.RunningAvgFactor;
                        ActionSettings.AverageCount = sensorSettings.ActionSettings.AverageCount;
                    }
                    else if (sensorSettings.ActionSettings.AverageMode == AverageMode.RunningAvg)
                    {
                        ActionSettings.AverageCount = sensorSettings.ActionSettings.AverageCount;
                    }
                    else if (sensorSettings.ActionSettings.AverageMode == AverageMode.IIR)
                    {
                        EnvelopeSettings.RunningAvgFactor = sensorSettings.EnvelopeSettings.RunningAvgFactor;
                    }
                    ActionSettings.NoiseAdjustment = sensorSettings.ActionSettings.NoiseAdjustment;
                    ServiceSettings.TemperatureControl = sensorSettings.ServiceSettings.TemperatureControl;
                }
            }
            ServiceSettings.MUR = sensorSettings.ServiceSettings.MUR;
        }

        /// <summary>
        /// Reads the source's private signalStrengthSettings field directly, which C# allows within
        /// the same class. With isUpdateAll the whole object is cloned; otherwise the source's
        /// output mode decides which fields are copied.
        /// </summary>
        public void UpdateSignalStrengthSettings(SensorSettings sensorSettings, bool isUpdateAll = false)
        {
            if (isUpdateAll)
            {
                signalStrengthSettings = sensorSettings.signalStrengthSettings.Clone();
            }
            else
            {
                signalStrengthSettings.OutputMode = sensorSettings.signalStrengthSettings.OutputMode;
                if (sensorSettings.signalStrengthSettings.OutputMode != SignalStrengthOutMode.Disable)
                {
                    // Every mode other than Disable and ReferenceMode copies type, polarity,
                    // judgment method and the Min/Max amplitude and hysteresis. Limit_Mode also
                    // copies the Lower pair.
                    if (sensorSettings.signalStrengthSettings.OutputMode != SignalStrengthOutMode.ReferenceMode)
                    {
                        signalStrengthSettings.OutputType = sensorSettings.SignalStrengthSettings.OutputType;
                        signalStrengthSettings.Polarity = sensorSettings.SignalStrengthSettings.Polarity;
                        signalStrengthSettings.OutputJudgmentMethod = sensorSettings.SignalStrengthSettings.OutputJudgmentMethod;

                        signalStrengthSettings.Min.Amplitude = sensorSettings.SignalStrengthSettings.Min.Amplitude;
                        signalStrengthSettings.Min.Hysteresis = sensorSettings.SignalStrengthSettings.Min.Hysteresis;
                        signalStrengthSettings.Max.Amplitude = sensorSettings.SignalStrengthSettings.Max.Amplitude;
                        signalStrengthSettings.Max.Hysteresis = sensorSettings.SignalStrengthSettings.Max.Hysteresis;

                        if (sensorSettings.signalStrengthSettings.OutputMode == SignalStrengthOutMode.Limit_Mode)
                        {
                            signalStrengthSettings.Lower.Amplitude = sensorSettings.SignalStrengthSettings.Lower.Amplitude;
                            signalStrengthSettings.Lower.Hysteresis = sensorSettings.SignalStrengthSettings.Lower.Hysteresis;
                        }
                    }
                    else
                    {
                        // Reference mode copies only the reflector distance, the reflector and
                        // shield thresholds and the reference polarity; Min, Max and Lower keep
                        // their old values.
                        signalStrengthSettings.ReferenceSettings.ReflectorDistance = sensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance;
                        signalStrengthSettings.ReferenceSettings.Reflector.Amplitude = sensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude;
                        signalStrengthSettings.ReferenceSettings.Reflector.Hysteresis = sensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis;
                        signalStrengthSettings.ReferenceSettings.Shield.Amplitude = sensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude;
                        signalStrengthSettings.ReferenceSettings.Shield.Hysteresis = sensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis;
                        signalStrengthSettings.ReferenceSettings.Polarity = sensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity;
                    }
                }
                else
                {
                    // With the source's output disabled, the target's reference output is set to
                    // Disable instead of being copied.
                    signalStrengthSettings.ReferenceSettings.OutputMode = Status.Disable;
                    // Polarity is copied only when the firmware shows it and the source is not in
                    // a sparse or object-detection mode. The sparse block is cloned only in the
                    // opposite case, and only when sparse hysteresis is supported.
                    if (FirmwareSupportedProperties.IsShowSignalStrengthPolarity())
                    {
                        if (sensorSettings.ActionSettings.IsSparseOrObjectDetectionMode() == false)
                        {
                            signalStrengthSettings.Polarity = sensorSettings.SignalStrengthSettings.Polarity;
                        }
                    }

                    if (FirmwareSupportedProperties.IsSupportSparseHysteresis())
                    {
                        if (sensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                        {
                            signalStrengthSettings.Sparse = sensorSettings.SignalStrengthSettings.Sparse.Clone();
                        }
                    }
                }
                // The filter amplitude is copied for every output mode whenever isUpdateAll is
                // false.
                signalStrengthSettings.Filter.Amplitude = sensorSettings.SignalStrengthSettings.Filter.Amplitude;
            }
        }

        /// <summary>
        /// Deep copy built from clones of every sub-object, IOLinkSettings included, so later
        /// changes to the copy do not reach this instance. XAxisInterval and IsInitialized are not
        /// set and take their defaults.
        /// </summary>
        public SensorSettings Clone()
        {
            return new SensorSettings
            {
                DisplayUnitTypeIndex = displayUnitTypeIndex,

                IsShowSignal = isShowSignal,
                IsShowOUT1SetPoint = isShowOut1SetPoint,
                IsShowOUT2SetPoint = isShowOut2SetPoint,
                IsShowSignalStrength = isShowSignalStrength,
                IsShowPeakSearchRange = isShowPeakSearchRange,
                IsShowAmplitudeFilter = isShowAmplitudeFilter,
                IsShowReflectorDistance = isShowReflectorDistance,
                IsShowReflectorAmplitude = isShowReflectorAmplitude,
                IsShowShieldAmplitude = isShowShieldAmplitude,

                ioLinkSettings = ioLinkSettings.Clone(),
                BLESettings = bleSettings.Clone(),
                OUT1Settings = out1Settings.Clone(),
                OUT2Settings = out2Settings.Clone(),
                AnalogSettings = analogSettings.Clone(),
                SignalStrengthSettings = signalStrengthSettings.Clone(),
                ServiceSettings = serviceSettings.Clone(),
                EnvelopeSettings = envelopeSettings.Clone(),
                ActionSettings = actionSettings.Clone(),
                Sparse = sparse.Clone(),
                Rs485 = rs485.Clone(),
                Can = can.Clone()
            };
        }
        /// <summary>
        /// Copies into this existing instance instead of making a new one. IOLinkSettings,
        /// XAxisInterval and IsInitialized are left as they are, so the IsSupport* checks still use
        /// this instance's product ID.
        /// </summary>
        public void Clone(SensorSettings sensorSettings)
        {
            DisplayUnitTypeIndex = sensorSettings.DisplayUnitTypeIndex;
            IsShowSignal = sensorSettings.IsShowSignal;
            IsShowOUT1SetPoint = sensorSettings.IsShowOUT1SetPoint;
            IsShowOUT2SetPoint = sensorSettings.IsShowOUT2SetPoint;
            IsShowSignalStrength = sensorSettings.IsShowSignalStrength;
            IsShowPeakSearchRange = sensorSettings.IsShowPeakSearchRange;
            IsShowAmplitudeFilter = sensorSettings.IsShowAmplitudeFilter;
            IsShowReflectorDistance = sensorSettings.IsShowReflectorDistance;
            IsShowReflectorAmplitude = sensorSettings.IsShowReflectorAmplitude;
            IsShowShieldAmplitude = sensorSettings.IsShowShieldAmplitude;
            
            BLESettings = sensorSettings.BLESettings.Clone();
            OUT1Settings = sensorSettings.OUT1Settings.Clone();
            OUT2Settings = sensorSettings.OUT2Settings.Clone();
            AnalogSettings = sensorSettings.AnalogSettings.Clone();
            SignalStrengthSettings = sensorSettings.SignalStrengthSettings.Clone();
            ServiceSettings = sensorSettings.ServiceSettings.Clone();
            EnvelopeSettings = sensorSettings.EnvelopeSettings.Clone();
            ActionSettings = sensorSettings.ActionSettings.Clone();
            Sparse = sensorSettings.Sparse.Clone();
            Rs485 = sensorSettings.Rs485.Clone();
            Can = sensorSettings.Can.Clone();
        }
        /// <summary>
        /// Builds the settings to commit without changing this instance. It merges sensorSettings
        /// into a clone of this in the order preset, basic, detail, signal strength, all with
        /// isUpdateAll false. The order matters because UpdateDetailSettings recomputes the
        /// downsampling factor that UpdatePresetSettings copied.
        /// </summary>
        public SensorSettings GetCommitSensorSettings(SensorSettings sensorSettings)
        {
            SensorSettings temp = this.Clone();
            temp.UpdatePresetSettings(sensorSettings);
            temp.UpdateBasicSettings(sensorSettings);
            temp.UpdateDetailSettings(sensorSettings);
            temp.UpdateSignalStrengthSettings(sensorSettings);
            // Called on this but writes into the argument: when sparse hysteresis is supported and
            // the source is in a sparse or object-detection mode, the caller's Sparse.Amplitude
            // becomes its Filter.Amplitude. It must run before the next line copies that amplitude
            // into temp. Example: source Filter.Amplitude 250 gives temp's Sparse.Amplitude 250.
            UpdatedSettingsRelatedToSparseMode(sensorSettings);
            temp.SignalStrengthSettings.Sparse.Amplitude = sensorSettings.SignalStrengthSettings.Sparse.Amplitude;
            // LED, key-lock and BLE connect settings are copied in every case, outside the
            // mode-dependent merges.
            temp.ActionSettings.LedOFFMode = sensorSettings.ActionSettings.LedOFFMode;
            temp.ActionSettings.KeyLockMode = sensorSettings.ActionSettings.KeyLockMode;
            temp.BLESettings.IsConnectEnable = sensorSettings.BLESettings.IsConnectEnable;
            return temp;
        }

        private void UpdatedSettingsRelatedToSparseMode(SensorSettings sensorSettings)
        {
            if (FirmwareSupportedProperties.IsSupportSparseHysteresis())
            {
                if (sensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    sensorSettings.SignalStrengthSettings.Sparse.Amplitude = sensorSettings.SignalStrengthSettings.Filter.Amplitude;
                }
            }
        }

        /// <summary>
        /// True when this instance's IO-Link ProductID equals any value (not key) in the
        /// ANALOG_SHOW section of the shared INI defaults; the loop stops at the first match.
        /// UpdateBasicSettings calls it on the source, so the source's product ID decides.
        /// </summary>
        public bool IsSupportAnalog
        {
            get
            {
                bool isSupportAnalog = false;
                foreach (KeyValuePair<string, string> item in SensorDefaultSettings.Sections["ANALOG_SHOW"].KeyValueItem)
                {
                    if (ioLinkSettings.ProductID == item.Value)
                    {
                        isSupportAnalog = true;
                        break;
                    }
                }
                return isSupportAnalog;
            }
        }

        /// <summary>
        /// Same value lookup as IsSupportAnalog, against the RS485_SHOW section.
        /// </summary>
        public bool IsSupportRs485
        {
            get
            {
                bool IsSupportRs485 = false;
                foreach (KeyValuePair<string, string> item in SensorDefaultSettings.Sections["RS485_SHOW"].KeyValueItem)
                {
                    if (ioLinkSettings.ProductID == item.Value)
                    {
                        IsSupportRs485 = true;
                        break;
                    }
                }
                return IsSupportRs485;
            }
        }

        /// <summary>
        /// Same value lookup as IsSupportAnalog, against the CAN_SHOW section.
        /// </summary>
        public bool IsSupportCAN
        {
            get
            {
                bool IsSupportCAN = false;
                foreach (KeyValuePair<string, string> item in SensorDefaultSettings.Sections["CAN_SHOW"].KeyValueItem)
                {
                    if (ioLinkSettings.ProductID == item.Value)
                    {
                        IsSupportCAN = true;
                        break;
                    }
                }
                return IsSupportCAN;
            }
        }
        public Can Can { get => can; set => can = value; }
    }
}
