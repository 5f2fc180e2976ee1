/*
 * Defines the shared vocabulary of the program: byte and string constants in static classes, and
 * enums that map names to stored numbers. Most enums add alias members that reuse an existing
 * value. Several names therefore parse to the same number, but a number converts back to only one
 * name, and a switch cannot list two aliases of one value as separate cases. Paired enums such as
 * ActionMode and ActionModeMachineCode agree on some values but not all, so converting between
 * them needs a mapping rather than a cast.
 */
using System;
using System.Linq;

namespace GlobalReference
{
    public static class ActionModeCommand
    {
        public const byte ActiveMode=0;
        public const byte ConfigMode=1;
        public const byte TeachingMode=2;
    }

    public static class AutoLockConstants
    {
        public const string NO_LIMIT = "0";
        public const string FIVE_MINUTES = "5";
        public const string TEN_MINUTES = "10";
        public const string THIRTY_MINUTES = "30";
    }
    public static class ProductSeries
    {
        public const string PRODUCE_ID_1A2 = "1A1M-1A2*";
        public const string PRODUCE_ID_1A4 = "1A1M-1A4*";
        public const string PRODUCE_ID_1D2 = "1A1M-1D2*";
        public const string PRODUCE_ID_1D4 = "1A1M-1D4*";
    }

    public static class Manual
    {
        public const string JAPANESE_MANUAL = "B2400-0-multi-use-mmWave-INS-J.PDF";
        public const string ENGLISH_MANUAL = "B2400-0-multi-use-mmWave-INS-E.PDF";
    }

    public static class SingleStrengthHelp
    {
        public const string JAPANESE_HELP = "Help_SingleStrength-J.PDF";
        public const string ENGLISH_HELP = "Help_SingleStrength-E.PDF";
    }
}

namespace GlobalReference.Enums
{
    /// <summary>
    /// Different values for Action Mode.
    /// </summary>
    public enum ActionMode
    {
        OFF = 0,
        SinglePoint = 1,
        Window = 2,
        Stationary = 3,
        Moving = 4,
        Object = 5,
        ErrorNotify=6,
        /// <summary>
        /// These take implicit values after ErrorNotify: EXTERNAL_INPUT_AL_LO is 7 and the rest
        /// count up to LightON at 15, so an implicit member added just after ErrorNotify would
        /// shift all nine.
        /// </summary>
        EXTERNAL_INPUT_AL_LO, EdgeSwitching, PeakValue, ValleyValue, NearSwitchingPoint, DirectionIndependentSensingFieldMode, DirectionRelatedSensingFieldMode, Function, LightON,
        /// <summary>
        /// Every name from here on is an alias with an explicit value, so these lines leave the
        /// implicit numbering untouched; Enum.Parse of "THRESHOLD", for example, yields SinglePoint
        /// (1).
        /// </summary>
        DISABLED = OFF, Off = OFF,
        SINGLE = SinglePoint, SinglePointMode = SinglePoint, THRESHOLD = SinglePoint, Threshold = SinglePoint, MODE_A = SinglePoint, DISCRETE = SinglePoint, NO_WINDOW = SinglePoint, THRESHOLD_TO_NC = SinglePoint,
        WINDOW = Window, WindowMode = Window, FO_WINDOW = Window, Out_Actions_Window = Window, InsideTheWindow = Window, TwoPointMode = Window, Hysteresis = Window, MODE_W = Window, THRESHOLD_TO_NO = Window,
        STATIONARY_OBJECT = Stationary, StationaryObject = Stationary, TEACHING_WINDOW_TO_NC = Stationary, ObjectCounting = Stationary,
        MOVING_OBJECT = Moving, MovingObject = Moving, TEACHING_WINDOW_TO_NO = Moving, PileUpDetection = Moving,
        ObjectDetection = Object, TEACHING_WINDOW_OUTSIDE = Object,
        ERROR_NOTIFY = ErrorNotify
    }

    /// <summary>
    /// Different values for AnalogOutputType
    /// </summary>
    public enum AnalogOutputType
    {
        Vol = 0,
        mA = 1,
        Use0To10V = Vol, VOLTAGE = Vol
    }

