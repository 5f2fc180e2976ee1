/*
 * Holds a start and end pair that both default to -1, so an unassigned pair can be told apart from
 * one set to 0.
 */
namespace RadarSensorEntity
{
    public class IntervalPair
    {
        private int start = -1;
        private int end = -1;
        public int Start { get => start; set => start = value; }
        public int End { get => end; set => end = value; }
    }
}
