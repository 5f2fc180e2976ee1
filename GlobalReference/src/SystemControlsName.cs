namespace GlobalReference
{
    /// <summary>
    /// Names of the control plugins; each equals the PluginName its plugin class returns, which
    /// PluginInfo.GetControlPluginInstance matches.
    /// </summary>
    public class SystemControlsName
    {
        public const string SENSOR_PRESET_SETTINGS_CONTROL = "SensorPresetSettings";
        public const string SENSOR_BASIC_SETTINGS_CONTROL = "SensorBasicSettings";
        public const string SENSOR_DETAIL_SETTINGS_CONTROL = "SensorDetailSettings";
        public const string SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL = "SensorSignalStrengthSettings";
        public const string SENSOR_DATA_MONITOR_CONTROL = "SensorDataMonitor";
        public const string SENSOR_CHART_VIEW_CONTROL = "SensorChartView";
        public const string SENSOR_CHART_ANALYZE_VIEW_CONTROL = "SensorChartAnalyzeView";
        public const string SENSOR_USER_PLUG_IN_CONTROL = "SensorUserPlugIn";
    }
}
