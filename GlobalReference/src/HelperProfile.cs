/*
 * Gathers the display ribbon's key strings in one place. Most constants take the value of the
 * matching DisplayRibbon or CommonSettings constant, so a key used here is the same text the chart
 * plugins and common settings use. The rest are literal strings whose text is their own name. All
 * are const, so callers hold the values fixed when they are built.
 */
namespace GlobalReference
{
    /// <summary>
    /// Keys of the display ribbon. The *_SHOW_HIDE, *_UP_COLOR, REFLECTOR_*, SHIELD_* and CHART_AXIS_*
    /// keys go to the chart plugins and are those of DisplayRibbon; the SHOW_*, *_COLOR (set point,
    /// radar reflector, proximity), CHART_* and WAVE_* keys name the preferences INI entries.
    /// </summary>
    public class HelperProfile
    {
        public const string SIGNAL_SHOW_HIDE = DisplayRibbon.SIGNAL_SHOW_HIDE;
        public const string OUT1_SHOW_HIDE = DisplayRibbon.OUT1_SHOW_HIDE;
        public const string OUT2_SHOW_HIDE = DisplayRibbon.OUT2_SHOW_HIDE;
        public const string SIGNAL_STRENGTH__SHOW_HIDE = DisplayRibbon.SIGNAL_STRENGTH__SHOW_HIDE;
        public const string PEAK_SEARCH_RANGE_SHOW_HIDE = DisplayRibbon.PEAK_SEARCH_RANGE_SHOW_HIDE;
        /// <summary>
        /// Named VOLAMPLITUDE here but takes the value of AMPLITUDE_FILTER_SHOW_HIDE, so both names
        /// address one key.
        /// </summary>
        public const string VOLAMPLITUDE_SHOW_HIDE = DisplayRibbon.AMPLITUDE_FILTER_SHOW_HIDE;
        /// <summary>
        /// The RADAR_REFLECTOR_* names here copy DisplayRibbon's REFLECTOR_* constants, so a lookup
        /// under either name finds the same entry.
        /// </summary>
        public const string RADAR_REFLECTOR_DISTANCE_SHOW_HIDE = DisplayRibbon.REFLECTOR_DISTANCE_SHOW_HIDE;
        public const string RADAR_REFLECTOR_AMPLITUDE_SHOW_HIDE = DisplayRibbon.REFLECTOR_AMPLITUDE_SHOW_HIDE;
        /// <summary>
        /// Copies the SHIELD_AMPLITUDE key: the proximity detection amplitude and the shield
        /// amplitude are one key.
        /// </summary>
        public const string PROXIMITY_DETECTION_AMPLITUDE_SHOW_HIDE = DisplayRibbon.SHIELD_AMPLITUDE_SHOW_HIDE;
        public const string SIGNAL_COLOR = DisplayRibbon.SIGNAL_COLOR;
        public const string OUT1_UP_COLOR = DisplayRibbon.OUT1_UP_COLOR;
        public const string OUT2_UP_COLOR = DisplayRibbon.OUT2_UP_COLOR;
        public const string SIGNAL_STRENGTH_COLOR = DisplayRibbon.SIGNAL_STRENGTH_COLOR;
        public const string AMPLITUDE_LOWER_COLOR = DisplayRibbon.AMPLITUDE_LOWER_COLOR;
        public const string REFLECTOR_DISTANCE_COLOR = DisplayRibbon.REFLECTOR_DISTANCE_COLOR;
        public const string REFLECTOR_AMPLITUDE_COLOR = DisplayRibbon.REFLECTOR_AMPLITUDE_COLOR;
        /// <summary>
        /// Spelled exactly as the DisplayRibbon constant it copies, so code written against either
        /// class refers to the same name.
        /// </summary>
        public const string SHIELD_AMPLITUDEE_COLOR = DisplayRibbon.SHIELD_AMPLITUDEE_COLOR;
        public const string PEAK_SEARCH_RANGE_COLOR = DisplayRibbon.PEAK_SEARCH_RANGE_COLOR;
        public const string CHART_AXIS_X_INTERVAL = DisplayRibbon.CHART_AXIS_X_INTERVAL;
        public const string CHART_AXIS_Y_MAX_AMPLITUDE = DisplayRibbon.CHART_AXIS_Y_MAX_AMPLITUDE;

        /// <summary>
        /// From here on the values are literals equal to their constant names, used as entries of
        /// the preferences INI file.
        /// </summary>
        public const string SHOW_SIGNAL = "SHOW_SIGNAL";
        public const string SHOW_SET_POINT1 = "SHOW_SET_POINT1";
        public const string SHOW_SET_POINT2 = "SHOW_SET_POINT2";
        public const string SHOW_SIGNAL_STRENGTH = "SHOW_SIGNAL_STRENGTH";
        public const string SHOW_AMPLITUDE_LOWER = "SHOW_AMPLITUDE_LOWER";
        public const string SHOW_PEAK_SEARCH_RANGE = "SHOW_PEAK_SEARCH_RANGE";
        public const string SHOW_RADAR_REFLECTOR_DISTANCE = "SHOW_RADAR_REFLECTOR_DISTANCE";
        public const string SHOW_RADAR_REFLECTOR_AMPLITUDE = "SHOW_RADAR_REFLECTOR_AMPLITUDE";
        public const string SHOW_PROXIMITY_DETECTION_AMPLITUDE = "SHOW_PROXIMITY_DETECTION_AMPLITUDE";
        public const string SET_POINT1_COLOR = "SET_POINT1_COLOR";
        public const string SET_POINT2_COLOR = "SET_POINT2_COLOR";
        /// <summary>
        /// A separate constant from REFLECTOR_DISTANCE_COLOR above, whose text comes from
        /// DisplayRibbon; the two are the same key only if those texts are equal.
        /// </summary>
        public const string RADAR_REFLECTOR_DISTANCE_COLOR = "RADAR_REFLECTOR_DISTANCE_COLOR";
        public const string RADAR_REFLECTOR_AMPLITUDE_COLOR = "RADAR_REFLECTOR_AMPLITUDE_COLOR";
        public const string PROXIMITY_DETECTION_AMPLITUDE_COLOR = "PROXIMITY_DETECTION_AMPLITUDE_COLOR";
        /// <summary>
        /// Each chart axis setting is stored as a pair: a mode entry and a value entry.
        /// </summary>
        public const string CHART_INTERVAL_MODE = "CHART_INTERVAL_MODE";
        public const string CHART_INTERVAL_VALUE = "CHART_INTERVAL_VALUE";
        public const string CHART_YMAX_MODE = "CHART_YMAX_MODE";
        public const string CHART_YMAX_VALUE = "CHART_YMAX_VALUE";
        public const string DISPLAY_UNIT_TYPE = "DISPLAY_UNIT_TYPE";
        /// <summary>
        /// The wave interval keys copy CommonSettings, so a profile and the common settings read
        /// the same entries.
        /// </summary>
        public const string WAVE_INTERVAL = CommonSettings.WAVE_INTERVAL;
        public const string WAVE_INTERVAL_VALUE = CommonSettings.WAVE_INTERVAL_VALUE;
    }
}
