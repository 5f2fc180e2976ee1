/*
 * Converts a sensor's settings object to and from fixed-layout byte blocks, one block per sensor
 * address. Each block pairs a getter lambda with a setter lambda over one shared SensorSettings
 * instance. GetBytes runs the getter and packs each value as a 16-bit integer, two bytes per
 * field. SetBytes first runs the getter only to count the fields, then decodes that many 16-bit
 * values from the received data and passes them to the setter. The getter and setter in each block
 * must list the same fields at the same indexes, because position is the only link between the
 * bytes and a property.
 */
using System;
using System.Linq;
using GlobalReference.Enums;
using RadarSensorEntity.Entities.Settings;

namespace RadarSensorCommunication.Command
{
    /// <summary>
    /// One block of settings on the sensor, read with CGS and written with CSS at AD1 AD2 AD3 = 00 Address 00.
    /// Its fields are Int16 little-endian in the order of the .mrsf blocks of the settings tabs.
    /// </summary>
    public class SettingsBlock
    {
        /// <summary>
        /// Yields the block's values in wire order. Its array length also fixes how many fields
        /// SetBytes decodes, so a field added here must be added at the same index in the setter.
        /// </summary>
        private readonly Func<SensorSettings, double[]> getFields;
        /// <summary>
        /// Receives one short per getter field, indexed in getter order, and writes them back into
        /// the settings object. Values arrive as shorts and widen to double or cast to enums inside
        /// the lambda.
        /// </summary>
        private readonly Action<SensorSettings, short[]> setFields;

        public SettingsBlock(byte address, Func<SensorSettings, double[]> getFields, Action<SensorSettings, short[]> setFields)
        {
            Address = address;
            this.getFields = getFields;
            this.setFields = setFields;
        }

        /// <summary>
        /// Byte that selects this block on the sensor. Each entry in All uses a different address,
        /// from 0x40 to 0x46.
        /// </summary>
        public byte Address { get; }

        public byte[] GetBytes(SensorSettings sensorSettings)
        {
            // Each double is truncated toward zero to int, then wrapped to 16 bits without an
            // overflow check. For example, 12.7 becomes 12, and 70000 becomes 4464 (70000 −
            // 65536). BitConverter uses the machine's byte order, so the little-endian layout
            // holds on little-endian hosts. Twenty fields produce 40 bytes.
            return getFields(sensorSettings).SelectMany(value => BitConverter.GetBytes(unchecked((short)(int)value))).ToArray();
        }

        /// <summary>Fields missing from a shorter block read as 0.</summary>
        public void SetBytes(SensorSettings sensorSettings, byte[] data)
        {
            // The current settings are read only for their count here, so this array always
            // matches what the setter indexes, whatever length the data has.
            short[] fields = new short[getFields(sensorSettings).Length];
            // Requires both bytes of a field to be present. With 5 bytes of data, fields 0 and 1
            // are filled; field 2 would need byte 5, so the loop stops and the rest stay 0. A
            // trailing odd byte and bytes beyond the field count are ignored.
            for (int i = 0; i < fields.Length && 2 * i + 1 < data.Length; i++)
            {
                // Reads bytes 2i and 2i+1 as one short in the machine's byte order, mirroring
                // GetBytes.
                fields[i] = BitConverter.ToInt16(data, 2 * i);
            }
            // The setter always gets the full-length array, so its fixed indexes never run past
            // the end, even for short or empty data.
            setFields(sensorSettings, fields);
        }

