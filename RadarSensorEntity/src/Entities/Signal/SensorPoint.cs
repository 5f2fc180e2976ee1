/*
 * Represents one plotted point with X and Y values, a sampling number and a column index for the X
 * value. The constants hold the property names as strings for code that refers to those properties
 * by name. Clone copies all four values into a new instance.
 */
using RadarSensorEntity.Entities.PCR_Return;

namespace RadarSensorEntity.Entities.Signal
{
    public class SensorPoint
    {
        /// <summary>
        /// These equal the names of the PointX and PointY properties, so renaming either property
        /// without updating them breaks the match.
        /// </summary>
        public const string X_FIELD_NAME = "PointX";
        public const string Y_FIELD_NAME = "PointY";

        private double pointX;
        private double pointY;
        private double samplingNo;
        private int cloumnIndexOfPointX;

        public SensorPoint()
        {
        }

        /// <summary>
        /// Writes X to the field and writes Y and the sampling number through their properties; the
        /// effect is the same, since those setters only store the value. CloumnIndexOfPointX is not
        /// set here and stays 0.
        /// </summary>
        public SensorPoint(double pointX, double pointY, double samplingNo = 0)
        {
            this.pointX = pointX;
            PointY = pointY;
            SamplingNo = samplingNo;
        }

        public double PointX
        {
            get
            {
                return pointX;
            }
            set
            {
                pointX = value;
            }
        }

        public double PointY
        {
            get
            {
                return pointY;
            }
            set
            {
                pointY = value;
            }
        }

        public int CloumnIndexOfPointX
        {
            get
            {
                return cloumnIndexOfPointX;
            }
            set
            {
                cloumnIndexOfPointX = value;
            }
        }

        public double SamplingNo
        {
            get
            {
                return samplingNo;
            }
            set
            {
                samplingNo = value;
            }
        }

        public SensorPoint Clone()
        {
            return new SensorPoint
            {
                PointX = pointX,
                PointY = pointY,
                SamplingNo = samplingNo,
                CloumnIndexOfPointX = cloumnIndexOfPointX
            };
        }
    }
}
