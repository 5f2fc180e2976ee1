/*
 * Holds one measurement service configuration as a set of plain values. Each property reads and
 * writes its own private field with no side effects, so the settings can be assigned in any order.
 * Two read-only properties compute whole-hundred values from the interval bounds each time they
 * are read, so they always follow the current IntervalMin and IntervalMax. Clone builds a new
 * instance carrying the same values by passing each one through the public setters. Distances,
 * interval bounds and peak search limits are doubles, while counts and sizes are shorts.
 */
using GlobalReference.Enums;

namespace RadarSensorEntity.Entities.PCR
{
    /// <summary>
    /// Measurement service settings, kept as plain values with no range checks. Min and max pairs
    /// are not checked against each other.
    /// </summary>
    public class ServiceSettings
    {
        private Prefile prefile;
        private double minDistance;
        private double maxDistance;
        private double instantRange;
        /// <summary>
        /// The interval bounds are stored as given. IntervalMinDM and IntervalMaxDM divide them by
        /// 100 only when read, so nothing derived is cached that could go stale.
        /// </summary>
        private double intervalMin;
        private double intervalMax;
        /// <summary>
        /// These mode-like settings are held as double rather than as a dedicated type, so any
        /// numeric value is accepted, including fractions and negatives.
        /// </summary>
        private double repetitionMode;
        private double repetitionRate;
        private double powerSavingMode;
        private double receiverGain;
        private double radioTransmitter;
        private double hWAAS;
        private double maximizeSignalAttenuation;
        private double asynchronousMeasurement;
        /// <summary>
        /// MUR and the counts and sizes further down are shorts, which limits them to -32768
        /// through 32767. Assigning an int here needs an explicit cast, and that cast wraps
        /// silently in an unchecked context, so 40000 would be stored as -25536.
        /// </summary>
        private short mUR;
        private double offset;
        private double rowDataSplit;
        private TargetMode targetMode;
        private double peakSearchStart;
        private double peakSearchEnd;
        private Status temperatureControl;
        private short warningLogBufferSize;
        private short discardCount;
        private short peakCount;
        private short peakInterval;
        private short peakSegment;
        private DetectResolution detectionResolution;

        public Prefile Prefile
        {
            get { return this.prefile; }
            set { this.prefile = value; }
        }

        /// <summary>
        /// Setting this also changes what IntervalMinDM returns on its next read.
        /// </summary>
        public double IntervalMin
        {
            get { return this.intervalMin; }
            set { this.intervalMin = value; }
        }

        /// <summary>
        /// Setting this also changes what IntervalMaxDM returns on its next read.
        /// </summary>
        public double IntervalMax
        {
            get { return this.intervalMax; }
            set { this.intervalMax = value; }
        }

        public double MaxDistance
        {
            get { return this.maxDistance; }
            set { this.maxDistance = value; }
        }

        public double InstantRange
        {
            get { return this.instantRange; }
            set { this.instantRange = value; }
        }

        public DetectResolution DetectionResolution
        {
            get { return this.detectionResolution; }
            set { this.detectionResolution = value; }
        }

        public double RepetitionMode
        {
            get { return this.repetitionMode; }
            set { this.repetitionMode = value; }
        }

        public double RepetitionRate
        {
            get { return this.repetitionRate; }
            set { this.repetitionRate = value; }
        }

        public double PowerSavingMode
        {
            get { return this.powerSavingMode; }
            set { this.powerSavingMode = value; }
        }

        public double ReceiverGain
        {
            get { return this.receiverGain; }
            set { this.receiverGain = value; }
        }

        public double RadioTransmitter
        {
            get { return this.radioTransmitter; }
            set { this.radioTransmitter = value; }
        }

        public double HWAAS
        {
            get { return this.hWAAS; }
            set { this.hWAAS = value; }
        }

        public double MaximizeSignalAttenuation
        {
            get { return this.maximizeSignalAttenuation; }
            set { this.maximizeSignalAttenuation = value; }
        }

        public double AsynchronousMeasurement
        {
            get { return this.asynchronousMeasurement; }
            set { this.asynchronousMeasurement = value; }
        }

        /// <summary>
        /// The getter returns the field directly, so Clone reading this property instead of the
        /// field still copies the same value.
        /// </summary>
        public short MUR
        {
            get { return this.mUR; }
            set { this.mUR = value; }
        }

