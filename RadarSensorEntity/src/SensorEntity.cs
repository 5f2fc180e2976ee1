/*
 * Collects everything held for one sensor recording. That covers range and step values, row and
 * column counts, raw chart data as strings, and derived SensorPoint series. It also covers peak
 * lookups keyed by int, baseline series with hysteresis variants, the sensor settings and the
 * analysed metrics. It does no computation itself: other code fills and reads these members
 * through the properties. Every collection and nested object is created empty at construction, so
 * readers can enumerate them without null checks unless a setter has replaced one with null.
 */
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using GlobalReference.Enums;
using System.Collections.Generic;

namespace RadarSensorEntity
{
    public class SensorEntity
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string csvVersion = string.Empty;
        /// <summary>
        /// The range bounds are doubles while rangeLength and stepLength are floats, so arithmetic
        /// mixing them widens the floats to double.
        /// </summary>
        private double rangeStart;
        private double rangeEnd;
        private float rangeLength;
        private float stepLength;
        /// <summary>
        /// Backs the ColumnCount property despite its name. Neither this nor rowCount is checked
        /// against the actual sizes of the chart lists.
        /// </summary>
        private long dataLength;
        private long rowCount;
        /// <summary>
        /// No initialiser, so it holds default(RecordCycleTime) until set.
        /// </summary>
        private RecordCycleTime recordCycleTime;
        /// <summary>
        /// Raw chart values are kept as strings. Nothing here converts them, or checks that each
        /// inner list of rawDataChartYList matches rawDataChartXList in length.
        /// </summary>
        private List<string> rawDataChartXList = new List<string>();
        private List<List<string>> rawDataChartYList = new List<List<string>>();
        private List<string> rawDataChartYTimerList = new List<string>();

        private List<SensorPoint> maxAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> maxAmplitudeDistanceList = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeDistanceList = new List<SensorPoint>();
        /// <summary>
        /// Backs AverageDistanceList despite its name.
        /// </summary>
        private List<SensorPoint> averageDistance = new List<SensorPoint>();
        private List<SensorPoint> varianceDistanceList = new List<SensorPoint>();

        private List<SensorPoint> peakCountList = new List<SensorPoint>();
        /// <summary>
        /// Both peak dictionaries are keyed by int, with no link kept between the keys of one and
        /// the other. Reading a missing key through the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, List<int>> dicPeakList = new Dictionary<int, List<int>>();
        private Dictionary<int, List<PeakInfo>> dicRealPeakList = new Dictionary<int, List<PeakInfo>>();

        /// <summary>
        /// Top and bottom baseline series, with hysteresis versions just below. Their properties
        /// use Top in the name, while the matching dictionaries use Up.
        /// </summary>
        private List<SensorPoint> baseLineTopList = new List<SensorPoint>();
        private List<SensorPoint> baseLineBottomList = new List<SensorPoint>();

        private List<SensorPoint> baseLineTopHysList = new List<SensorPoint>();
        private List<SensorPoint> baseLineBottomHysList = new List<SensorPoint>();

        /// <summary>
        /// Starts with no entries; other code must add a key before reading it through the indexer.
        /// </summary>
        private Dictionary<int, List<SensorPoint>> dicAmplitudeList = new Dictionary<int, List<SensorPoint>>();

        private Dictionary<int, List<SensorPoint>> dicBaseLineUpAmplitudeList = new Dictionary<int, List<SensorPoint>>();
        private Dictionary<int, List<SensorPoint>> dicBaseLineUpHysList = new Dictionary<int, List<SensorPoint>>();

        private Dictionary<int, List<SensorPoint>> dicBaseLineBottomAmplitudeList = new Dictionary<int, List<SensorPoint>>();
        private Dictionary<int, List<SensorPoint>> dicBaseLineBottomHysList = new Dictionary<int, List<SensorPoint>>();

        /// <summary>
        /// Created at construction, so SensorSettings and AnalyzedDataList are non-null on a new
        /// instance.
        /// </summary>
        private SensorSettings sensorSettings = new SensorSettings();
        private AnalyzedDataList analyzedDataList = new AnalyzedDataList();