    /// <summary>
    /// / Different values regarding Analog Outputs (Distance, SignalStrength ...etc.)
    /// </summary>
    public enum AnalogOutputMode
    {
        /// <summary>
        /// Distance and signal strength are 128 and 129 here but 1 and 2 in
        /// DisplayAnalogOutputMode, so a cast between the two enums does not line up.
        /// </summary>
        OFF = 0,
        DISTANCE = 128,
        SIGNAL_STRENGTH = 129
    }

    /// <summary>
    /// This enum represents UI languages
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// Japanese
        /// </summary>
        Japanese = 0,

        /// <summary>
        /// English
        /// </summary>
        English
    }
}

namespace GlobalReference
{
    /// <summary>
    /// The first six values and the last three follow a two-digit pattern. The low hex digit is 1
    /// for Analog, 2 for DIO and 3 for CQ, and the high digit is 1 for 2Point, 2 for 1Point and 3
    /// for Auto, so DIO1Point is 0x22 and CQAuto 0x33. The two SENSOR values fall outside the
    /// pattern.
    /// </summary>
    public static class ChangeOperationMode
    {
        public const byte Analog2Point = 0x11;
        public const byte Analog1Point = 0x21;
        public const byte AnalogAuto = 0x31;
        public const byte DIO2Point = 0x12;
        public const byte DIO1Point = 0x22;
        public const byte DIOAuto = 0x32;
        public const byte CQ2Point = 0x13;
        public const byte CQ1Point = 0x23;
        public const byte CQAuto = 0x33;
        public const byte SENSOR_NORMALLY = 0;
        public const byte SENSOR_FIRMWARE_UPDATE = 0x81;
    }
}

namespace GlobalReference.Enums
{
    /// <summary>
    /// Teaching Type Analog,Teaching Type CQ
    /// </summary>
    public enum ExternalTeaching
    {
        AnalogOutput = 0,
        CQOutput = 1,
        /// <summary>
        /// Disable and the other aliases on this line share 0 with AnalogOutput, and Enable shares
        /// 1 with CQOutput, so an enabled or disabled reading and an output choice are the same
        /// stored number.
        /// </summary>
        ANALOG_OUTPUT = AnalogOutput, Disable = AnalogOutput, EN_SENSOR_EXT_TEACH_DISABLE = AnalogOutput,
        Enable = CQOutput, AVERAGE_TEACHING = CQOutput
    }

    /// <summary>
    /// ExternalTeaching Machine Code
    /// </summary>
    public enum ExternalTeachingMachineCode
    {
        /// <summary>
        /// CQOutput is 2 here against 1 in ExternalTeaching, so a cast from
        /// ExternalTeaching.CQOutput gives 1, which has no name here; only AnalogOutput (0) lines
        /// up.
        /// </summary>
        AnalogOutput = 0,
        CQOutput = 2,
    }

