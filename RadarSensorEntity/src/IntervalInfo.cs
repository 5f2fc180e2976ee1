/*
 * Describes one interval by integer start and end positions plus a width and an area. All are
 * plain stored values, with no check that Start is not after End. The width field backs
 * IntervalWidth and area backs AreaUnderTheCurve.
 */
namespace RadarSensorEntity
{
    public class IntervalInfo
    {
        private int start;
        private int end;

       private double width;

       private double area;
        public double IntervalWidth { get => width; set => width = value; }
        public double AreaUnderTheCurve { get => area; set => area = value; }
        public int Start { get => start; set => start = value; }
        public int End { get => end; set => end = value; }
    }

}
