/*
 * Holds envelope processing settings: a running-average factor, a downsampling factor and a
 * noise-level normalization value. GetDownsamplingFactor turns the enum into a short count, and
 * Clone copies all three settings into a new instance.
 */
using GlobalReference.Enums;

namespace RadarSensorEntity.Entities.PCR
{
    public class EnvelopeSettings
    {
        private double runningAvgFactor;
        private DownsamplingFactor downsamplingFactor;
        private double noiseLevelNormalization;

        public double RunningAvgFactor
        {
            get
            {
                return this.runningAvgFactor;
            }
            set
            {
                this.runningAvgFactor = value;
            }
        }

        public DownsamplingFactor DownsamplingFactor
        {
            get
            {
                return this.downsamplingFactor;
            }
            set
            {
                this.downsamplingFactor = value;
            }
        }

        /// <summary>
        /// Adds one to the enum's underlying integer, so a member with value 0 gives 1 and one with
        /// value 3 gives 4. The member names play no part.
        /// </summary>
        public short GetDownsamplingFactor()
        {
            return (short) ((int) this.downsamplingFactor + 1);
        }

        public double NoiseLevelNormalization
        {
            get
            {
                return this.noiseLevelNormalization;
            }
            set
            {
                this.noiseLevelNormalization = value;
            }
        }

        public EnvelopeSettings Clone()
        {
            return new EnvelopeSettings
            {
                RunningAvgFactor = this.runningAvgFactor,
                DownsamplingFactor = this.downsamplingFactor,
                NoiseLevelNormalization = this.noiseLevelNormalization
            };
        }
    }
}
