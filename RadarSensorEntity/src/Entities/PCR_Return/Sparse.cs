/*
 * Holds two double settings, a start point and a step length, with no validation or unit
 * conversion. Clone copies both into a new instance, so edits to the copy leave this one
 * unchanged.
 */
namespace RadarSensorEntity.Entities.PCR_Return
{
    public class Sparse
    {
        private double stepLength;
        private double startPoint;

        public double StepLength
        {
            get
            {
                return this.stepLength;
            }
            set
            {
                this.stepLength = value;
            }
        }

        public double StartPoint
        {
            get
            {
                return this.startPoint;
            }
            set
            {
                this.startPoint = value;
            }
        }

        public Sparse Clone()
        {
            return new Sparse
            {
                StartPoint = this.StartPoint,
                StepLength = this.StepLength
            };
        }
    }
}