        /// <summary>
        /// Exposed through the property DifferenceBetwwenMinAndMaxAmplitude, spelled exactly so.
        /// </summary>
        private List<SensorPoint> differenceBetweenMinAndMaxAmplitude = new List<SensorPoint>();

        public double RangeStart { get => rangeStart; set => rangeStart = value; }
        public float RangeLength { get => rangeLength; set => rangeLength = value; }
        public double RangeEnd { get => rangeEnd; set => rangeEnd = value; }
        public float StepLength { get => stepLength; set => stepLength = value; }
        /// <summary>
        /// ColumnCount reads and writes dataLength.
        /// </summary>
        public long ColumnCount { get => dataLength; set => dataLength = value; }
        public long RowCount { get => rowCount; set => rowCount = value; }
        public List<string> RawDataChartXList { get => rawDataChartXList; set => rawDataChartXList = value; }
        public List<List<string>> RawDataChartYList { get => rawDataChartYList; set => rawDataChartYList = value; }
        public Dictionary<int, List<SensorPoint>> DicAmplitudeList { get => dicAmplitudeList; set => dicAmplitudeList = value; }
        public List<SensorPoint> DifferenceBetwwenMinAndMaxAmplitude { get => differenceBetweenMinAndMaxAmplitude; set => differenceBetweenMinAndMaxAmplitude = value; }
        public List<SensorPoint> MaxAmplitudeList { get => maxAmplitudeList; set => maxAmplitudeList = value; }
        public List<SensorPoint> PeakCountList { get => peakCountList; set => peakCountList = value; }
        public List<SensorPoint> MaxAmplitudeDistanceList { get => maxAmplitudeDistanceList; set => maxAmplitudeDistanceList = value; }
        public List<SensorPoint> MinAmplitudeDistanceList { get => minAmplitudeDistanceList; set => minAmplitudeDistanceList = value; }
        public List<SensorPoint> MinAmplitudeList { get => minAmplitudeList; set => minAmplitudeList = value; }
        public List<SensorPoint> AverageDistanceList { get => averageDistance; set => averageDistance = value; }
        public List<SensorPoint> VarianceDistanceList { get => varianceDistanceList; set => varianceDistanceList = value; }
        public Dictionary<int, List<int>> DicPeakList { get => dicPeakList; set => dicPeakList = value; }
        public Dictionary<int, List<PeakInfo>> DicRealPeakList { get => dicRealPeakList; set => dicRealPeakList = value; }
        public List<string> RawDataChartYTimerList { get => rawDataChartYTimerList; set => rawDataChartYTimerList = value; }

        public AnalyzedDataList AnalyzedDataList { get => analyzedDataList; set => analyzedDataList = value; }

        public SensorSettings SensorSettings { get => sensorSettings; set => sensorSettings = value; }
        public Dictionary<int, List<SensorPoint>> DicBaseLineUpAmplitudeList { get => dicBaseLineUpAmplitudeList; set => dicBaseLineUpAmplitudeList = value; }
        public Dictionary<int, List<SensorPoint>> DicBaseLineBottomAmplitudeList { get => dicBaseLineBottomAmplitudeList; set => dicBaseLineBottomAmplitudeList = value; }
        public string CSVVersion { get => csvVersion; set => csvVersion = value; }

        public List<SensorPoint> BaseLineTopList { get => baseLineTopList; set => baseLineTopList = value; }
        public List<SensorPoint> BaseLineBottomList { get => baseLineBottomList; set => baseLineBottomList = value; }

        public RecordCycleTime RecordCycleTime { get => recordCycleTime; set => recordCycleTime = value; }

        public Dictionary<int, List<SensorPoint>> DicBaseLineUpHysList { get => dicBaseLineUpHysList; set => dicBaseLineUpHysList = value; }
        public Dictionary<int, List<SensorPoint>> DicBaseLineBottomHysList { get => dicBaseLineBottomHysList; set => dicBaseLineBottomHysList = value; }

        public List<SensorPoint> BaseLineTopHysList { get => baseLineTopHysList; set => baseLineTopHysList = value; }
        public List<SensorPoint> BaseLineBottomHysList { get => baseLineBottomHysList; set => baseLineBottomHysList = value; }
    }
}