        public double Offset
        {
            get { return this.offset; }
            set { this.offset = value; }
        }

        public double RowDataSplit
        {
            get { return this.rowDataSplit; }
            set { this.rowDataSplit = value; }
        }

        public TargetMode TargetMode
        {
            get { return this.targetMode; }
            set { this.targetMode = value; }
        }

        /// <summary>
        /// Like the distance pair, the start and end of the peak search are stored independently,
        /// so a start beyond the end is kept as given.
        /// </summary>
        public double PeakSearchStart
        {
            get { return this.peakSearchStart; }
            set { this.peakSearchStart = value; }
        }

        public double PeakSearchEnd
        {
            get { return this.peakSearchEnd; }
            set { this.peakSearchEnd = value; }
        }

        public Status TemperatureControl
        {
            get { return this.temperatureControl; }
            set { this.temperatureControl = value; }
        }

        public short WarningLogBufferSize
        {
            get { return this.warningLogBufferSize; }
            set { this.warningLogBufferSize = value; }
        }

        /// <summary>
        /// DiscardCount is a short like the other counts, so a negative count is accepted without
        /// complaint.
        /// </summary>
        public short DiscardCount
        {
            get { return this.discardCount; }
            set { this.discardCount = value; }
        }


        public short PeakCount
        {
            get { return this.peakCount; }
            set { this.peakCount = value; }
        }

        public short PeakInterval
        {
            get { return this.peakInterval; }
            set { this.peakInterval = value; }
        }

        public short PeakSegment
        {
            get { return this.peakSegment; }
            set { this.peakSegment = value; }
        }

        /// <summary>
        /// Integer division by 100, truncated toward zero by the cast, for example 1250 gives 12
        /// and 99 gives 0. A value beyond the short range wraps silently, since the cast is
        /// unchecked by default.
        /// </summary>
        public short IntervalMinDM
        {
            // Because the cast truncates toward zero, negative values round toward zero as well,
            // so -150 gives -1 rather than -2.
            get { return (short)(this.intervalMin / 100d); }            
        }
        /// <summary>
        /// Same conversion as IntervalMinDM, applied to IntervalMax.
        /// </summary>
        public short IntervalMaxDM
        {
            // For example, an IntervalMax of 3000 gives 30, and 3299.9 gives 32 because the
            // fraction is dropped.
            get { return (short)(this.intervalMax / 100d); }
        }

        /// <summary>
        /// The backing field for this property is declared first, but the order of members makes no
        /// difference here, since each setter stores only its own field.
        /// </summary>
        public double MinDistance
        {
            get { return this.minDistance; }
            set { this.minDistance = value; }
        }
        /// <summary>
        /// Copies every field, so a new field must be added here if it should survive a copy.
        /// </summary>
        public ServiceSettings Clone()
        {
            // The object initializer runs the parameterless constructor and then each setter in
            // the order listed. Each setter only stores its value, so reordering these lines has
            // no effect on the result. A field left out of this list would keep its default value
            // in the copy, which is zero for the numeric fields.
            return new ServiceSettings
            {
                Prefile = this.prefile,
                IntervalMin = this.intervalMin,
                IntervalMax = this.intervalMax,
                TargetMode = this.targetMode,
                RepetitionRate = this.repetitionRate,
                MinDistance = this.minDistance,   
                MaxDistance = this.maxDistance,
                InstantRange = this.instantRange,
                PeakSearchStart = this.peakSearchStart,
                PeakSearchEnd = this.peakSearchEnd,
                TemperatureControl = this.temperatureControl,
                MUR = this.MUR,
                RepetitionMode = this.repetitionMode,
                PowerSavingMode = this.powerSavingMode,
                ReceiverGain = this.receiverGain,
                RadioTransmitter = this.radioTransmitter,
                HWAAS = this.hWAAS,
                MaximizeSignalAttenuation = this.maximizeSignalAttenuation,
                AsynchronousMeasurement = this.asynchronousMeasurement,
                Offset = this.offset,
                RowDataSplit = this.rowDataSplit,
                WarningLogBufferSize = this.warningLogBufferSize,
                DiscardCount = this.discardCount,
                PeakCount = this.peakCount,
                PeakInterval = this.peakInterval,
                PeakSegment = this.peakSegment,
                DetectionResolution = this.detectionResolution,
            };
        }
    }
}
