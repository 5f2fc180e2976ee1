using System;
using System.Linq;

namespace GlobalReference
{
    /// <summary>
    /// Byte values sent to the sensor to switch its action mode.
    /// </summary>
    public static class ActionModeCommand
    {
        public const byte ActiveMode=0;
        public const byte ConfigMode=1;
        public const byte TeachingMode=2;
    }

    /// <summary>
    /// Minutes as strings; "0" means no automatic lock.
    /// </summary>
    public static class AutoLockConstants
    {
        public const string NO_LIMIT = "0";
        public const string FIVE_MINUTES = "5";
        public const string TEN_MINUTES = "10";
        public const string THIRTY_MINUTES = "30";
    }
    public static class ProductSeries
    {
        /// <summary>
        /// The trailing asterisk is part of each string as stored.
        /// </summary>
        public const string PRODUCE_ID_1A2 = "1A1M-1A2*";
        public const string PRODUCE_ID_1A4 = "1A1M-1A4*";
        public const string PRODUCE_ID_1D2 = "1A1M-1D2*";
        public const string PRODUCE_ID_1D4 = "1A1M-1D4*";
    }

    /// <summary>
    /// File names of the manuals opened from the help menu.
    /// </summary>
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
        /// <summary>
        /// Display value 6 maps to machine code 255 in ActionModeMachineCode, so the two enums
        /// cannot be cast into each other for ErrorNotify.
        /// </summary>
        ErrorNotify=6
    }

    /// <summary>
    /// Different values for AnalogOutputType
    /// </summary>
    public enum AnalogOutputType
    {
        Vol = 0,
        mA = 1
    }

    /// <summary>
    /// / Different values regarding Analog Outputs (Distance, SignalStrength ...etc.)
    /// </summary>
    public enum AnalogOutputMode
    {
        OFF = 0,
        /// <summary>
        /// Machine codes with the high bit set; DisplayAnalogOutputMode holds the same choices as
        /// 0, 1, 2 for display.
        /// </summary>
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
    public static class ChangeOperationMode
    {
        /// <summary>
        /// High nibble is the teaching style (1 two-point, 2 one-point, 3 auto) and low nibble the
        /// output (1 analog, 2 DIO, 3 CQ), e.g. 0x22 is DIO one-point.
        /// </summary>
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
    }

    /// <summary>
    /// ExternalTeaching Machine Code
    /// </summary>
    public enum ExternalTeachingMachineCode
    {
        /// <summary>
        /// CQ is 1 in ExternalTeaching but 2 on the sensor, so a direct cast between the two is
        /// wrong for CQ.
        /// </summary>
        AnalogOutput = 0,
        CQOutput = 2,
    }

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
    public enum ActionModeForMifre
    {
        OFF = 0,
        ErrorNotify = 1,
    }
    public enum DownsamplingFactor
    {
        S_1_0 = 0,
        S_2_0 = 1,
    }
    public enum AverageMode
    {
        OFF = 0,
        WeightedAverage = 1,
        AverageCount = 2,
        Both = 3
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
        MaxAmplitude,
        DistanceOf1,
        NumberOfPeaks,
        MaxPeakDistance,
        MinPeakDistance,
        AvgPeakDistance,
        AvgDistanceBetweenPeaks,
        MinPeakAmplitude,
        AvgAmplitudeOfPeak,
        PeakWidth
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
        AreaUnderTheCurve
    }
    public enum AnalogActionIndex
    {
        Hold,
        Min,
        Max
    }
    public enum AnalogPolarity
    {
        HighToLow,
        LowToHigh
    }
    public enum CQOutputMode
    {
        NPN,
        PNP,
        IO_Link
    }
    public enum DIOOutputMode
    {
        INPUT,
        NPN,
        PNP
    }
    public enum ExternalInputActionMode
    {
        Teaching,
        OutputEnable,
        OutputDisable,
        OFF
    }
    public enum DelayMode
    {
        OFF,
        ON_Delay,
        OFF_Delay,
        One_Shot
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
        Locked,
        UnLocked,
        DisConnected
    }
    public enum DisplayAnalogOutputMode
    {
        OFF,
        DISTANCE,
        SIGNAL_STRENGTH
    }
    public enum AutoLock
    {
        /// <summary>
        /// Order matches AutoLockConstants; the index picks the minutes string.
        /// </summary>
        NO_LIMIT,
        FIVE_MINUTES,
        TEN_MINUTES,
        THIRTY_MINUTES
    }
    /// <summary>
    /// Ordered by rising severity, so values can be compared.
    /// </summary>
    public enum ErrorState
    {
        NoError = 0,
        AlertGeneration = 1,
        WarningOccurrence = 2,
        ErrorOccurred = 3
    }

    public enum ErrorType
    {
        /// <summary>
        /// Single-bit flags that can be combined, e.g. 0x05 is PCR plus CareerSense.
        /// </summary>
        None=0x000,
        PCR=0x01,
        Calibration=0x02,
        CareerSense=0x04,
        NoiseNormalization=0x08,
        BLE=0x10,
        DAC8760=0x20,
        MAX12827A=0x40
    }
    public enum FirmType
    {
        /// <summary>
        /// Firmware target codes; values share the high bit with SENSOR_FIRMWARE_UPDATE's 0x81.
        /// </summary>
        Sensor=0x80,
        PCR=0x90,
        BootDflash=0xC0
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
        /// Grid column order differs from the DataTable column order below; convert by name, not by
        /// number.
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
        Text = 3   
    };
    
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
        Slice_MinDistanceBetweenFilter
    }
}
