/*
 * Holds chart series names. Most saved series have a matching "Modify" series for edited values,
 * and all values are distinct, so each can key its own series.
 */
namespace GlobalReference
{
    public class SeriesName
    {
        public const string SIGNAL_SERIES = "Signal";
        public const string BASE_LINE_UP_SERIES = "BaseLineUp";
        public const string BASE_LINE_UP_HYS_SERIES = "BaseLineUpHys";
        public const string BASE_LINE_BOTTOM_SERIES = "BaseLineBottom";
        public const string BASE_LINE_BOTTOM_HYS_SERIES = "BaseLineBottomHys";

        /// <summary>
        /// In the OUT1 group, point 2 uses the "Down" value. Each of the three entries has a Modify
        /// twin, and the OUT2 group below follows the same pattern with "2".
        /// </summary>
        public const string OUT1_SET_POINT1_SERIES = "SetValue1";
        public const string OUT1_SET_POINT2_SERIES = "SetValue1Down";
        public const string OUT1_SET_POINT_RANGE_SERIES = "SetValue1Range";
        public const string MODIFY_OUT1_SET_POINT1_SERIES = "ModifySetValue1";
        public const string MODIFY_OUT1_SET_POINT2_SERIES = "ModifySetValue1Down";
        public const string MODIFY_OUT1_SET_POINT_RANGE_SERIES = "ModifySetValue1Range";

        public const string OUT2_SET_POINT1_SERIES = "SetValue2";
        public const string OUT2_SET_POINT2_SERIES = "SetValue2Down";
        public const string OUT2_SET_POINT_RANGE_SERIES = "SetValue2Range";
        public const string MODIFY_OUT2_SET_POINT1_SERIES = "ModifySetValue2";
        public const string MODIFY_OUT2_SET_POINT2_SERIES = "ModifySetValue2Down";
        public const string MODIFY_OUT2_SET_POINT_RANGE_SERIES = "ModifySetValue2Range";

        /// <summary>
        /// Value spellings such as "DeterminedApmlitude" must stay as they are, because any lookup
        /// depends on this exact text and not on the field name.
        /// </summary>
        public const string AMPLITUDE_FILTER_SERIES = "DeterminedApmlitude";
        public const string MODIFY_AMPLITUDE_FILTER_SERIES = "ModifyDetermineRadioWave";
        public const string REFLECTOR_DISTANCE_SERIES = "RadarReflectorDistance";
        public const string MODIFY_REFLECTOR_DISTANCE_SERIES = "ModifyRadarReflectorDistance";
        public const string REFLECTOR_AMPLITUDE_SERIES = "RadarReflectorAmplitude";
        public const string MODIFY_REFLECTOR_AMPLITUDE_SERIES = "ModifyRadarReflectorAmplitude";
        public const string SHIELD_AMPLITUDE_STRENGTH_SERIES = "ProximityDetectionAmplitude";
        public const string MODIFY_SHIELD_AMPLITUDE_STRENGTH_SERIES = "ModifyProximityDetectionAmplitude";

        /// <summary>
        /// This value repeats its field name and has no Modify twin, like Signal and the BaseLine
        /// series.
        /// </summary>
        public const string SIGNAL_CURVE_SERIES = "SIGNAL_CURVE_SERIES";

        public const string SIGNAL_STRENGTH_LINE_SERIES = "SignalStrength";
        public const string MODIFY_SIGNAL_STRENGTH_SERIES = "ModifySignalStrength";
        public const string SIGNAL_STRENGTH_CURVE_SERIES = "OUT1SignalStrengthCurve";
        public const string MODIFY_SIGNAL_STRENGTH_CURVE_SERIES = "ModifyOUT1SignalStrengthCurve";

        /// <summary>
        /// MODIFY_PEAK_SEARCH_RANGE_START_SERIES and MODIFY_PEAK_SEARCH_RANGE_END_SERIES hold the
        /// same text as CommonSettings.ModifyPeakSearchRangeStart and ModifyPeakSearchRangeEnd, so
        /// a change here should be made there too.
        /// </summary>
        public const string PEAK_SEARCH_RANGE_START_SERIES = "PeakSearchRangeStart";
        public const string PEAK_SEARCH_RANGE_END_SERIES = "PeakSearchRangeEnd";
        public const string PEAK_SEARCH_RANGE_SERIES = "PeakSearchRange";
        public const string MODIFY_PEAK_SEARCH_RANGE_START_SERIES = "ModifyPeakSearchRangeStart";
        public const string MODIFY_PEAK_SEARCH_RANGE_END_SERIES = "ModifyPeakSearchRangeEnd";
        public const string MODIFY_PEAK_SEARCH_RANGE_SERIES = "ModifyPeakSearchRange";
        public const string AMPLITUDE_LOWER_SERIES = "AmplitudeLower";
        public const string MODIFY_AMPLITUDE_LOWER_SERIES = "ModifyAmplitudeLower";
        public const string REFLECTOR_RANGE_SERIES = "RadarReflectorRange";
        public const string MODIFY_REFLECTOR_RANGE_SERIES = "ModifyRadarReflectorRange";
        public const string SHIELD_RANGE_SERIES = "RadarShieldRange";
        public const string MODIFY_SHIELD_RANGE_SERIES = "ModifyRadarShieldRange";
        

    }
}
