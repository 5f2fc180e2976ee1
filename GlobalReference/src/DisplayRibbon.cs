/*
 * Holds string keys for the display ribbon. The SHOW_HIDE names key series visibility, the COLOR
 * names key series colours, and the two CHART_AXIS names key the X interval and the maximum Y
 * amplitude.
 */
namespace GlobalReference
{
    public class DisplayRibbon
    {
        public const string SIGNAL_SHOW_HIDE = "SIGNAL_SHOW_HIDE";
        public const string OUT1_SHOW_HIDE = "OUT1_SHOW_HIDE";
        public const string OUT1_DOWN_SHOW_HIDE = "OUT1_DOWN_SHOW_HIDE";
        public const string OUT2_SHOW_HIDE = "OUT2_SHOW_HIDE";
        public const string OUT2_DOWN_SHOW_HIDE = "OUT2_DOWN_SHOW_HIDE";
        public const string SIGNAL_STRENGTH__SHOW_HIDE = "SIGNAL_STRENGTH__SHOW_HIDE";
        public const string PEAK_SEARCH_RANGE_SHOW_HIDE = "PEAK_SEARCH_RANGE_SHOW_HIDE";
        /// <summary>
        /// The value text differs from the field name here and in the next three fields. Code that
        /// compares or stores the text sees these values, not the field names, so renaming either
        /// side breaks the match.
        /// </summary>
        public const string AMPLITUDE_FILTER_SHOW_HIDE = "VOLAMPLITUDE_SHOW_HIDE";
        public const string REFLECTOR_DISTANCE_SHOW_HIDE = "RADAR_REFLECTOR_DISTANCE_SHOW_HIDE";
        public const string REFLECTOR_AMPLITUDE_SHOW_HIDE = "RADAR_REFLECTOR_AMPLITUDE_SHOW_HIDE";
        public const string SHIELD_AMPLITUDE_SHOW_HIDE = "PROXIMITY_DETECTION_AMPLITUDE_SHOW_HIDE";
        /// <summary>
        /// These colour keys have no pairing by field name with the show/hide keys above. For
        /// example, OUT1_UP_COLOR and OUT1_SHOW_HIDE differ.
        /// </summary>
        public const string SIGNAL_COLOR = "SIGNAL_COLOR";
        public const string OUT1_UP_COLOR = "OUT1_UP_COLOR";
        public const string OUT2_UP_COLOR = "OUT2_UP_COLOR";
        public const string SIGNAL_STRENGTH_COLOR = "SIGNAL_STRENGTH_COLOR";
        public const string AMPLITUDE_LOWER_COLOR = "AMPLITUDE_LOWER_COLOR";
        public const string REFLECTOR_DISTANCE_COLOR = "REFLECTOR_DISTANCE_COLOR";
        public const string REFLECTOR_AMPLITUDE_COLOR = "REFLECTOR_AMPLITUDE_COLOR";
        public const string SHIELD_AMPLITUDEE_COLOR = "SHIELD_AMPLITUDEE_COLOR";
        public const string PEAK_SEARCH_RANGE_COLOR = "PEAK_SEARCH_RANGE_COLOR";
        public const string CHART_AXIS_X_INTERVAL = "CHART_AXIS_X_INTERVAL";
        public const string CHART_AXIS_Y_MAX_AMPLITUDE = "CHART_AXIS_Y_MAX_AMPLITUDE";
    }
}