    /// <summary>
    /// Values 0 to 5 equal those of ActionMode, but ErrorNotify is 255, so casting
    /// ActionMode.ErrorNotify (6) gives a value with no name here.
    /// </summary>
    public enum ActionModeMachineCode
    {
        OFF = 0,
        SinglePoint = 1,
        Window = 2,
        Stationary = 3,
        Moving = 4,
        Object = 5,
        ErrorNotify = 255
    }
    /// <summary>
    /// ErrorNotify is 1 here, against 6 in ActionMode and 255 in ActionModeMachineCode.
    /// </summary>
    public enum ActionModeForMifre
    {
        OFF = 0,
        ErrorNotify = 1,
    }
    public enum DownsamplingFactor
    {
        S_1_0 = 0,
        S_2_0 = 1,
        One = S_1_0, RESOLUTION_0_5CM = S_1_0,
        // Normal: the factor the fast, wide-range and standard presets lock the detail tab on (its last item).
        Normal = S_2_0, RESOLUTION_1CM = S_2_0, Sixteen = S_2_0
    }
    public enum AverageMode
    {
        OFF = 0,
        WeightedAverage = 1,
        AverageCount = 2,
        /// <summary>
        /// Both is 3, the bitwise OR of WeightedAverage (1) and AverageCount (2), so a test such as
        /// (mode &amp; AverageMode.AverageCount) != 0 holds for both AverageCount and Both.
        /// </summary>
        Both = 3,
        Off = OFF,
        IIR = WeightedAverage,
        FixedNumber = AverageCount, RunningAvg = AverageCount,
        ExponentialSumRuning = Both, AdaptiveMode = Both
    }
    
    
    /// <summary>
    /// Detection Resolution index
    /// </summary>
    public enum DetectResolution
    {
        Detecion1 = 0,
        Detecion2 = 1,
        Detecion3 = 2
    }
    /// <summary>
    /// Basic row Index
    /// </summary>
    public enum BasicRowIndex
    {
        /// <summary>
        /// Implicit values run from 0 for MaxAmplitude to 9 for PeakWidth; inserting a member among
        /// them renumbers every row after it.
        /// </summary>
        MaxAmplitude,
        DistanceOf1,
        NumberOfPeaks,
        MaxPeakDistance,
        MinPeakDistance,
        AvgPeakDistance,
        AvgDistanceBetweenPeaks,
        MinPeakAmplitude,
        AvgAmplitudeOfPeak,
        PeakWidth,
        DistanceOfMaxAmp = DistanceOf1, MaxDistanceOfPeaks = MaxPeakDistance, MinDistanceOfPeaks = MinPeakDistance,
        AvgDistanceOfPeaks = AvgPeakDistance, MinAmplitudeOfPeaks = MinPeakAmplitude, AvgAmplitudeOfPeaks = AvgAmplitudeOfPeak,
        PeakWidthOfMax = PeakWidth
    }
    /// <summary>
    /// Advance row Index
    /// </summary>
    public enum AdvanceRowIndex
    {
        MinAmplitude,
        DistanceOf2,
        DiffBetween1And2,
        AvgOfAmplitudeByDistance,
        VarOfAmplitudeByDistance,
        MaxDistanceBetweenPeaks,
        MinDistanceBetweenPeaks,
        AreaUnderTheCurve,
        DistanceOfMinAmp = DistanceOf2, DiffBetweenMinMax = DiffBetween1And2
    }
    public enum AnalogActionIndex
    {
        Hold,
        Min,
        Max
    }
    public enum AnalogPolarity
    {
        /// <summary>
        /// HighToLow is 0, so default(AnalogPolarity) is HighToLow, also named REVERSE, not Normal,
        /// which is 1.
        /// </summary>
        HighToLow,
        LowToHigh,
        Normal = LowToHigh, PositivePolarity = LowToHigh,
        REVERSE = HighToLow
    }
    public enum CQOutputMode
    {
        /// <summary>
        /// NPN and PNP are 0 and 1 here but 1 and 2 in DIOOutputMode, so the same name carries
        /// different numbers in the two enums.
        /// </summary>
        NPN,
        PNP,
        IO_Link,
        DetectionSection2, ObjectDetectionAlarm,
        Q2_CHANNEL = NPN,
        COUNTER_OUTPUT = IO_Link, LOGIC_STATE = IO_Link, Normally = IO_Link,
        /// <summary>
        /// Takes its number from SignalStrengthOutMode.HYSTERESIS, so it changes whenever that
        /// member changes and can coincide with one of the values 0 to 4 above.
        /// </summary>
        HYSTERESIS = (int)SignalStrengthOutMode.HYSTERESIS
    }
    public enum DIOOutputMode
    {
        INPUT,
        NPN,
        PNP,
        NotUsed,
        DI = INPUT, DIO = INPUT, EXTERNAL_INPUT = INPUT, External = INPUT
    }
    public enum ExternalInputActionMode
    {
        /// <summary>
        /// Implicit values: Teaching 0, OutputEnable 1, OutputDisable 2, OFF 3, ZERO_RESET 4, then
        /// the three TRIGGERED members 5 to 7. OFF is not 0, so default(ExternalInputActionMode) is
        /// Teaching.
        /// </summary>
        Teaching,
        OutputEnable,
        OutputDisable,
        OFF,
        ZERO_RESET, TRIGGERED_INTERNAL_MEASUREMENT_RESULT_AL_HI, TRIGGERED_INTERNAL_MEASUREMENT_RESULT_AL_LO, TRIGGERED_INTERNAL_MEASUREMENT_RESULT_PRESETS_TOGGLE,
        TEACHING = Teaching, EXTERNAL_TEACHING = Teaching, ExternalTeachingInput = Teaching, TeachIn = Teaching, OUT2_RELAY = Teaching,
        ENABLE = OutputEnable,
        DISABLE = OutputDisable,
        ResetAllCounter = ZERO_RESET
    }
    public enum DelayMode
    {
        OFF,
        ON_Delay,
        OFF_Delay,
        One_Shot,
        Disable = OFF, NONE = OFF
    }
    public enum CommandItem
    {
        KEY,
        DEFAULT_VALUE1,
        DEFAULT_VALUE2
    }

