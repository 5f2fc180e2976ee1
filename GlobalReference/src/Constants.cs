namespace GlobalReference
{
    /// <summary>
    /// Language keys of the chart's distance axis title, one per display unit.
    /// </summary>
    public static class Constants
    {
        public const string SENSOR_DATA_VIEW_DISTANCE_MM = "SENSOR_DATA_VIEW_DISTANCE_MM";
        public const string SENSOR_DATA_VIEW_DISTANCE_CM = "SENSOR_DATA_VIEW_DISTANCE_CM";
        public const string SENSOR_DATA_VIEW_DISTANCE_M = "SENSOR_DATA_VIEW_DISTANCE_M";
    }
}
