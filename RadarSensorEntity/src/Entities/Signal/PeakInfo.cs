/*
 * Holds one detected peak's distance, amplitude, column and display state, with a Clone that
 * carries over only distance, amplitude and column index.
 */
namespace RadarSensorEntity.Entities.Signal
{
    public class PeakInfo
    {
        /// <summary>
        /// Starts at -1 rather than 0, so a new peak does not report column 0 until one is
        /// assigned.
        /// </summary>
        private int columnIndex = -1;
        private double distance;
        private double monitoringDistance;
        private double amplitude;
        private bool isDisplay;

        public double AmplitudeMin { get => distance; set => distance = value; }
        public double AmplitudeMax { get => amplitude; set => amplitude = value; }
        public double Distance { get => distance; set => distance = value; }
        public double Amplitude { get => amplitude; set => amplitude = value; }
        public double AverageAmplitude { get; set; }
        public bool IsDisplay { get => isDisplay; set => isDisplay = value; }
        public int ColumnIndex { get => columnIndex; set => columnIndex = value; }
        public double MonitoringDistance { get => monitoringDistance; set => monitoringDistance = value; }

        /// <summary>
        /// Only Distance, Amplitude and ColumnIndex carry over. MonitoringDistance and
        /// AverageAmplitude reset to 0 and IsDisplay to false in the copy.
        /// </summary>
        public PeakInfo Clone()
        {
            return new PeakInfo
            {
                Distance = Distance,
                Amplitude = Amplitude,
                ColumnIndex = ColumnIndex
            };
        }
    }
}
