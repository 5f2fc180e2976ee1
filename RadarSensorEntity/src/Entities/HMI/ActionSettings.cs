/*
 * Holds the sensor's operating settings: preset mode, RSS mode, averaging mode and count, debug
 * output selection, measurement mode and offset. It also holds on/off switches for interference,
 * noise adjustment, LED-off and key lock, typed through the Enums alias for GlobalReference.Enums.
 * IsSparseOrObjectDetectionMode groups two preset modes for callers that treat them alike. Clone
 * copies all eleven settings into a new instance.
 */
using GlobalReference.Enums;
using Enums = GlobalReference.Enums;

namespace RadarSensorEntity.Entities.HMI
{
    public class ActionSettings
    {
        private PresetMode presetMode;
        private RssMode rssMode;
        private Enums.Status interference;
        private double averageCount;
        /// <summary>
        /// Debugout starts as LowPassV2 and averageMode as AdaptiveMode; every other setting starts
        /// at its type's default.
        /// </summary>
        private Debugout debugout = Debugout.LowPassV2;
        private MeasureMode measureMode;
        /// <summary>
        /// Signed 16-bit, so the offset can be negative, anywhere from −32768 to 32767.
        /// </summary>
        private short offset;
        private Enums.Status noiseAdjustment;
        private Enums.Status ledOFFMode;
        private Enums.Status keyLockMode;
        private AverageMode averageMode = AverageMode.AdaptiveMode;


        public PresetMode PresetMode
        {
            get { return this.presetMode; }
            set { this.presetMode = value; }
        }

        public Enums.Status NoiseAdjustment
        {
            get { return this.noiseAdjustment; }
            set { this.noiseAdjustment = value; }
        }

        public RssMode RssMode
        {
            get { return this.rssMode; }
            set { this.rssMode = value; }
        }

        public Enums.Status Interference
        {
            get { return this.interference; }
            set { this.interference = value; }
        }

        public AverageMode AverageMode
        {
            get { return this.averageMode; }
            set { this.averageMode = value; }
        }

        public double AverageCount
        {
            get { return this.averageCount; }
            set { this.averageCount = value; }
        }

        public Debugout Debugout
        {
            get { return this.debugout; }
            set { this.debugout = value; }
        }
        public short Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public MeasureMode MeasureMode
        {
            get
            {
                return this.measureMode;
            }
            set
            {
                this.measureMode = value;
            }
        }

        public Enums.Status KeyLockMode
        {
            get
            {
                return this.keyLockMode;
            }
            set
            {
                this.keyLockMode = value;
            }
        }	
        

        public Enums.Status LedOFFMode
        {
            get
            {
                return ledOFFMode;
            }
            set
            {
                this.ledOFFMode = value;
            }
        }

        /// <summary>
        /// True only when the preset mode is Sparse or ObjectDetection; any other preset gives
        /// false.
        /// </summary>
        public bool IsSparseOrObjectDetectionMode()
        {
            bool isSparseOrObjectDetectionMode = false;

            if (this.presetMode == Enums.PresetMode.Sparse
                || this.presetMode == Enums.PresetMode.ObjectDetection)
           {
                isSparseOrObjectDetectionMode = true;
            }

            return isSparseOrObjectDetectionMode;
        }

        /// <summary>
        /// Inside the class, the initializer can set the private ledOFFMode and keyLockMode fields
        /// directly. The result is the same as going through their properties, because those
        /// setters only store the value.
        /// </summary>
        public ActionSettings Clone()
        {
            return new ActionSettings
            {
                PresetMode = presetMode,
                RssMode = rssMode,
                Interference = interference,
                AverageMode = averageMode,
                AverageCount = averageCount,
                Debugout = debugout,
                Offset = offset,
                MeasureMode = measureMode,
                NoiseAdjustment = noiseAdjustment,
                ledOFFMode = ledOFFMode,
                keyLockMode = keyLockMode
            };
        }
    }
}