        /// <summary>The seven blocks CommitAllModified writes, one progress step each.</summary>
        public static readonly SettingsBlock[] All =
        {
            new SettingsBlock(0x40, s => new double[] { (int)s.ActionSettings.PresetMode, s.ServiceSettings.IntervalMin, s.ServiceSettings.IntervalMax },
                (s, v) =>
                {
                    // Casting a short to an enum does not check it against the defined members, so
                    // an unknown number from the sensor is stored as-is.
                    s.ActionSettings.PresetMode = (PresetMode)v[0];
                    s.ServiceSettings.IntervalMin = v[1];
                    s.ServiceSettings.IntervalMax = v[2];
                }),
            new SettingsBlock(0x41, s => new double[]
                {
                    (int)s.OUT1Settings.OutputMode, (int)s.OUT1Settings.ActionMode, (int)s.OUT1Settings.ExternalInputActionMode, (int)s.OUT1Settings.ExternalTeaching,
                    (int)s.OUT1Settings.InputPolarity, s.OUT1Settings.SetPoint1, s.OUT1Settings.SetPoint1Hysteresis, s.OUT1Settings.SetPoint2,
                    s.OUT1Settings.SetPoint2Hysteresis, (int)s.OUT1Settings.Polarity, (int)s.OUT1Settings.DelayMode, s.OUT1Settings.DelayTime,
                    (int)s.OUT1Settings.SignalOption, (int)s.OUT1Settings.TeachingMode, s.OUT1Settings.TeachOffset, (int)s.OUT1Settings.LossSignal,
                    s.OUT1Settings.ObjectDetection.StationaryObjects, s.OUT1Settings.ObjectDetection.NumberOfStationaryObjects,
                    s.OUT1Settings.ObjectDetection.MovingObjects, s.OUT1Settings.ObjectDetection.NumberOfMovingObjects,
                },
                (s, v) =>
                {
                    // OUT1 carries five enum fields before SetPoint1, including the external input
                    // and input polarity settings, so SetPoint1 sits at index 5 here.
                    s.OUT1Settings.OutputMode = (DIOOutputMode)v[0];
                    s.OUT1Settings.ActionMode = (ActionMode)v[1];
                    s.OUT1Settings.ExternalInputActionMode = (ExternalInputActionMode)v[2];
                    s.OUT1Settings.ExternalTeaching = (ExternalTeaching)v[3];
                    s.OUT1Settings.InputPolarity = (Polarity)v[4];
                    s.OUT1Settings.SetPoint1 = v[5];
                    s.OUT1Settings.SetPoint1Hysteresis = v[6];
                    s.OUT1Settings.SetPoint2 = v[7];
                    s.OUT1Settings.SetPoint2Hysteresis = v[8];
                    s.OUT1Settings.Polarity = (Polarity)v[9];
                    s.OUT1Settings.DelayMode = (DelayMode)v[10];
                    s.OUT1Settings.DelayTime = v[11];
                    s.OUT1Settings.SignalOption = (SignalOption)v[12];
                    s.OUT1Settings.TeachingMode = (TeachingMode)v[13];
                    s.OUT1Settings.TeachOffset = v[14];
                    s.OUT1Settings.LossSignal = (LossSignal)v[15];
                    s.OUT1Settings.ObjectDetection.StationaryObjects = v[16];
                    s.OUT1Settings.ObjectDetection.NumberOfStationaryObjects = v[17];
                    s.OUT1Settings.ObjectDetection.MovingObjects = v[18];
                    s.OUT1Settings.ObjectDetection.NumberOfMovingObjects = v[19];
                }),
            new SettingsBlock(0x42, s => new double[]
                {
                    (int)s.OUT2Settings.OutputMode, (int)s.OUT2Settings.ActionMode, s.OUT2Settings.SetPoint1, s.OUT2Settings.SetPoint1Hysteresis,
                    s.OUT2Settings.SetPoint2, s.OUT2Settings.SetPoint2Hysteresis, (int)s.OUT2Settings.Polarity, (int)s.OUT2Settings.DelayMode,
                    s.OUT2Settings.DelayTime, (int)s.OUT2Settings.SignalOption, (int)s.OUT2Settings.TeachingMode, s.OUT2Settings.TeachOffset,
                    (int)s.OUT2Settings.LossSignal, s.OUT2Settings.ObjectDetection.StationaryObjects, s.OUT2Settings.ObjectDetection.NumberOfStationaryObjects,
                    s.OUT2Settings.ObjectDetection.MovingObjects, s.OUT2Settings.ObjectDetection.NumberOfMovingObjects,
                },
                (s, v) =>
                {
                    // OUT2 has no external-input fields, so every index from SetPoint1 onward is
                    // three lower than in the OUT1 block. For example, SetPoint1 is at index 2
                    // here but 5 there.
                    s.OUT2Settings.OutputMode = (CQOutputMode)v[0];
                    s.OUT2Settings.ActionMode = (ActionMode)v[1];
                    s.OUT2Settings.SetPoint1 = v[2];
                    s.OUT2Settings.SetPoint1Hysteresis = v[3];
                    s.OUT2Settings.SetPoint2 = v[4];
                    s.OUT2Settings.SetPoint2Hysteresis = v[5];
                    s.OUT2Settings.Polarity = (Polarity)v[6];
                    s.OUT2Settings.DelayMode = (DelayMode)v[7];
                    s.OUT2Settings.DelayTime = v[8];
                    s.OUT2Settings.SignalOption = (SignalOption)v[9];
                    s.OUT2Settings.TeachingMode = (TeachingMode)v[10];
                    s.OUT2Settings.TeachOffset = v[11];
                    s.OUT2Settings.LossSignal = (LossSignal)v[12];
                    s.OUT2Settings.ObjectDetection.StationaryObjects = v[13];
                    s.OUT2Settings.ObjectDetection.NumberOfStationaryObjects = v[14];
                    s.OUT2Settings.ObjectDetection.MovingObjects = v[15];
                    s.OUT2Settings.ObjectDetection.NumberOfMovingObjects = v[16];
                }),
            new SettingsBlock(0x43, s => new double[]
                {
                    (int)s.AnalogSettings.OutputMode, (int)s.AnalogSettings.OutputType, (int)s.AnalogSettings.LossSignalOutputMode,
                    s.AnalogSettings.SetPoint1, s.AnalogSettings.SetPoint2, (int)s.AnalogSettings.Polarity,
                },
                (s, v) =>
                {
                    s.AnalogSettings.OutputMode = (DisplayAnalogOutputMode)v[0];
                    s.AnalogSettings.OutputType = (AnalogOutputType)v[1];
                    s.AnalogSettings.LossSignalOutputMode = (LossSignalOutputMode)v[2];
                    // In the default unchecked context a negative short maps back into the ushort
                    // range. A set point of 40000 is sent as short −25536 by GetBytes and comes
                    // back here as 40000, so values up to 65535 survive the round trip.
                    s.AnalogSettings.SetPoint1 = (ushort)v[3];
                    s.AnalogSettings.SetPoint2 = (ushort)v[4];
                    s.AnalogSettings.Polarity = (AnalogPolarity)v[5];
                }),
            new SettingsBlock(0x44, s => new double[]
                {
                    (int)s.ServiceSettings.Prefile, (int)s.ServiceSettings.TargetMode, (int)s.EnvelopeSettings.DownsamplingFactor, (int)s.ActionSettings.AverageMode,
                    s.EnvelopeSettings.RunningAvgFactor, s.ActionSettings.AverageCount, s.ServiceSettings.PeakSearchStart, s.ServiceSettings.PeakSearchEnd,
                    (int)s.ActionSettings.NoiseAdjustment, (int)s.ServiceSettings.TemperatureControl, s.ServiceSettings.MUR,
                },
                (s, v) =>
                {
                    // This block gathers fields from three settings groups (Service, Envelope,
                    // Action), interleaved in the getter's order rather than grouped by owner.
                    s.ServiceSettings.Prefile = (Prefile)v[0];
                    s.ServiceSettings.TargetMode = (TargetMode)v[1];
                    s.EnvelopeSettings.DownsamplingFactor = (DownsamplingFactor)v[2];
                    s.ActionSettings.AverageMode = (AverageMode)v[3];
                    s.EnvelopeSettings.RunningAvgFactor = v[4];
                    s.ActionSettings.AverageCount = v[5];
                    s.ServiceSettings.PeakSearchStart = v[6];
                    s.ServiceSettings.PeakSearchEnd = v[7];
                    s.ActionSettings.NoiseAdjustment = (Status)v[8];
                    s.ServiceSettings.TemperatureControl = (Status)v[9];
                    s.ServiceSettings.MUR = v[10];
                }),
            new SettingsBlock(0x45, s => new double[]
                {
                    (int)s.SignalStrengthSettings.OutputMode, (int)s.SignalStrengthSettings.OutputType, (int)s.SignalStrengthSettings.Polarity,
                    s.SignalStrengthSettings.Min.Amplitude, s.SignalStrengthSettings.Max.Amplitude, s.SignalStrengthSettings.Max.Hysteresis,
                    s.SignalStrengthSettings.ReferenceSettings.ReflectorDistance, s.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude,
                    s.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis, s.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude,
                    s.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis, (int)s.SignalStrengthSettings.ReferenceSettings.Polarity,
                    s.SignalStrengthSettings.Lower.Amplitude, s.SignalStrengthSettings.Lower.Hysteresis, s.SignalStrengthSettings.Filter.Amplitude,
                    (int)s.SignalStrengthSettings.OutputJudgmentMethod, s.SignalStrengthSettings.Sparse.Hysteresis, s.SignalStrengthSettings.Sparse.Amplitude,
                    (int)s.SignalStrengthSettings.ReferenceSettings.OutputMode,
                },
                (s, v) =>
                {
                    s.SignalStrengthSettings.OutputMode = (SignalStrengthOutMode)v[0];
                    s.SignalStrengthSettings.OutputType = (OutputType)v[1];
                    s.SignalStrengthSettings.Polarity = (Polarity)v[2];
                    s.SignalStrengthSettings.Min.Amplitude = v[3];
                    s.SignalStrengthSettings.Max.Amplitude = v[4];
                    // One hysteresis serves the minimum and the maximum, as in the settings file.
                    s.SignalStrengthSettings.Min.Hysteresis = v[5];
                    s.SignalStrengthSettings.Max.Hysteresis = v[5];
                    s.SignalStrengthSettings.ReferenceSettings.ReflectorDistance = v[6];
                    s.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude = v[7];
                    s.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis = v[8];
                    s.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude = v[9];
                    s.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis = v[10];
                    s.SignalStrengthSettings.ReferenceSettings.Polarity = (Polarity)v[11];
                    s.SignalStrengthSettings.Lower.Amplitude = v[12];
                    s.SignalStrengthSettings.Lower.Hysteresis = v[13];
                    s.SignalStrengthSettings.Filter.Amplitude = v[14];
                    s.SignalStrengthSettings.OutputJudgmentMethod = (OutputJudgmentMethod)v[15];
                    // Sparse lists hysteresis before amplitude, the reverse of the other pairs in
                    // this block. This follows the getter's order, and swapping the two lines
                    // would exchange the values.
                    s.SignalStrengthSettings.Sparse.Hysteresis = v[16];
                    s.SignalStrengthSettings.Sparse.Amplitude = v[17];
                    // The reference output mode is sent last, after the sparse fields, even though
                    // the other reference fields sit at indexes 6 to 11.
                    s.SignalStrengthSettings.ReferenceSettings.OutputMode = (Status)v[18];
                }),
            new SettingsBlock(0x46, s => new double[]
                {
                    (int)s.ActionSettings.MeasureMode, s.Rs485.Baudrate, s.Rs485.SlaveID, s.Rs485.Parity, s.Rs485.StopBit, s.Rs485.Dummy,
                    s.Can.NodeID, s.Can.BaudrateA, s.Can.BaudrateD, s.Can.CanFD,
                },
                (s, v) =>
                {
                    // The final block joins the measure mode with the RS-485 and CAN communication
                    // parameters. Each of them travels as one 16-bit field, like every other
                    // value.
                    s.ActionSettings.MeasureMode = (MeasureMode)v[0];
                    s.Rs485.Baudrate = v[1];
                    s.Rs485.SlaveID = v[2];
                    s.Rs485.Parity = v[3];
                    s.Rs485.StopBit = v[4];
                    s.Rs485.Dummy = v[5];
                    s.Can.NodeID = v[6];
                    s.Can.BaudrateA = v[7];
                    s.Can.BaudrateD = v[8];
                    s.Can.CanFD = v[9];
                }),
        };
    }
}