    public enum ChangeActionModeParameter
    {
        Mode
    }
    public enum EditMode
    {
        /// <summary>
        /// All the names below fall on these three values, 0 to 2; for example EDIT, HIDDEN, NONE
        /// and WRITE all equal Locked (0).
        /// </summary>
        Locked,
        UnLocked,
        DisConnected,
        EDIT = Locked, HIDDEN = Locked, NONE = Locked, WRITE = Locked,
        IDLE = UnLocked, UNLOCK = UnLocked, IsEditing = UnLocked, View = UnLocked,
        LOCK = DisConnected, LOCK_AS_PASSWORD = DisConnected, MAX_MIN = DisConnected
    }
    public enum DisplayAnalogOutputMode
    {
        OFF,
        DISTANCE,
        SIGNAL_STRENGTH,
        Disable = OFF, None = OFF, Deactivated = OFF,
        Distance = DISTANCE, DISPLAY_ANALOG_DISTANCE = DISTANCE, DistanceAmplitude = DISTANCE, Voltage = DISTANCE, VOLTAGE = DISTANCE, RISING = DISTANCE,
        SignalStrengthAmplitude = SIGNAL_STRENGTH, Current = SIGNAL_STRENGTH, Area = SIGNAL_STRENGTH, WINDOW = SIGNAL_STRENGTH
    }
    public enum AutoLock
    {
        /// <summary>
        /// The values are positions 0 to 3, not counts of time: FIVE_MINUTES and Seconds5 are both
        /// 1, and the matching text "5" lives in AutoLockConstants.
        /// </summary>
        NO_LIMIT,
        FIVE_MINUTES,
        TEN_MINUTES,
        THIRTY_MINUTES,
        None = NO_LIMIT, Off = NO_LIMIT,
        Seconds5 = FIVE_MINUTES,
        Seconds10 = TEN_MINUTES,
        Seconds30 = THIRTY_MINUTES
    }
    public enum ErrorState
    {
        NoError = 0,
        AlertGeneration = 1,
        WarningOccurrence = 2,
        ErrorOccurred = 3,
        Normal = NoError,
        Error = ErrorOccurred
    }

    public enum ErrorType
    {
        /// <summary>
        /// Each value is a single bit, so several errors combine with | into one number. For
        /// example, PCR | BLE is 0x11, and (value &amp; ErrorType.BLE) != 0 picks BLE back out;
        /// None is 0.
        /// </summary>
        None=0x000,
        PCR=0x01,
        Calibration=0x02,
        CareerSense=0x04,
        NoiseNormalization=0x08,
        BLE=0x10,
        DAC8760=0x20,
        MAX12827A=0x40,
        NoError = None
    }
    public enum FirmType
    {
        Sensor=0x80,
        PCR=0x90,
        BootDflash=0xC0,
        HMI = Sensor,
        PCR_A = PCR
    }
    public enum FirmUpdateColumnIndex
    {
        Message = 0,
        Status = 1
    }

    /// <summary>
    /// Different formats of data that can be outputted from the sensor
    /// </summary>
    public enum DataFormat
    {
        /// <summary>
        /// This represents chart data format. e.g. Signal Strength Vs Distance
        /// </summary>
        OutputData,

        /// <summary>
        /// This represents wave data format
        /// </summary>
        WaveData
    }

