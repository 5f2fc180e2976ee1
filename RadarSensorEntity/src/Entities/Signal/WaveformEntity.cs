/*
 * Holds one snapshot of sensor output: six peak records, the analog output value, on/off states
 * for two switching outputs and their stable variants, and the analog output state. It also holds
 * an error state and type, plus a raw byte buffer of wave data with a separate size. It has no
 * logic, and every property stores or returns its field directly.
 */
using Enums = GlobalReference.Enums;

namespace RadarSensorEntity.Entities.Signal
{
    public class WaveformEntity
    {
        /// <summary>
        /// Size and the WaveData buffer both start at 200 but are set independently. Assigning one
        /// does not resize or update the other, so replacing WaveData with an array of another
        /// length leaves Size at its old value.
        /// </summary>
        private int size = 200;

        /// <summary>
        /// Each peak record is created up front, so every PeakInfo property is non-null on a new
        /// instance until a caller assigns null.
        /// </summary>
        private PeakInfo peakInfo1 = new PeakInfo();
        private PeakInfo peakInfo0 = new PeakInfo();
        private PeakInfo peakInfo2 = new PeakInfo();
        private PeakInfo peakInfo3 = new PeakInfo();
        private PeakInfo peakInfo4 = new PeakInfo();
        private PeakInfo peakInfo5 = new PeakInfo();

        private float analogOutputValue;
        private Enums.Status out1Output;
        private Enums.Status out1StableOutput;
        private Enums.Status out2Output;
        private Enums.Status out2StableOutput;
        private Enums.Status analogOutput;
        private Enums.ErrorState errorState;
        /// <summary>
        /// Starts as None, while errorState starts at its type's default.
        /// </summary>
        private Enums.ErrorType errorType = Enums.ErrorType.None;

        /// <summary>
        /// The getter returns this array itself, so writes through it change this entity's data
        /// directly.
        /// </summary>
        private byte[] waveData = new byte[200];


        public PeakInfo PeakInfo1
        {
            get
            {
                return this.peakInfo1;
            }
            set
            {
                this.peakInfo1 = value;
            }
        }


        public float AnalogOutputValue
        {
            get { return this.analogOutputValue; }
            set { this.analogOutputValue = value; }
        }

        public Enums.Status Out1Output
        {
            get { return this.out1Output; }
            set { this.out1Output = value; }
        }

        public Enums.Status Out1StableOutput
        {
            get { return this.out1StableOutput; }
            set { this.out1StableOutput = value; }
        }


        public Enums.Status Out2Output
        {
            get { return this.out2Output; }
            set { this.out2Output = value; }
        }

        public Enums.Status Out2StableOutput
        {
            get { return this.out2StableOutput; }
            set { this.out2StableOutput = value; }
        }


        public Enums.Status AnalogOutput
        {
            get { return this.analogOutput; }
            set { this.analogOutput = value; }
        }

        public Enums.ErrorState ErrorState
        {
            get { return this.errorState; }
            set { this.errorState = value; }
        }

        public Enums.ErrorType ErrorType
        {
            get { return errorType; }
            set { errorType = value; }
        }

        public PeakInfo PeakInfo0
        {
            get { return this.peakInfo0; }
            set { this.peakInfo0 = value; }
        }

        public PeakInfo PeakInfo2
        {
            get { return this.peakInfo2; }
            set { this.peakInfo2 = value; }
        }

        public PeakInfo PeakInfo3
        {
            get { return this.peakInfo3; }
            set { this.peakInfo3 = value; }
        }

        public PeakInfo PeakInfo4
        {
            get { return this.peakInfo4; }
            set { this.peakInfo4 = value; }
        }

        public PeakInfo PeakInfo5
        {
            get { return this.peakInfo5; }
            set { this.peakInfo5 = value; }
        }

        public byte[] WaveData
        {
            get { return this.waveData; }
            set { this.waveData = value; }
        }

        public int Size
        {
            get { return this.size; }
            set { this.size = value; }
        }
    }
}