    /// <summary>
    /// DataGridView Column Index
    /// </summary>
    public enum DataGridViewColumnIndex
    {
        /// <summary>
        /// Same four columns as DataTableColumnIndex in another order: Selection is 0 here and 3
        /// there, and LocalName is 1 here and 0 there, so each side needs its own enum.
        /// </summary>
        Selection = 0,
        LocalName = 1,
        DBm = 2,
        BluetoothAddress = 3
    }

    /// <summary>
    /// DataTable Column Index
    /// </summary>
    public enum DataTableColumnIndex
    {
        LocalName = 0,
        DBm = 1,
        BluetoothAddress = 2,
        Selection = 3
    }

    /// <summary>
    /// debugout setting.
    /// </summary>
    public enum Debugout
    {
        OFF = 0,
        Teratarm = 1,
        PcApp = 2,
        Text = 3,
        LowPassV2   
    };
    
    /// <summary>
    /// AD1 to AD3 take 0 to 2, and SIZE takes 3, the count of members before it.
    /// </summary>
    public enum GetSensorSettingsCommandParameter
    {
        /// <summary>
        /// AD1
        /// </summary>
        AD1,
        /// <summary>
        /// AD2
        /// </summary>
        AD2,
        /// <summary>
        /// AD3
        /// </summary>
        AD3,
        /// <summary>
        /// Size
        /// </summary>
        SIZE
    };

    public enum DisplayChartType
    {
        Amplitude_Distance,
        Slice_MaxAmplitude,
        Slice_MinAmplitude,
        Slice_MaxDistance,
        Slice_MinDistance,
        Slice_AverageDistance,
        Slice_VarAverageDistance,
        Slice_PeakCount,
        Slice_PeakMaxDistance,
        Slice_PeakMinDistance,
        Slice_MaxDistanceBetweenPeaks,
        Slice_MinDistanceBetweenPeaks,
        Slice_AvgPeakDistance,
        Slice_AvgDistanceBetweenPeaks,
        Slice_MaxDistanceBetweenFilter,
        Slice_MinDistanceBetweenFilter,
        /// <summary>
        /// The wave names reuse slice numbers: Wave_Raw and Wave_Compare are 10 and 11, and the
        /// Wave_Analyze pair are 14 and 15. A stored 10 cannot tell Wave_Raw from
        /// Slice_MaxDistanceBetweenPeaks, and a switch cannot give each its own case.
        /// </summary>
        Wave_Raw = Slice_MaxDistanceBetweenPeaks, Wave_Compare = Slice_MinDistanceBetweenPeaks,
        Wave_Analyze_Raw = Slice_MaxDistanceBetweenFilter, Wave_Analyze_Compare = Slice_MinDistanceBetweenFilter,
        RAW_WAVE = Amplitude_Distance, DisplayWaveChart = Amplitude_Distance,
        MAX_AMPLITUDE = Slice_MaxAmplitude,
        MIN_AMPLITUDE = Slice_MinAmplitude,
        MAX_AMPLITUDE_POSITION = Slice_MaxDistance,
        MIN_AMPLITUDE_POSITION = Slice_MinDistance,
        AVERAGE_DISTANCE = Slice_AverageDistance,
        VAR_AVERAGE_DISTANCE = Slice_VarAverageDistance,
        PEAK_COUNT = Slice_PeakCount,
        MAX_PEAK_DISTANCE = Slice_PeakMaxDistance,
        MIN_PEAK_DISTANCE = Slice_PeakMinDistance,
        MAX_DISTANCE_BETWEEN_PEAKS = Slice_MaxDistanceBetweenPeaks,
        MIN_DISTANCE_BETWEEN_PEAKS = Slice_MinDistanceBetweenPeaks,
        AVG_PEAK_DISTANCE = Slice_AvgPeakDistance,
        AVG_DISTANCE_BETWEEN_PEAKS = Slice_AvgDistanceBetweenPeaks,
        MAX_AMPLITUDE_DISTANCE_BETWEEN_FILTER = Slice_MaxDistanceBetweenFilter,
        MIN_AMPLITUDE_DISTANCE_BETWEEN_FILTER = Slice_MinDistanceBetweenFilter
    }
}
